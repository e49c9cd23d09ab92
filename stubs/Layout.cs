// Stand-in for ABP's page layout and <abp-script> tag helper.
using Microsoft.AspNetCore.Razor.TagHelpers;

namespace Volo.Abp.AspNetCore.Mvc.UI.Layout;

public interface IPageLayout
{
    ContentLayout Content { get; }
}

public class PageLayout : IPageLayout
{
    public ContentLayout Content { get; } = new();
}

public class ContentLayout
{
    public string Title { get; set; }
    public List<string> BreadCrumb { get; } = [];
    public string MenuItemName { get; set; }
}

public class AbpScriptTagHelper : TagHelper
{
    /// <summary>
    /// Only renames the tag to script and keeps its attributes and content. ABP's tag helper also
    /// resolves and bundles the referenced file.
    /// </summary>
    public override void Process(TagHelperContext context, TagHelperOutput output)
    {
        output.TagName = "script";
        output.TagMode = TagMode.StartTagAndEndTag;
    }
}
