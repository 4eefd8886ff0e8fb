/*
 * Base for the module's controllers; it makes localized text resolve from TowerCraneResource.
 */
using Zalvotia.Ics.TowerCrane.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TowerCrane;

public abstract class TowerCraneController : AbpController
{
    protected TowerCraneController()
    {
        LocalizationResource = typeof(TowerCraneResource);
    }
}
