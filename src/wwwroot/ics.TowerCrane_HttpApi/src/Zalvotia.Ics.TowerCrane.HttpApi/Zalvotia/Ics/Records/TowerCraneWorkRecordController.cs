/*
 * Gives read-only HTTP access to work records, offering only a lookup by id and a paged list. Both
 * are forwarded unchanged to ITowerCraneWorkRecordAppService.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.TowerCrane.Records.Dtos;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TowerCrane.Records;

[Route("/api/ics/tower-crane/records/work-record")]
[RemoteService(Name = "TowerCrane", IsEnabled = true)]
public class TowerCraneWorkRecordController : TowerCraneController, ITowerCraneWorkRecordAppService
{
    private readonly ITowerCraneWorkRecordAppService _service;

    public TowerCraneWorkRecordController(ITowerCraneWorkRecordAppService service) => _service = service;


    /// <summary>
    /// 获取指定的塔吊工作明细根据Id
    /// </summary>
    [HttpGet]
    [Route("{id}")]
    public virtual Task<TowerCraneWorkRecordDto> GetAsync(Guid id)
    {
        // The id is bound from the route segment.
        return _service.GetAsync(id);
    }


    /// <summary>
    /// 获取塔吊工作明细列表
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<TowerCraneWorkRecordDto>> GetListAsync(TowerCraneWorkRecordPagedAndSortedResultRequestDto input)
    {
        // Uses a work-record-specific request DTO that carries paging and sorting.
        return _service.GetListAsync(input);
    }
}
