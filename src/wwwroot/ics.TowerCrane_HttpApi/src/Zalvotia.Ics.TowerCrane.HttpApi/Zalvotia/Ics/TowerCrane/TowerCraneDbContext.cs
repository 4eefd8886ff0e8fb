/*
 * EF Core context that maps the three DTO types to tables in a SQLite file, TowerCrane.db, which
 * is resolved against the working directory. Program creates the schema at startup.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.TowerCrane.Clients.Dtos;
using Zalvotia.Ics.TowerCrane.Records.Dtos;

namespace Zalvotia.Ics.TowerCrane;

public class TowerCraneDbContext : DbContext
{
    public DbSet<TowerCraneClientDto> Clients { get; set; }
    public DbSet<TowerCraneRecordDto> Records { get; set; }
    public DbSet<TowerCraneWorkRecordDto> WorkRecords { get; set; }

    protected override void OnConfiguring(DbContextOptionsBuilder options) => options.UseSqlite("Data Source=TowerCrane.db");
}
