/*
 * Answers the categories query with a view model that holds a fixed list of three categories,
 * keyed "0" to "2", built in memory. The request, the database context and the mapper play no part
 * in the result.
 */
using AutoMapper;
using MediatR;
using Microsoft.EntityFrameworkCore;
using Brabenia.Application.Common.Services.Data;
using Brabenia.WebUI.Shared.Categories;

namespace Brabenia.Application.Categories.Queries;
public class GetCategoriesQueryHandler : IRequestHandler<GetCategoriesQuery, CategoryVM>
{
    private readonly IApplicationDbContext _context;
    private readonly IMapper _mapper;

    public GetCategoriesQueryHandler(IApplicationDbContext context, IMapper mapper)
    {
        _context = context;
        _mapper = mapper;
    }

    public async Task<CategoryVM> Handle(GetCategoriesQuery request, CancellationToken cancellationToken)
    {
        // Task.Run moves the list construction onto the thread pool, and each call builds a new
        // list.
        return await Task.Run(() =>
        {
            return new CategoryVM() { Categories = GetDummyCategories() };
        });
    }

    private static List<CategoryDto> GetDummyCategories()
    {
        return new List<CategoryDto>()
        {
            new CategoryDto(){Key = "0",Title = "All Tasks"},
            new CategoryDto(){Key = "1",Title = "Overdue"},
            new CategoryDto(){Key = "2",Title = "Coming Up Soon"}
        };
    }
}
