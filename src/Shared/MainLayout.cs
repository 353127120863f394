/*
 * Lays out every routed page: an aside holding the NavMenu, and a main area that renders Body, the
 * content passed in by RouteView or LayoutView. The flex classes stack the two vertically on small
 * screens and place them side by side from the md breakpoint up.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Faker2.Shared
{
    public class MainLayout : LayoutComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "page flex flex-col md:flex-row md:space-x-3 space-y-3 md:space-y-0");
            builder.OpenElement(2, "aside");
            builder.AddAttribute(3, "class", "bg-white h-screen md:flex-none md:w-36 shadow-lg");
            builder.OpenComponent<NavMenu>(4);
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(5, "main");
            builder.AddAttribute(6, "class", "flex-1");
            builder.OpenElement(7, "article");
            builder.AddAttribute(8, "class", "content px-4");
            builder.AddContent(9, Body);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
