/*
 * MediatR request with no parameters, answered with a MethodVm; it carries no input.
 */
using MediatR;
using Brabenia.WebUI.Shared.Home;

namespace Brabenia.Application.Home.Queries
{
  public record GetHomeMehodsQuery : IRequest<MethodVm>;
}
