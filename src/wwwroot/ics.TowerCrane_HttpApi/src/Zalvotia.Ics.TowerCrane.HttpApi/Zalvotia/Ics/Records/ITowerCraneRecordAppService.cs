/*
 * Record contracts: latest-per-device lookup, closing, lookup by id and device-filtered paging.
 * Work records offer only lookup by id and paging filtered by record.
 */
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TowerCrane.Records.Dtos;

namespace Zalvotia.Ics.TowerCrane.Records;

public interface ITowerCraneRecordAppService
{
    Task<TowerCraneRecordDto> GetCurrentAsync(string deviceNo);
    Task<TowerCraneRecordDto> CloseAsync(Guid id, CloseTowerCraneRecordDto input);
    Task<TowerCraneRecordDto> GetAsync(Guid id);
    Task<PagedResultDto<TowerCraneRecordDto>> GetListAsync(TowerCraneRecordPagedAndSortedResultRequestDto input);
}

public interface ITowerCraneWorkRecordAppService
{
    Task<TowerCraneWorkRecordDto> GetAsync(Guid id);
    Task<PagedResultDto<TowerCraneWorkRecordDto>> GetListAsync(TowerCraneWorkRecordPagedAndSortedResultRequestDto input);
}
