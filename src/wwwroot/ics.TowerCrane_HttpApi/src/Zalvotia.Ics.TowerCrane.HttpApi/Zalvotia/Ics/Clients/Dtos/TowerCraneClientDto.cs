/*
 * Client shapes; the Id-bearing subclass is also the stored entity.
 */
namespace Zalvotia.Ics.TowerCrane.Clients.Dtos;

public class CreateUpdateTowerCraneClientDto { public string Name { get; set; } }

public class TowerCraneClientDto : CreateUpdateTowerCraneClientDto { public Guid Id { get; set; } }
