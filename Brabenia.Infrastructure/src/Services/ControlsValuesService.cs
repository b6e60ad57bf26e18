using Brabenia.Domain.Entities;
using Brabenia.Domain.Grid;
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using Brabenia.WebUI.Shared.Common;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

public class ControlsValuesService : IControlsValuesService
{
    private readonly BrabeniaDbContext _context;

    public ControlsValuesService(BrabeniaDbContext context)
    {
        _context = context;
    }

    /// <summary>
    /// Every control of the method's display, keyed by its oid, with its value on the context item
    /// (a select with its catalog); none when there is no such method.
    /// </summary>
    public async Task<ControlsContextValueVm> GetContextControlsValue(int methodOid, string contextXPath, string contextIdentity)
    {
        var result = new ControlsContextValueVm();
        var method = await MethodForms.LoadAsync(_context, methodOid);
        if (method == null)
        {
            return result;
        }
        var item = await MethodForms.ContextItemAsync(_context, contextIdentity);
        foreach (var control in method.Display.DisplayControls)
        {
            result.ControlsValues[control.Oid.ToString()] = await MethodForms.ValueAsync(_context, control, item);
        }
        return result;
    }

    /// <summary>
    /// The grid control's columns and one row a readable child of the context item of the grid's row
    /// type, each cell holding the child's attribute of its column.
    /// </summary>
    public async Task<BrabeniaGridVm> GetContextGridControlValue(int methodOid, int controlOid, string contextIdentity)
    {
        var grid = new BrabeniaGridVm(methodOid, controlOid, contextIdentity);
        var control = await MethodForms.ControlAsync(_context, methodOid, controlOid);
        grid.RowTypeKey = control?.GetControlConfigurationValue("row");
        if (grid.RowTypeKey == null)
        {
            return grid;
        }
        grid.Columns = await MethodForms.ColumnsAsync(_context, control);
        grid.OnLineEdit = grid.OnLineDelete = true;
        var children = await _context.XPathNodes(true, MethodForms.ContextOid(contextIdentity), "/" + grid.RowTypeKey, "T", "D", true, true, false)
            .OrderBy(n => n.Oid).ToListAsync();
        grid.Rows = children.Select(n => new BrabeniaRowDto
        {
            Oid = n.Oid, Key = n.SmartKey, Name = n.Name, EditableRow = true,
            Attributes = grid.Columns.Select(c => Cell(c.Key, n.GetAttributeValue(c.Key))).ToList()
        }).ToList();
        return grid;
    }

    private static CeldValue Cell(string key, string value) => new() { Key = key, Value = value, EditedValue = value };
}
