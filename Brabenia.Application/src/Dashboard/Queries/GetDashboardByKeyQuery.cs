/*
 * Declares a MediatR request; sending it with a key string yields a DashboardDto.
 */
using MediatR;
using Brabenia.WebUI.Shared.Dashboard;

namespace Brabenia.Application.Dashboard.Queries;
public record GetDashboardByKeyQuery(string key) : IRequest<DashboardDto>;
