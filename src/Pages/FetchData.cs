/*
 * Shows five random weather forecasts in a table at /fetchdata. OnInitializedAsync waits half a
 * second and then fills the forecasts array from WeatherForecastService. While that await is
 * pending, the component renders once with forecasts still null, which shows the loading line. It
 * renders again with the table once the method finishes.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Faker2.Pages
{
    [Route("/fetchdata")]
    public class FetchData : ComponentBase
    {
        /// <summary>
        /// This stays null until OnInitializedAsync completes, and BuildRenderTree uses that null
        /// to show the loading message instead of the table.
        /// </summary>
        private Data.WeatherForecast[] forecasts;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<header class=\"flex items-center justify-between mb-4\">\r\n    <h1 class=\"text-3xl font-bold\">داده های آب و هوایی</h1>\r\n</header>\r\n\r\n");
            builder.OpenElement(1, "section");
            builder.AddAttribute(2, "class", "border-b border-gray-300 pb-4");
            builder.AddMarkupContent(3, "<p>این مؤلفه، داده ها را به طور آسنکرون از سازندگان آب و هوای API بازیابی و نمایش می دهد.</p>");
            if (forecasts == null)
            {
                builder.AddMarkupContent(4, "<p><em>در حال بارگیری...</em></p>");
            }
            else
            {
                builder.OpenElement(5, "table");
                builder.AddAttribute(6, "class", "table-auto");
                builder.AddMarkupContent(7, "<thead>\r\n                <tr>\r\n                    <th>تاریخ</th>\r\n            <th>دمای (ج)</th>\r\n            <th>دمای (ف)</th>\r\n            <th>خلاصه</th>\r\n            </tr>\r\n            </thead>");
                builder.OpenElement(8, "tbody");
                // Sequence numbers 9 to 17 repeat on every pass. That is allowed because they mark
                // a position in the source, and with no keys set, rows are matched by their order.
                foreach (var forecast in forecasts)
                {
                    builder.OpenElement(9, "tr");
                    builder.OpenElement(10, "td");
                    // The date is formatted with the current culture on the server, because the
                    // component runs there.
                    builder.AddContent(11, forecast.Date.ToShortDateString());
                    builder.CloseElement();
                    builder.OpenElement(12, "td");
                    builder.AddContent(13, forecast.TemperatureC);
                    builder.CloseElement();
                    builder.OpenElement(14, "td");
                    builder.AddContent(15, forecast.TemperatureF);
                    builder.CloseElement();
                    builder.OpenElement(16, "td");
                    builder.AddContent(17, forecast.Summary);
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            // Simulate asynchronous loading to demonstrate a loading indicator
            await Task.Delay(500);

            // The service is created directly instead of being taken from dependency injection, so
            // it needs no registration in Startup. The start date is local server time.
            forecasts = await new Data.WeatherForecastService().GetForecastAsync(DateTime.Now);
        }
    }
}
