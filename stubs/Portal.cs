// Stands in for the portal that hosts the module and for Weikio's plug-in catalog, which no registry serves.
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.MvcModules;
using GALREVAN.PortalModules.Base.Business;
using Weikio.PluginFramework.Abstractions;

// Starts an MVC host with these services registered as singletons; its home action renders the
// BlockNotification view component and passes the bound settings request value through as the
// module view model JSON.
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
builder.Services.AddSingleton<IPluginCatalog, PluginCatalog>();
builder.Services.AddSingleton<IPortalSettingService, PortalSettingService>();
builder.Services.AddSingleton<TenantSettings>();
var app = builder.Build();
app.MapDefaultControllerRoute();
app.Run();

public class PluginCatalog : IPluginCatalog
{
}

public class PortalSettingService : IPortalSettingService
{
}

public class HomeController : Controller
{
    public IActionResult Index(string settings)
    {
        return ViewComponent("BlockNotification", new { moduleViewModel = settings });
    }
}

namespace Weikio.PluginFramework.Abstractions
{
    public interface IPluginCatalog
    {
    }
}

namespace GALREVAN.Framework.MvcModules
{
    public class ModuleViewModel
    {
        public string Content { get; set; }
    }
}

namespace GALREVAN.PortalModules.Base.Business
{
    public interface IPortalSettingService
    {
    }

    public class TenantSettings
    {
    }

    public abstract class BaseModuleComponent : ViewComponent
    {
        protected BaseModuleComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog,
            IPortalSettingService portalSettingService, TenantSettings tenantSetting)
        {
        }

        public abstract Task<IViewComponentResult> InvokeAsync(string moduleViewModel);

        protected Task<ModuleViewModel> Process(string moduleViewModel)
        {
            var type = GetType().Assembly.GetTypes().First(t => t.IsSubclassOf(typeof(ModuleViewModel)));
            return Task.FromResult((ModuleViewModel)JsonSerializer.Deserialize(moduleViewModel, type));
        }

        protected string GetViewPath(ModuleViewModel viewModel, string folder, string file)
        {
            return $"~/Views/{folder}/{file}";
        }
    }
}
