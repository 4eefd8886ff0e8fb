/*
 * Work-record reads: GetAsync comes from the base, and paging is narrowed to one RecordId unless
 * RecordId is null, which lists every work record.
 */
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TowerCrane.Records.Dtos;

namespace Zalvotia.Ics.TowerCrane.Records;

public class TowerCraneWorkRecordAppService(TowerCraneDbContext dbContext) : TowerCraneAppService<TowerCraneWorkRecordDto>(dbContext), ITowerCraneWorkRecordAppService
{
    public Task<PagedResultDto<TowerCraneWorkRecordDto>> GetListAsync(TowerCraneWorkRecordPagedAndSortedResultRequestDto input) =>
        GetPagedListAsync(DbContext.WorkRecords.Where(w => input.RecordId == null || w.RecordId == input.RecordId), input);
}
