namespace Brabenia.WebUI.Shared.WeatherForecasts;

/// <summary>
/// A weather forecast.
/// </summary>
public class WeatherForecast
{
}
