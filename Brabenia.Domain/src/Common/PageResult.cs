/*
 * Describes one page of entities that have int keys: the page's items, its index and its size. The
 * subclasses add either a flag saying more pages exist or a total count.
 */
using System.Collections.Generic;

namespace Brabenia.Domain.Common;

public class PageResult<T> where T : BaseEntity<int>
{
    public PageResult() => CurrentPage = new List<T>();

    public List<T> CurrentPage
    {
        get;
        set;
    }

    public int PageIndex
    {
        get;
        set;
    }

    public int PageSize
    {
        get;
        set;
    }
}

public class PageResultThereAreMore<T> : PageResult<T> where T : BaseEntity<int>
{
    public bool ThereAreMore
    {
        get;
        set;
    }
}

public class PageResultCount<T> : PageResult<T> where T : BaseEntity<int>
{
    public int TotalCount
    {
        get;
        set;
    }
}
