using System.Xml.Linq;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Grid;
using Brabenia.Infrastructure.Data;
using Brabenia.WebUI.Shared.Common;
using Microsoft.EntityFrameworkCore;
using static Brabenia.Domain.Common.ActionInfoInstructions;
using static Brabenia.Domain.Common.Definitions;

namespace Brabenia.Infrastructure.Services;

/// <summary>
/// What the form services share. A form is a method whose display holds the controls; a control
/// stands for the attribute of its definition on the context item, the node whose oid ends the
/// context identity ("oid_oid_..."). A select's catalog is the LOOKUP_LIST node whose smart key is
/// the attribute key, with its LIST_ITEM children; a grid's rows are the context item's children
/// of the type its "row" parameter names, with one column per "column" parameter (an attribute key).
/// </summary>
internal static class MethodForms
{
    /// <summary>
    /// The method with its procedure, its display and the display's active controls in sequence,
    /// each with its attribute definition (when it has one) and action info.
    /// </summary>
    public static async Task<MMethod> LoadAsync(BrabeniaDbContext context, int methodOid)
    {
        var method = await context.SsMethods.AsNoTracking().Include(m => m.Procedure)
            .Include(m => m.Display).ThenInclude(d => d.DisplayControls.Where(c => c.Active == 1).OrderBy(c => c.Sequence)).ThenInclude(c => c.ActionInfo)
            .Include(m => m.Display).ThenInclude(d => d.DisplayControls.Where(c => c.Active == 1).OrderBy(c => c.Sequence)).ThenInclude(c => c.AttributeDefinition)
            .FirstOrDefaultAsync(m => m.Oid == methodOid);
        return method?.Display == null ? null : method;
    }

    public static async Task<MDisplayControl> ControlAsync(BrabeniaDbContext context, int methodOid, int controlOid)
        => (await LoadAsync(context, methodOid))?.Display.DisplayControls.FirstOrDefault(c => c.Oid == controlOid);

    public static int ContextOid(string contextIdentity)
        => int.TryParse(contextIdentity?.Split('_').LastOrDefault(), out int oid) ? oid : 0;

    /// <summary>
    /// The context item with its current attributes, if the user may read it.
    /// </summary>
    public static Task<MNode> ContextItemAsync(BrabeniaDbContext context, string contextIdentity)
    {
        int oid = ContextOid(contextIdentity);
        return BrabeniaDbContext.Including(context.NodesSecured(true), true, false).FirstOrDefaultAsync(n => n.Oid == oid);
    }

    /// <summary>
    /// The control's value on the item (its default when the item has none); a select also gets its
    /// catalog, narrowed to the entries whose name or key holds the filter.
    /// </summary>
    public static async Task<MControlValue> ValueAsync(BrabeniaDbContext context, MDisplayControl control, MNode item, string filter = null)
    {
        string key = control.AttributeDefinition?.Key;
        string value = key == null || item == null ? control.Value : item.GetAttributeValue(key, control.Value);
        var result = new MControlValue { item = new ControlItem { discriminator = control.Key, sourceNodeOid = item?.Oid ?? 0, value = value } };
        if (key != null && control.Type is ControlStyle.Select or ControlStyle.MultipleSelect)
        {
            var values = (await CatalogAsync(context, key))
                .Where(i => string.IsNullOrEmpty(filter) || $"{i.Name} {i.SmartKey}".Contains(filter, StringComparison.OrdinalIgnoreCase))
                .Select(i => new Values { Text = i.Name, Value = i.SmartKey, Selected = i.SmartKey == value }).ToList();
            result.isCatalog = true;
            result.catalog = new Catalog { index = values.FindIndex(v => v.Selected), values = values };
        }
        return result;
    }

    /// <summary>
    /// The readable LIST_ITEM children of the LOOKUP_LIST of the attribute key, in the order added.
    /// </summary>
    public static async Task<List<MNode>> CatalogAsync(BrabeniaDbContext context, string attributeKey)
    {
        int list = await context.NodesSecured(true).Where(n => n.Type.Key == nameof(TypeKey.LOOKUP_LIST) && n.SmartKey == attributeKey)
            .Select(n => n.Oid).FirstOrDefaultAsync();
        return list == 0 ? [] : await context.XPathNodes(true, list, "/" + nameof(TypeKey.LIST_ITEM), "T", "D", true, false, false)
            .OrderBy(n => n.Oid).ToListAsync();
    }

    /// <summary>
    /// The grid's columns: one a "column" parameter, named and typed by its attribute definition,
    /// required when the parameter holds &lt;attribute name="required" value="true"/&gt;.
    /// </summary>
    public static async Task<List<BrabeniaColumn>> ColumnsAsync(BrabeniaDbContext context, MDisplayControl grid)
    {
        var parameters = XDocument.Parse(grid.XmlConfig ?? "<dspinfo/>").Descendants("parameter").Where(p => (string)p.Attribute("name") == "column").ToList();
        var keys = parameters.Select(p => (string)p.Attribute("value")).ToList();
        var definitions = await context.SsAttributeDefinitions.AsNoTracking().Where(d => keys.Contains(d.Key)).ToDictionaryAsync(d => d.Key);
        var columns = new List<BrabeniaColumn>();
        foreach (var parameter in parameters)
        {
            string key = (string)parameter.Attribute("value");
            var definition = definitions.GetValueOrDefault(key);
            columns.Add(new BrabeniaColumn
            {
                Key = key, Name = definition?.Name ?? key, DataType = definition?.DataTypeKey.ToEnum(DataType.Text) ?? DataType.Text,
                Required = parameter.Elements("attribute").Any(a => (string)a.Attribute("name") == "required" && (string)a.Attribute("value") == "true"),
                Catalog = (await CatalogAsync(context, key)).Select(i => new CatItem { Key = i.SmartKey, Value = i.SmartKey, Text = i.Name }).ToList()
            });
        }
        return columns;
    }
}
