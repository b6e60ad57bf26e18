/*
 * Builds a radio list's choices from the listitem elements under the root of the ActionInfo XML,
 * mapping each item's display text to its value.
 */
using Brabenia.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Brabenia.Domain.Common.Controls;

public class MultipleRadioControl : InputControlBase
{
    #region Constructors     
    public MultipleRadioControl() { }

    public MultipleRadioControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        var xml = XElement.Parse(DisplayControl.ActionInfo.XmlConfig);
        var items = xml.Elements("listitem");

        KeyValues = new Dictionary<string, string>();

        foreach (var item in items)
        {
            // Dictionary.Add throws ArgumentException on a repeated display text, and a missing
            // attribute throws NullReferenceException.
            KeyValues.Add(item.Attribute("display").Value, item.Attribute("value").Value);
        }
    }

    public IDictionary<string, string> KeyValues { get; set; }
    #endregion
}
