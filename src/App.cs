/*
 * Root component that hands navigation to the Router, which looks up [Route] components in this
 * assembly. A matched route is rendered through RouteView with MainLayout as the default layout.
 * Any other address shows a short not-found message wrapped in MainLayout.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Faker2.Shared;

namespace Faker2
{
    public class App : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Router>(0);
            builder.AddAttribute(1, "AppAssembly", typeof(App).Assembly);
            // This fragment receives the matched route data, which carries the page type and its
            // route parameters, and builds the RouteView that instantiates that page.
            builder.AddAttribute(2, "Found", (RenderFragment<RouteData>)(routeData => foundBuilder =>
            {
                foundBuilder.OpenComponent<RouteView>(3);
                foundBuilder.AddAttribute(4, "RouteData", routeData);
                foundBuilder.AddAttribute(5, "DefaultLayout", typeof(MainLayout));
                foundBuilder.CloseComponent();
            }));
            builder.AddAttribute(6, "NotFound", (RenderFragment)(notFoundBuilder =>
            {
                // LayoutView is needed here because no page was matched, so nothing else would
                // apply MainLayout.
                notFoundBuilder.OpenComponent<LayoutView>(7);
                notFoundBuilder.AddAttribute(8, "Layout", typeof(MainLayout));
                notFoundBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(layoutBuilder =>
                {
                    layoutBuilder.AddMarkupContent(10, "<p role=\"alert\">Sorry, there's nothing at this address.</p>");
                }));
                notFoundBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
