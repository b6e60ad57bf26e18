namespace Brabenia.Domain.Entities;

/// <summary>
/// Search, filter, ordering and paging criteria for a task list. With the defaults below, an
/// unfiltered request returns page 1 with six rows.
/// </summary>
public class TasksSearchCriteria
{
    /// <summary>
    /// Init a new TasksSearchCriteria
    /// </summary>
    public TasksSearchCriteria() { }

    /// <summary>
    /// Gets or sets a string used to search in the defined Order By columns
    /// </summary>
    public string SearchToken { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the description for the filter to apply
    /// </summary>
    public string FilterBy { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the way to order by depending of the column and trend
    /// </summary>
    public Order OrderBy { get; set; } = null;

    /// <summary>
    /// Gets or sets the page being requested starting at 1
    /// </summary>
    public int Page { get; set; } = 1;

    /// <summary>
    /// Gets or sets how much records per page are being requested
    /// </summary>
    public int PageSize { get; set; } = 6;
}

/// <summary>
/// Sort column and direction for a task search. The direction defaults to "none" when the
/// parameterless path is not used.
/// </summary>
public class Order
{
    /// <summary>
    /// Gets or sets the caption column to Order By
    /// </summary>
    public string Column { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the trend Ascending (asc) or Descending (desc)
    /// </summary>
    public string Direction { get; set; } = "none";

    /// <summary>
    /// Init a new Order by object reference
    /// </summary>
    /// <param name="Column">The column where to order by depending on the Direction</param>
    /// <param name="Direction">The trend (Ascending or Descending) in the Column to sort</param>
    public Order(string Column, string Direction)
    {
        // The parameters share their names with the properties, so the this. prefix is what makes
        // these assignments go to the properties.
        this.Column = Column;
        this.Direction = Direction;
    }
}
