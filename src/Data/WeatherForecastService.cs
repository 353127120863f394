/*
 * Builds forecasts for the five days after the start date. Each gets a random Celsius value from
 * -20 to 54 and one of the six summaries, picked at random. The returned task is already
 * completed, so awaiting it never waits.
 */
using System;
using System.Linq;
using System.Threading.Tasks;


namespace Faker2.Data
{
    public class WeatherForecastService
    {
        private static readonly string[] Summaries = new[]
        {
            "Freezing", "Cold", "Cool", "Mild", "Warm", "Hot"
        };

        public Task<WeatherForecast[]> GetForecastAsync(DateTime startDate)
        {
            var rng = new Random();
            return Task.FromResult(Enumerable.Range(1, 5).Select(index => new WeatherForecast
            {
                Date = startDate.AddDays(index),
                TemperatureC = rng.Next(-20, 55),
                Summary = Summaries[rng.Next(Summaries.Length)]
            }).ToArray());
        }
    }
}
