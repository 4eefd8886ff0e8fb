/*
 * Exposes tower crane operation records over HTTP by forwarding each action to an injected
 * ITowerCraneRecordAppService, which the controller also implements. It adds routing and binding
 * but no logic of its own.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.TowerCrane.Records.Dtos;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TowerCrane.Records;

[Route("/api/ics/tower-crane/records/record")]
[RemoteService(Name = "TowerCrane", IsEnabled = true)]
public class TowerCraneRecordController : TowerCraneController, ITowerCraneRecordAppService
{
    private readonly ITowerCraneRecordAppService _service;

    public TowerCraneRecordController(ITowerCraneRecordAppService service) => _service = service;


    /// <summary>
    /// 获取最新的塔吊作业记录
    /// </summary>
    [HttpGet]
    [Route("currend")]
    public virtual Task<TowerCraneRecordDto> GetCurrentAsync(string deviceNo)
    {
        // deviceNo is a simple parameter with no binding attribute, so MVC reads it from route
        // values or the query string, as in .../currend?deviceNo=X.
        return _service.GetCurrentAsync(deviceNo);
    }


    /// <summary>
    /// 关闭塔吊作业记录
    /// </summary>
    [HttpPost]
    [Route("{id}/cloase")]
    public virtual Task<TowerCraneRecordDto> CloseAsync(Guid id, [FromBody] CloseTowerCraneRecordDto input)
    {
        // Closing is a POST to the record's id route with a CloseTowerCraneRecordDto body, and it
        // returns the record DTO the service produces.
        return _service.CloseAsync(id, input);
    }

    /// <summary>
    /// 获取指定的塔吊作业记录根据Id
    /// </summary>
    [HttpGet]
    [Route("{id}")]
    public virtual Task<TowerCraneRecordDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }


    /// <summary>
    /// 获取塔吊作业记录列表
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<TowerCraneRecordDto>> GetListAsync(TowerCraneRecordPagedAndSortedResultRequestDto input)
    {
        // Uses a record-specific request DTO that carries paging and sorting.
        return _service.GetListAsync(input);
    }
}
