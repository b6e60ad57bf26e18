/*
 * Parameterless MediatR request whose handler answers with a list of BrandingZoneVM items.
 */
using MediatR;
using Brabenia.WebUI.Shared.LeftSideMenu;

namespace Brabenia.Application.LeftSideMenu.Queries;

public record GetCustomerLogoQuery():IRequest<List<BrandingZoneVM>>;
