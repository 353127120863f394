/*
 * Shows a Title and a checkbox that is two-way bound to a private flag. Checking the box sets the
 * flag through the change handler, which re-renders the component and reveals an extra block with
 * a text input. Unchecking the box hides that block again.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Faker2.Shared
{
    public class SurveyPrompt : ComponentBase
    {
        private bool check;

        [Parameter]
        public string Title { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "text-lg italic mb-4");
            builder.AddContent(3, Title);
            builder.CloseElement();
            builder.OpenElement(4, "div");
            builder.OpenElement(5, "label");
            builder.AddContent(6, "خوشحالی ...");
            builder.OpenElement(7, "input");
            builder.AddAttribute(8, "type", "checkbox");
            builder.AddAttribute(9, "checked", BindConverter.FormatValue(check));
            // CreateBinder reads the change event's value as a bool and passes it to the lambda,
            // which stores it in check.
            builder.AddAttribute(10, "onchange", EventCallback.Factory.CreateBinder(this, value => check = value, check));
            // This tells the renderer that the event updates the checked attribute, so the
            // element's checked state stays tracked after the browser changes it.
            builder.SetUpdatesAttributeName("checked");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            if (check)
            {
                builder.AddMarkupContent(11, "<div class=\"mt-4\">\r\n            <label>\r\n                تو چرا خوشحالی؟\r\n                <input>\r\n            </label>\r\n        </div>");
            }
            builder.CloseElement();
        }
    }
}
