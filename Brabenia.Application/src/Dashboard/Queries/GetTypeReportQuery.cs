/*
 * MediatR request with no properties; sending it yields a DashboardsReportsVM.
 */
using Brabenia.WebUI.Shared.Dashboard;

namespace Brabenia.Application.Dashboard.Queries;

using MediatR;
public record GetTypeReportQuery : IRequest<DashboardsReportsVM>;
