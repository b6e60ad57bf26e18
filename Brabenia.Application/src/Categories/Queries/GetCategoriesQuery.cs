/*
 * Parameterless MediatR query answered with a CategoryVM from the shared WebUI namespace.
 */
using AutoMapper;
using MediatR;


namespace Brabenia.Application.Categories.Queries;

public record GetCategoriesQuery : IRequest<WebUI.Shared.Categories.CategoryVM>;
