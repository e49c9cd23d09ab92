// Stand-in for ABP's navigation and permissions (the settings' Permissions:{user name}).
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

namespace Volo.Abp.UI.Navigation;

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public class ApplicationMenuItem(string name, string displayName, string url)
{
    public string Name { get; } = name;
    public string DisplayName { get; } = displayName;
    public string Url { get; } = url;
    public List<ApplicationMenuItem> Items { get; } = [];

    /// <summary>
    /// Returns nothing, unlike ABP's AddItem, which returns the menu item so calls can be chained.
    /// </summary>
    public void AddItem(ApplicationMenuItem item) => Items.Add(item);
}

public class MenuConfigurationContext(ApplicationMenuItem menu, HttpContext http)
{
    public ApplicationMenuItem Menu { get; } = menu;

    public IStringLocalizer<T> GetLocalizer<T>() => http.RequestServices.GetRequiredService<IStringLocalizer<T>>();

    /// <summary>
    /// Grants only when some child value in the current user's section equals the name exactly. A
    /// missing section or no match gives false. ABP instead asks its permission checker, which uses
    /// stored grants.
    /// </summary>
    public Task<bool> IsGrantedAsync(string name) => Task.FromResult(http.RequestServices.GetRequiredService<IConfiguration>()
        .GetSection("Permissions:" + http.User.Identity.Name).GetChildren().Any(p => p.Value == name));
}
