/*
 * Renders the side menu: a brand link followed by a nav of four NavLink components. They point to
 * the home page, the weather page, the product list and /C1. Each link sits in its own div, and
 * its text is passed as a ChildContent fragment that writes one text node.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;

namespace Faker2.Shared
{
    public class NavMenu : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The brand link is a plain anchor, not a NavLink, so it never gets the active class.
            // Its empty href resolves to the document's base address.
            builder.AddMarkupContent(0, "<div class=\"top-row pl-4 navbar navbar-dark\">\r\n    <a class=\"navbar-brand\" href=\"\">Faker1</a>\r\n</div>\r\n\r\n");
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "text-base h-full");
            builder.OpenElement(3, "nav");
            // The nav is horizontal and scrollable on small screens, and vertical from the md
            // breakpoint up.
            builder.AddAttribute(4, "class", "flex flex-row md:flex-col space-x-4 md:space-x-0 overflow-x-scroll md:overflow-x-hidden");

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "md:py-5 md:px-3 py-3");
            // NavLink renders an anchor and adds the active class when the current address matches
            // its href.
            builder.OpenComponent<NavLink>(7);
            builder.AddAttribute(8, "href", "/");
            builder.AddAttribute(9, "ChildContent", (RenderFragment)(linkBuilder => linkBuilder.AddContent(10, "صفحه اصلی")));
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "md:py-5 md:px-3 py-3");
            builder.OpenComponent<NavLink>(13);
            // This href has no leading slash, so it resolves relative to the document's base
            // address.
            builder.AddAttribute(14, "href", "fetchdata");
            builder.AddAttribute(15, "ChildContent", (RenderFragment)(linkBuilder => linkBuilder.AddContent(16, "درباره سایت")));
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "md:py-5 md:px-3 py-3");
            builder.OpenComponent<NavLink>(19);
            builder.AddAttribute(20, "href", "/P1");
            builder.AddAttribute(21, "ChildContent", (RenderFragment)(linkBuilder => linkBuilder.AddContent(22, "لیست متع")));
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "md:py-5 md:px-3 py-3");
            builder.OpenComponent<NavLink>(25);
            builder.AddAttribute(26, "href", "/C1");
            builder.AddAttribute(27, "ChildContent", (RenderFragment)(linkBuilder => linkBuilder.AddContent(28, "افزودن کالای جدید")));
            builder.CloseComponent();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
