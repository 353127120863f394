/*
 * Checks the validation rules on Product, using the sample products that P1 makes, and the
 * Fahrenheit value that a forecast derives from Celsius.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Faker2.Data;
using Faker2.Pages;
using Xunit;

namespace Faker2.Tests
{
    /// <summary>
    /// Runs DataAnnotations validation on Product objects and returns the error messages in order,
    /// first on the sample products P1 builds, then on an out-of-range rating and on an empty
    /// product. A separate test pins the Fahrenheit value a forecast derives from 20 °C.
    /// </summary>
    public class RuleTests
    {
        private static List<string> Validate(Product product)
        {
            var results = new List<ValidationResult>();
            // Passing true validates all properties, so range rules run as well as required ones.
            Validator.TryValidateObject(product, new ValidationContext(product), results, true);
            return results.Select(result => result.ErrorMessage).ToList();
        }

        [Fact]
        public void ProductRulesPassFilledProductsAndRejectMissingOrOutOfRangeValues()
        {
            var list = new P1();
            // MakeData must run before products is read, since it is what fills the list.
            list.MakeData();
            Assert.All(list.products, product => Assert.Empty(Validate(product)));

            var product = list.products[0];
            // 5.1 is just above the upper bound of 5, so only the rating rule fails.
            product.CustomerRating = 5.1m;
            Assert.Equal(new[] { "امتیاز باید بین صفر و پنج باشد" }, Validate(product));

            // An empty product breaks both required rules, and the messages must arrive in this
            // order.
            Assert.Equal(new[] { "نام محصول الزامی است", "برند الزامی است" }, Validate(new Product()));
        }

        [Fact]
        public void ForecastTruncatesTheFahrenheitValue()
        {
            // The exact conversion of 20 °C is 68 °F, so the expected 67 requires a derived value
            // that falls short of 68.
            Assert.Equal(67, new WeatherForecast { TemperatureC = 20 }.TemperatureF);
        }
    }
}
