/*
 * Record reads and closing over the Records table. Paging goes through the shared base.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TowerCrane.Records.Dtos;

namespace Zalvotia.Ics.TowerCrane.Records;

public class TowerCraneRecordAppService(TowerCraneDbContext dbContext) : TowerCraneAppService<TowerCraneRecordDto>(dbContext), ITowerCraneRecordAppService
{
    /// <summary>
    /// Returns the newest record by StartTime for the device, open or closed, or null when the
    /// device has none.
    /// </summary>
    public Task<TowerCraneRecordDto> GetCurrentAsync(string deviceNo) =>
        DbContext.Records.Where(r => r.DeviceNo == deviceNo).OrderByDescending(r => r.StartTime).FirstOrDefaultAsync();

    public async Task<TowerCraneRecordDto> CloseAsync(Guid id, CloseTowerCraneRecordDto input)
    {
        var record = await GetAsync(id);
        // Overwrites any earlier EndTime, so closing twice keeps the later value.
        record.EndTime = input.EndTime;
        await DbContext.SaveChangesAsync();
        return record;
    }

    public Task<PagedResultDto<TowerCraneRecordDto>> GetListAsync(TowerCraneRecordPagedAndSortedResultRequestDto input) =>
        GetPagedListAsync(DbContext.Records.Where(r => input.DeviceNo == null || r.DeviceNo == input.DeviceNo), input);
}
