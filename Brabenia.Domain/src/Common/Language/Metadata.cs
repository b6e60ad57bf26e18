/*
 * A parameter that carries a list of control entries and uses them as a key/value store. Keys are
 * matched case-insensitively with the invariant culture, and entries with a null Key are skipped.
 * SetControlValue creates a missing entry through GetOrAddControl and stores the value's string
 * form, and the getters return a default when the key is absent.
 */
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    /// <summary>
    /// Represent control metadata for a step resource.
    /// </summary>
    [XmlRoot("metadata")]
    public class Metadata : Parameter
    {
        public Metadata()
        {
            this.Controls = new List<Control>();
        }


        [XmlElement("control")]
        public List<Control> Controls { get; set; }
        public void SetControlValue(string key, object value)
        {
            var element = this.GetOrAddControl(key);
            // Writes only when the string form differs; a null value stores null, so a later read
            // returns the caller's default.
            if (element.Value != value?.ToString()) element.Value = value?.ToString();
        }
        public Control GetOrAddControl(string key)
        {
            var element = this.Controls.Find(c => c.Key != null && c.Key.Equals(key, StringComparison.InvariantCultureIgnoreCase));
            if (element == null)
            {
                // New entries start as an empty string, so reading one before any set returns an
                // empty string rather than the default.
                element = new Control() { Key = key, Value = string.Empty };
                this.Controls.Add(element);
            }
            return element;
        }
        public T GetControlValue<T>(string name, T defaultValue = default)
        {
            T value = defaultValue;
            string strValue = GetControlValue(name);
            if (strValue != null)
            {
                // Invariant-culture conversion; a value that does not fit T throws instead of
                // returning the default.
                value = (T)Convert.ChangeType(strValue, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            }
            return value;
        }
        public string? GetControlValue(string name, string? defaultValue = null)
        {
            // With duplicate keys the first entry in list order is the one read.
            var element = this.Controls.Find(c => c.Key != null && c.Key.Equals(name, StringComparison.InvariantCultureIgnoreCase)); ;
            return element?.Value ?? defaultValue;
        }
    }
}
