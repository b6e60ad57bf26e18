/*
 * A Parameter configuration manager that also describes an action's presentation: its context,
 * control, display, style, tag and type, plus list sources and items, a multiple flag and an
 * optional Procedure.
 */
using System.Xml.Serialization;


namespace Brabenia.Domain.Common.Language
{
    public interface IActionInfoManager : IConfigurationManager<Parameter>
    {
        string Context { get; set; }

        string Control { get; set; }

        string Display { get; set; }

        string ListDisplaySource { get; set; }

        List<ListItem> ListItems { get; set; }

        string ListType { get; set; }

        string ListValueSource { get; set; }

        string Multiple { get; set; }

        Procedure Procedure { get; set; }

        string Style { get; set; }

        string TagName { get; set; }

        string Type { get; set; }
    }
}
