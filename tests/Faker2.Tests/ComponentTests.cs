/*
 * Renders the app's components with bUnit and drives them as a user would: the counter's button,
 * the forecasts' loading line, the product list, the side menu and the survey checkbox.
 */
using System;
using System.Linq;
using Bunit;
using Faker2.Pages;
using Faker2.Shared;
using Xunit;

namespace Faker2.Tests
{
    /// <summary>
    /// Renders each component in its own bUnit context, raises DOM events on the rendered markup as
    /// a user would, and asserts on the resulting text, rows, links and inputs. xUnit makes a new
    /// class instance for every test, so no rendered state carries from one test to the next.
    /// </summary>
    public class ComponentTests : BunitContext
    {
        [Fact]
        public void CounterCountsUpOnEachClick()
        {
            var counter = Render<Counter>();
            // Find runs again before the second click so that the click reaches the button from
            // the current render, not one from an earlier render.
            counter.Find("button").Click();
            counter.Find("button").Click();
            // The count reaches 2 only if each click adds one to a count that starts at zero.
            Assert.Equal("تعداد: 2", counter.Find("p").TextContent);
        }

        [Fact]
        public void FetchDataShowsTheLoadingLineThenFiveForecastsForTheNextDays()
        {
            var page = Render<FetchData>();
            // The loading line is in the first render, before the forecasts arrive.
            Assert.Equal("در حال بارگیری...", page.Find("em").TextContent);

            // Waits up to five seconds for rows to appear after the asynchronous load, and fails
            // the test if none appear.
            page.WaitForElements("tbody tr", TimeSpan.FromSeconds(5));
            var dates = page.FindAll("tbody tr").Select(row => row.QuerySelector("td").TextContent);
            // Day offsets 1 to 5 are shown as current-culture short dates, so the first row must
            // be tomorrow and the fifth row five days from now.
            var expected = Enumerable.Range(1, 5).Select(day => DateTime.Now.AddDays(day).ToShortDateString());
            Assert.Equal(expected, dates);
        }

        [Fact]
        public void ProductListShowsTheSevenProductsInOrder()
        {
            // Each row becomes its first four cells joined by "|", for example
            // "1|name|brand|price".
            var rows = Render<P1>().FindAll("tbody tr")
                .Select(row => string.Join("|", row.QuerySelectorAll("td").Take(4).Select(cell => cell.TextContent)));
            // Formatting with "C" uses the current culture, so the expected price matches the page
            // in any culture; rows 3 to 7 share this suffix.
            var earring = "|گوش بند|FMU|" + 650m.ToString("C");
            Assert.Equal(new[]
            {
                "1|گل رز|Dutch Origin|" + 500m.ToString("C"),
                "2|گردن بند|FMU|" + 1000m.ToString("C"),
                "3" + earring, "4" + earring, "5" + earring, "6" + earring, "7" + earring
            }, rows);
        }

        [Fact]
        public void NavMenuLinksToTheFourPages()
        {
            var hrefs = Render<NavMenu>().FindAll("nav a").Select(link => link.GetAttribute("href"));
            // Both the order and the exact href text are checked.
            Assert.Equal(new[] { "/", "fetchdata", "/P1", "/C1" }, hrefs);
        }

        [Fact]
        public void SurveyPromptCheckboxRevealsAndHidesTheTextInput()
        {
            var prompt = Render<SurveyPrompt>(parameters => parameters.Add(p => p.Title, "نظرسنجی"));
            Assert.Contains("نظرسنجی", prompt.Markup);
            // Before the checkbox is checked, the checkbox is the only input.
            Assert.Single(prompt.FindAll("input"));

            // Change raises the change event with the new checked value, and the component
            // re-renders with a second input.
            prompt.Find("input[type=checkbox]").Change(true);
            Assert.Equal(2, prompt.FindAll("input").Count);

            prompt.Find("input[type=checkbox]").Change(false);
            Assert.Single(prompt.FindAll("input"));
        }
    }
}
