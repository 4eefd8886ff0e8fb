/*
 * Shared base that holds the context, finds entities by key and pages with a sort string parsed at
 * run time by Dynamic LINQ.
 */
using System.Linq.Dynamic.Core;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TowerCrane;

public abstract class TowerCraneAppService<TEntityDto>(TowerCraneDbContext dbContext) where TEntityDto : class
{
    protected TowerCraneDbContext DbContext => dbContext;

    public virtual async Task<TEntityDto> GetAsync(Guid id) => await DbContext.FindAsync<TEntityDto>(id) ?? throw new KeyNotFoundException();

    /// <summary>
    /// The count uses the unpaged query. For example, 25 rows with SkipCount 20 and MaxResultCount
    /// 10 give TotalCount 25 and 5 items. A null Sorting sorts by Id.
    /// </summary>
    protected async Task<PagedResultDto<TEntityDto>> GetPagedListAsync(IQueryable<TEntityDto> query, PagedAndSortedResultRequestDto input) =>
        new(await query.CountAsync(), await query.OrderBy(input.Sorting ?? "Id").Skip(input.SkipCount).Take(input.MaxResultCount).ToListAsync());
}
