/*
 * Defines a MediatR request made of six strings, which its handler answers with a ViewsMethodsVm.
 */
using MediatR;
using Brabenia.WebUI.Shared.Common.Models;
using System.Net.Http.Json;

namespace Brabenia.Application.Views.Queries
{
    /// <summary>
    /// As a positional record, two instances compare equal when all six strings match.
    /// </summary>
    public record GetFenixViewsQuery(string identity,
                                        string context,
                                        string section,
                                        string region,
                                        string methodRegion,
                                        string type) : IRequest<ViewsMethodsVm>;
}
