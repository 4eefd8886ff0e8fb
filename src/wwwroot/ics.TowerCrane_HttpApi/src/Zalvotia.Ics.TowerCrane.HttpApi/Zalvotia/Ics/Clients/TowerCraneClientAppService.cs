/*
 * Client CRUD runs directly on the Clients table, whose entity is the DTO itself, so the methods
 * return tracked entities as they are. GetAsync and paging come from the shared base.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TowerCrane.Clients.Dtos;

namespace Zalvotia.Ics.TowerCrane.Clients;

public class TowerCraneClientAppService(TowerCraneDbContext dbContext) : TowerCraneAppService<TowerCraneClientDto>(dbContext), ITowerCraneClientAppService
{
    public async Task<ListResultDto<TowerCraneClientDto>> GetAllListAsync() => new(await DbContext.Clients.ToListAsync());

    public async Task<TowerCraneClientDto> CreateAsync(CreateUpdateTowerCraneClientDto input)
    {
        // Id is left at Guid.Empty, and EF Core generates a new Guid for the key when the entity
        // is added.
        var client = DbContext.Clients.Add(new TowerCraneClientDto { Name = input.Name }).Entity;
        await DbContext.SaveChangesAsync();
        return client;
    }

    public async Task<TowerCraneClientDto> UpdateAsync(Guid id, CreateUpdateTowerCraneClientDto input)
    {
        // An unknown id throws KeyNotFoundException here, so nothing is saved.
        var client = await GetAsync(id);
        client.Name = input.Name;
        await DbContext.SaveChangesAsync();
        return client;
    }

    /// <summary>
    /// Issues one DELETE without loading the row. An unknown id deletes zero rows and raises
    /// nothing.
    /// </summary>
    public Task DeleteAsync(Guid id) => DbContext.Clients.Where(c => c.Id == id).ExecuteDeleteAsync();

    public Task<PagedResultDto<TowerCraneClientDto>> GetListAsync(PagedAndSortedResultRequestDto input) => GetPagedListAsync(DbContext.Clients, input);
}
