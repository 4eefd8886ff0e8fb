/*
 * Builds and runs the web host. It registers the SQLite-backed context and the three app services,
 * then drives three modules by hand in two passes: every PreConfigureServices runs before any
 * ConfigureServices, so actions registered while pre-configuring already exist when the MVC module
 * replays them. It then creates the database schema and maps controllers.
 */
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Modularity;
using Zalvotia.Ics.TowerCrane;
using Zalvotia.Ics.TowerCrane.Clients;
using Zalvotia.Ics.TowerCrane.Records;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddDbContext<TowerCraneDbContext>();
builder.Services.AddTransient<ITowerCraneClientAppService, TowerCraneClientAppService>();
builder.Services.AddTransient<ITowerCraneRecordAppService, TowerCraneRecordAppService>();
builder.Services.AddTransient<ITowerCraneWorkRecordAppService, TowerCraneWorkRecordAppService>();

var context = new ServiceConfigurationContext(builder.Services);
AbpModule[] modules = [new AbpAspNetCoreMvcModule(), new TowerCraneApplicationContractsModule(), new TowerCraneHttpApiModule()];
foreach (var module in modules)
{
    // Must be set before the hook runs, because the PreConfigure and Configure helpers read this
    // property rather than the context argument.
    module.ServiceConfigurationContext = context;
    module.PreConfigureServices(context);
}
foreach (var module in modules) module.ConfigureServices(context);

var app = builder.Build();
// AddDbContext registers the context as scoped, so it is resolved from a scope. EnsureCreated
// builds the tables only when the database is missing and leaves an existing file untouched.
using (var scope = app.Services.CreateScope()) scope.ServiceProvider.GetRequiredService<TowerCraneDbContext>().Database.EnsureCreated();
app.MapControllers();
app.Run();
