// Stands in for the ABP framework (Volo.Abp), which no registry here serves: only the members this project calls.
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.Filters;
using Volo.Abp.Modularity;

namespace Volo.Abp { public class RemoteServiceAttribute : Attribute { public string Name { get; set; } public bool IsEnabled { get; set; } } }

namespace Volo.Abp.Modularity
{
    public class DependsOnAttribute(params Type[] dependedTypes) : Attribute { public Type[] DependedTypes => dependedTypes; }
    public class ServiceConfigurationContext(IServiceCollection services) { public IServiceCollection Services => services; }

    public abstract class AbpModule
    {
        public ServiceConfigurationContext ServiceConfigurationContext { get; set; }
        public virtual void PreConfigureServices(ServiceConfigurationContext context) { }
        public virtual void ConfigureServices(ServiceConfigurationContext context) { }
        /// <summary>
        /// Each action becomes its own singleton Action&lt;T&gt; service, which the MVC module
        /// below replays. ABP instead gathers these actions in a pre-configure list.
        /// </summary>
        protected void PreConfigure<T>(Action<T> action) => ServiceConfigurationContext.Services.AddSingleton(action);
        protected void Configure<T>(Action<T> action) where T : class => ServiceConfigurationContext.Services.Configure(action);
    }
}

namespace Volo.Abp.AspNetCore.Mvc
{
    public abstract class AbpController : Controller
    {
        protected Type LocalizationResource { get; set; }

        public override void OnActionExecuted(ActionExecutedContext context)
        {
            if (context.Exception is not KeyNotFoundException) return;
            context.Result = NotFound();
            context.ExceptionHandled = true;
        }
    }

    public class AbpAspNetCoreMvcModule : AbpModule
    {
        /// <summary>
        /// This stub only adds controllers and replays the pre-configured IMvcBuilder actions.
        /// ABP's module also registers its own MVC services, filters and conventions.
        /// </summary>
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var builder = context.Services.AddControllers();
            foreach (var service in context.Services.Where(s => s.ServiceType == typeof(Action<IMvcBuilder>)).ToList())
                ((Action<IMvcBuilder>)service.ImplementationInstance)(builder);
        }
    }

    public static class AbpMvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
        {
            if (!builder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(p => p.Assembly == assembly))
                builder.AddApplicationPart(assembly);
        }
    }
}

namespace Volo.Abp.Application.Dtos
{
    public class ListResultDto<T>(IReadOnlyList<T> items) { public IReadOnlyList<T> Items => items; }
    public class PagedResultDto<T>(long totalCount, IReadOnlyList<T> items) : ListResultDto<T>(items) { public long TotalCount => totalCount; }
    public class PagedAndSortedResultRequestDto { public int SkipCount { get; set; } public int MaxResultCount { get; set; } = 10; public string Sorting { get; set; } }
}

namespace Volo.Abp.Localization { public class AbpLocalizationOptions { public AbpLocalizationOptions Resources => this; public AbpLocalizationOptions Get<T>() => this; public AbpLocalizationOptions AddBaseTypes(params Type[] types) => this; } }

namespace Localization.Resources.AbpUi { public class AbpUiResource; }
