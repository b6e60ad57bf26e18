/*
 * Finds the active nodes the user may read whose name or searchable attribute value contains the
 * search phrase, optionally limited to one type. It counts every match, then orders the matches
 * and returns one page of them. The count and the page are built from the same composed query, so
 * both see the same filters.
 */
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Domain.Requests;
using Brabenia.Infrastructure.Data;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class SearchGlobalRepository : ISearchGlobalRepository
{
    private readonly BrabeniaDbContext _context;

    public SearchGlobalRepository(BrabeniaDbContext context)
    {
        _context = context;
    }

    /// <summary>
    /// The active, readable nodes of the search target types (of the category's type, "%" for all) whose
    /// name or a searchable attribute value holds the phrase, in any letter case; one 1-based page by
    /// NAME, TYPE or LASTUPDATE (name by default), with the total.
    /// </summary>
    public async Task<KeyValuePair<int, IEnumerable<MvNode>>> GetSearchGlobal(SearchGlobalRq searchConditions)
    {
        // Strips surrounding quotes, collapses runs of spaces and lowercases the phrase, so
        // "\"Annual  Report\"" becomes "annual report".
        string phrase = string.Join(" ", searchConditions.Phrase.Trim('"').Split(' ', StringSplitOptions.RemoveEmptyEntries)).ToLower();
        var acids = _context.ReadableAcids();
        // This is a subquery of node oids that is folded into the node query below, so it is not
        // run on its own.
        var values = _context.MvNodesAttributes.Where(a => a.AdSearchable == 1 && a.AttributeValueContent.ToLower().Contains(phrase)).Select(a => a.Oid);
        var nodes = _context.MvNodes.Where(n => n.ActiveFull == 1 && n.SearchTarget == 1 && acids.Contains(n.Acid)
            && (n.Name.ToLower().Contains(phrase) || values.Contains(n.Oid)));
        if (searchConditions.Category != "%")
        {
            nodes = nodes.Where(n => n.TypeKey == searchConditions.Category);
        }
        // The count is taken before ordering and paging, so the total covers every match and not
        // just one page.
        int total = await nodes.CountAsync();

        // Sorting is ascending unless order details are given with the direction "DESC". Any
        // column that is not TYPE or LASTUPDATE sorts by name.
        bool ascending = !searchConditions.HasOrderDetails() || searchConditions.OrderByDirection.ToUpper() != "DESC";
        IOrderedQueryable<MvNode> ordered = (searchConditions.HasOrderDetails() ? searchConditions.OrderByColumn.ToUpper() : "NAME") switch
        {
            "TYPE" => ascending ? nodes.OrderBy(n => n.TypeName) : nodes.OrderByDescending(n => n.TypeName),
            "LASTUPDATE" => ascending ? nodes.OrderBy(n => n.Modified) : nodes.OrderByDescending(n => n.Modified),
            _ => ascending ? nodes.OrderBy(n => n.Name) : nodes.OrderByDescending(n => n.Name)
        };
        // Ordering by oid as well keeps the order stable when names tie, so rows do not shift
        // between pages. Page 3 with size 20 skips 40 rows.
        var page = await ordered.ThenBy(n => n.Oid).Skip((searchConditions.Page - 1) * searchConditions.PageSize)
            .Take(searchConditions.PageSize).ToListAsync();
        return new KeyValuePair<int, IEnumerable<MvNode>>(total, page);
    }
}
