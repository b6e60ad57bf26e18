/*
 * Declares a MediatR request with no parameters; sending it yields an ExperimentsVm.
 */
using MediatR;
using Brabenia.Application.Experiments.Queries;
using Brabenia.WebUI.Shared.Experiments;

namespace Brabenia.Application.Experiments.Queries;
public record GetExperimentsQuery() : IRequest<ExperimentsVm>;
