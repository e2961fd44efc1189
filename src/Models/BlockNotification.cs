/*
 * Defines a view model that adds no members to ModuleViewModel.
 */
using GALREVAN.Framework.MvcModules;

namespace GALREVAN.OPACModules.BlockNotification.Models
{
    public class BlockNotification : ModuleViewModel
    {
        public BlockNotification()
        {
        }
    }
}
