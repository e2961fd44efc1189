/*
 * Renders the block-notification module as an MVC view component. The incoming module view-model
 * string goes through the base class's Process, and the resulting model both picks the view path
 * and becomes the view's model.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.MvcModules;
using GALREVAN.PortalModules.Base.Business;
using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.OPACModules.BlockNotification.Components
{
    public class BlockNotificationViewComponent : BaseModuleComponent
    {
        public BlockNotificationViewComponent(IServiceProvider serviceProvider,
            IPluginCatalog pluginCatalog,
            IPortalSettingService portalSettingService,
            TenantSettings tenantSetting)
            : base(serviceProvider, pluginCatalog, portalSettingService, tenantSetting)
        {
        }

        public override async Task<IViewComponentResult> InvokeAsync(string moduleViewModel)
        {
            // Process runs first because GetViewPath below needs the resulting model to resolve
            // the view.
            var viewmodel = await Process(moduleViewModel);

            var viewPath = GetViewPath(viewmodel, "BlockNotification", "BlockNotification.cshtml");
            return View(viewPath, viewmodel);
        }
    }
}
