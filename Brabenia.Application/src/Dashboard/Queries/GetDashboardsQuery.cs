/*
 * MediatR request carrying node criteria; sending it yields a DashboardVM.
 */
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.Dashboard;

namespace Brabenia.Application.Dashboard.Queries;
using MediatR;


public record GetDashboardsQuery(NodesCriteriaDto criteria) : IRequest<DashboardVM>;
