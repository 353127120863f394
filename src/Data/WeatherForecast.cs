/*
 * Holds one forecast. TemperatureF is derived on each read and truncated, so 20 C gives 32 + 35 =
 * 67.
 */
using System;

namespace Faker2.Data
{
    public class WeatherForecast
    {
        public DateTime Date { get; set; }

        public int TemperatureC { get; set; }

        public int TemperatureF => 32 + (int)(TemperatureC / 0.5556);

        public string Summary { get; set; }
    }
}
