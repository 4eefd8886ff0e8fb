/*
 * Client operations contract: unpaged and paged listing, lookup by id, create, rename and delete.
 * TowerCraneClientAppService implements it, and Program registers it as transient.
 */
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TowerCrane.Clients.Dtos;

namespace Zalvotia.Ics.TowerCrane.Clients;

public interface ITowerCraneClientAppService
{
    Task<ListResultDto<TowerCraneClientDto>> GetAllListAsync();
    Task<TowerCraneClientDto> CreateAsync(CreateUpdateTowerCraneClientDto input);
    Task<TowerCraneClientDto> UpdateAsync(Guid id, CreateUpdateTowerCraneClientDto input);
    Task DeleteAsync(Guid id);
    Task<TowerCraneClientDto> GetAsync(Guid id);
    Task<PagedResultDto<TowerCraneClientDto>> GetListAsync(PagedAndSortedResultRequestDto input);
}
