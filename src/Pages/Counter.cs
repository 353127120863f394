/*
 * Renders the counter page at /counter: a heading, a paragraph showing a private count, and a
 * button that adds one to the count on each click. The click callback is bound to this component,
 * so Blazor re-renders it after each click and the new number appears.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Faker2.Pages
{
    [Route("/counter")]
    public class Counter : ComponentBase
    {
        /// <summary>
        /// This field belongs to the component instance, so the count starts again at 0 whenever a
        /// new instance is created.
        /// </summary>
        private int currentCount = 0;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<header class=\"flex items-center justify-between mb-4\">\r\n    <h1 class=\"text-3xl font-bold\">شمارشگر</h1>\r\n</header>\r\n\r\n");
            builder.OpenElement(1, "section");
            builder.AddAttribute(2, "class", "border-b border-gray-300 pb-4");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "flex items-center");
            builder.OpenElement(5, "p");
            builder.AddAttribute(6, "class", "flex-grow");
            builder.AddContent(7, "تعداد: ");
            builder.AddContent(8, currentCount);
            builder.CloseElement();
            builder.OpenElement(9, "button");
            builder.AddAttribute(10, "class", "rounded-md bg-gray-900 hover:bg-gray-800 flex-none ml-2 px-3 py-2 text-sm font-semibold text-white");
            // The callback is created with this as its receiver, so the event runs IncrementCount
            // and then re-renders this component.
            builder.AddAttribute(11, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, IncrementCount));
            builder.AddContent(12, "افزایش شماره شمارشگر");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void IncrementCount()
        {
            currentCount++;
        }
    }
}
