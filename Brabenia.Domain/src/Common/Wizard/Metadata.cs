/*
 * Parameter that holds a list of control elements. Callers can set a control's value by key, and a
 * control is added when none has that key.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Wizard;

[XmlRoot("metadata")]
public class Metadata : Parameter
{
    public Metadata() => Controls = new List<Control>();

    [XmlElement("control")]
    public List<Control> Controls
    {
        get;
        set;
    }

    public void SetControlValue(string key, object value)
    {
        var control = GetOrAddControl(key);
        // The value is stored as its ToString text, and a null value stores null. The assignment
        // happens only when the text differs.
        if (control.Value != value?.ToString())
        {
            control.Value = value?.ToString();
        }
    }

    public Control GetOrAddControl(string key)
    {
        // Keys are compared without regard to case, and the first match wins. A new control starts
        // with an empty value.
        var result = Controls.Find(c => c.Key.Equals(key, StringComparison.InvariantCultureIgnoreCase));

        if (result != null)
        {
            return result;
        }

        result = new Control
        {
            Key = key,
            Value = string.Empty
        };
        Controls.Add(result);

        return result;
    }
}
