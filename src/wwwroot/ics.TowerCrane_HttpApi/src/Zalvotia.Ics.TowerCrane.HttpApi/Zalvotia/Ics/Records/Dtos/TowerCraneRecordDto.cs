/*
 * Record and work-record shapes. A record spans StartTime to EndTime for one device, and a work
 * record ties a Weight to a record through RecordId. The two request types add an optional filter
 * to paging.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TowerCrane.Records.Dtos;

public class TowerCraneRecordDto
{
    public Guid Id { get; set; }
    public string DeviceNo { get; set; }
    public DateTime StartTime { get; set; }
    /// <summary>
    /// Stays null until CloseAsync sets it.
    /// </summary>
    public DateTime? EndTime { get; set; }
}

public class CloseTowerCraneRecordDto { public DateTime EndTime { get; set; } }

public class TowerCraneRecordPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto { public string DeviceNo { get; set; } }

public class TowerCraneWorkRecordDto
{
    public Guid Id { get; set; }
    public Guid RecordId { get; set; }
    public double Weight { get; set; }
}

public class TowerCraneWorkRecordPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto { public Guid? RecordId { get; set; } }
