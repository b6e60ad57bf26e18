/*
 * Declares a MediatR request that wraps a NodesCriteriaDto and is answered with a MyItemsVM.
 */
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.MyItems;
using MediatR;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Brabenia.Application.MyItems;
public record GetMyItemsQuery(NodesCriteriaDto criteria) : IRequest<MyItemsVM>;
