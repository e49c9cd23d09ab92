/*
 * Adds an "Ewc" group with a Home link to the application's main menu, showing the link only to
 * users granted the "Ewc.Home" permission.
 */
using Zalvotia.Ics.Ewc.Localization;
using System;
using System.Threading.Tasks;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.Ewc.Web.App.Menus;

public class EwcAppMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // Menus with any other name pass through unchanged.
        if (context.Menu.Name == "Main")
        {
            await ConfigureMainMenuAsync(context);
        }
    }

    private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        var l = context.GetLocalizer<EwcResource>();
        var groupItem = new ApplicationMenuItem("Ewc", l["Menu:Ewc"], null);


        if (await context.IsGrantedAsync("Ewc.Home"))
        {
            groupItem.AddItem(new ApplicationMenuItem("Ewc.Home", l["Menu:Home"], "/Ewc/Home"));
        }


        // The group is added only when it has at least one child, so a user without the permission
        // sees no empty heading.
        if (groupItem.Items.Count > 0)
        {
            context.Menu.AddItem(groupItem);
        }
    }
}
