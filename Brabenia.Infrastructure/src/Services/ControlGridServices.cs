using Brabenia.Domain.Common;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Grid;
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

public class ControlGridServices : IControlGridServices
{
    private readonly BrabeniaDbContext _context;

    public ControlGridServices(BrabeniaDbContext context)
    {
        _context = context;
    }

    /// <summary>
    /// Checks the row's cells (edited value, else value) against the grid's columns; a row they
    /// refuse answers Validation. A row with an oid saves its cells to the attributes of that child
    /// of the context item; a row without one becomes a new child of the grid's row type.
    /// </summary>
    public async Task<MWorkflowResult> SaveAsync(int methodOid, int controlOid, string identity, BrabeniaRowDto row)
    {
        var control = await MethodForms.ControlAsync(_context, methodOid, controlOid);
        string rowType = control?.GetControlConfigurationValue("row");
        if (rowType == null || row == null)
        {
            return MWorkflowResult.BuildErrorResult($"The method {methodOid} has no grid {controlOid}.");
        }
        var columns = await MethodForms.ColumnsAsync(_context, control);
        var values = columns.ToDictionary(c => c.Key, c => row.Attributes?.FirstOrDefault(a => a.Key == c.Key) is { } cell ? (cell.EditedValue ?? cell.Value).OrEmpty() : "");
        var checkedRow = Checked(columns, values);
        if (!checkedRow.IsRowValid())
        {
            return new MWorkflowResult
            {
                Status = MWorkflowResult.STATUS_VALIDATION,
                Messages = [new Message { Status = MWorkflowResult.STATUS_VALIDATION, Description = "The row is not valid" + checkedRow.ErrorMessage }]
            };
        }
        int parent = MethodForms.ContextOid(identity);
        MNode child = row.Oid > 0
            ? await _context.XPathNodes(true, parent, "/" + rowType, "T", "D", true, false, false).FirstOrDefaultAsync(n => n.Oid == row.Oid)
            : await _context.NodesSecured(true).AnyAsync(n => n.Oid == parent) ? new MNode(rowType) : null;
        if (child == null)
        {
            return MWorkflowResult.BuildErrorResult("The row or its context item was not found.");
        }
        child.Name = row.Name.IsUseful() ? row.Name : child.Name;
        child.Attributes = columns.Select(c => new MAttribute(c.Key, values[c.Key], c.DataType.ToString().ToUpperInvariant())).ToList();
        if (row.Oid > 0)
        {
            await _context.SaveNodeAttributesValueAsync(child);
        }
        else
        {
            await _context.InsertNodeSmartAsync(parent, child);
        }
        var result = MWorkflowResult.BuildSuccessResult(row.Oid > 0 ? "Saved" : "Created");
        result.Oid = child.Oid;
        return result;
    }

    /// <summary>
    /// Takes the row off the context item: its active nesting under it is closed, so the child
    /// and its history stay.
    /// </summary>
    public async Task<MWorkflowResult> DeleteAsync(int methodOid, int controlOid, string identity, BrabeniaRowDto row)
    {
        var control = await MethodForms.ControlAsync(_context, methodOid, controlOid);
        string rowType = control?.GetControlConfigurationValue("row");
        if (rowType == null || row == null)
        {
            return MWorkflowResult.BuildErrorResult($"The method {methodOid} has no grid {controlOid}.");
        }
        int parent = MethodForms.ContextOid(identity);
        int user = _context.GetCurrentUserOid();
        DateTime now = DateTime.UtcNow;
        var child = _context.NodesSecured(true).Where(n => n.Oid == row.Oid && n.Type.Key == rowType).Select(n => n.Oid);
        int closed = await _context.SsNestings.Where(n => n.Active == 1 && n.ParentNodeOid == parent && child.Contains(n.ChildNodeOid))
            .ExecuteUpdateAsync(s => s.SetProperty(n => n.Active, 0).SetProperty(n => n.ModifiedUtc, now).SetProperty(n => n.EditorOid, user));
        if (closed == 0)
        {
            return MWorkflowResult.BuildErrorResult("The row was not found.");
        }
        var result = MWorkflowResult.BuildSuccessResult("Deleted");
        result.Oid = row.Oid;
        return result;
    }

    /// <summary>
    /// The values as cells checked by their columns (an empty cell of an optional column is left
    /// unchecked); a value the column's data type cannot read is refused.
    /// </summary>
    private static BrabeniaRowDto Checked(List<BrabeniaColumn> columns, Dictionary<string, string> values)
    {
        var row = new BrabeniaRowDto { Columns = columns.Select(c => new MColum { Key = c.Key, Name = c.Name }).ToList() };
        foreach (var column in columns)
        {
            var cell = new CeldValue { Key = column.Key, EditedValue = values[column.Key] == "" && !column.Required ? null : values[column.Key] };
            try
            {
                cell.ValidateCell(column);
            }
            catch (FormatException)
            {
                cell.Valid = false;
                cell.ValidationMessage = "does not fit its data type.";
            }
            row.Attributes.Add(cell);
        }
        return row;
    }
}
