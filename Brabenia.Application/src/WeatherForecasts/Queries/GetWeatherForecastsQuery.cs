/*
 * Empty MediatR request answered with a list of weather forecasts.
 */
using Brabenia.WebUI.Shared.WeatherForecasts;
using MediatR;
using System.Collections.Generic;

namespace Brabenia.Application.WeatherForecasts.Queries;

public class GetWeatherForecastsQuery : IRequest<IList<WeatherForecast>>
{
}
