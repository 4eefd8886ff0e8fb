/*
 * Exposes client records over HTTP by forwarding each action unchanged to an injected
 * ITowerCraneClientAppService. The controller implements that same interface, so its actions
 * mirror the service contract. Each method returns the service's task without awaiting it, so
 * results and exceptions pass straight through. RemoteService with IsEnabled = true publishes it
 * as the TowerCrane remote service.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp;
using Zalvotia.Ics.TowerCrane.Clients.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TowerCrane.Clients;

/// <summary>
/// Action routes are appended to this prefix, so GET /api/ics/tower-crane/clients/client/list
/// reaches GetAllListAsync.
/// </summary>
[Route("/api/ics/tower-crane/clients/client")]
[RemoteService(Name = "TowerCrane", IsEnabled = true)]
public class TowerCraneClientController : TowerCraneController, ITowerCraneClientAppService
{
    /// <summary>
    /// The service does all the work; the controller keeps no other state.
    /// </summary>
    private readonly ITowerCraneClientAppService _service;

    public TowerCraneClientController(ITowerCraneClientAppService service) => _service = service;


    /// <summary>
    /// 获取所有的客户信息列表
    /// </summary>
    [HttpGet]
    [Route("list")]
    public virtual Task<ListResultDto<TowerCraneClientDto>> GetAllListAsync()
    {
        // Returns every client with no paging, unlike GetListAsync on the empty route.
        return _service.GetAllListAsync();
    }


    /// <summary>
    /// 创建新的客户信息
    /// </summary>
    [HttpPost]
    [Route("")]
    public virtual Task<TowerCraneClientDto> CreateAsync([FromBody] CreateUpdateTowerCraneClientDto input)
    {
        return _service.CreateAsync(input);
    }


    /// <summary>
    /// 根据指定的Id更新客户信息
    /// </summary>
    [HttpPut]
    [Route("{id}")]
    public virtual Task<TowerCraneClientDto> UpdateAsync(Guid id, [FromBody] CreateUpdateTowerCraneClientDto input)
    {
        // The id comes from the route segment and the fields from the JSON body; both are handed
        // to the service as received.
        return _service.UpdateAsync(id, input);
    }

    /// <summary>
    /// 根据指定的Id删除客户信息
    /// </summary>
    [HttpDelete]
    [Route("{id}")]
    public virtual Task DeleteAsync(Guid id)
    {
        return _service.DeleteAsync(id);
    }

    /// <summary>
    /// 根据指定的Id获取客户信息
    /// </summary>
    [HttpGet]
    [Route("{id}")]
    public virtual Task<TowerCraneClientDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }


    /// <summary>
    /// 获取客户信息列表
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<TowerCraneClientDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        // Takes paging and sorting options from the request instead of returning the whole set as
        // the list route does.
        return _service.GetListAsync(input);
    }
}
