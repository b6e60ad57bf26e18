/*
 * MediatR request naming one report by id; sending it yields an EmbeddedReportViewModel.
 */
using Brabenia.Domain.Common.PBI;

namespace Brabenia.Application.Dashboard.Queries;

using MediatR;

public record GetEmbeddedVMQuery(string reportId) : IRequest<EmbeddedReportViewModel>;
