/*
 * Registers this assembly's controllers with MVC and makes the module's localization resource
 * build on ABP UI texts. PreConfigureServices runs before ConfigureServices, so the application
 * part is added while the MVC builder is still being set up.
 */
using Localization.Resources.AbpUi;
using Zalvotia.Ics.TowerCrane.Localization;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.TowerCrane;

[DependsOn(
    typeof(TowerCraneApplicationContractsModule),
    typeof(AbpAspNetCoreMvcModule))]
public class TowerCraneHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // The IfNotExists variant keeps the assembly from being added twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(TowerCraneHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            // Keys missing from TowerCraneResource then fall back to AbpUiResource.
            options.Resources
                .Get<TowerCraneResource>()
                .AddBaseTypes(
                    typeof(AbpUiResource)
                );
        });
    }
}
