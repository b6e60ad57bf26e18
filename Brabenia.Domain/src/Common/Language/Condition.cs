using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    /// <summary>
    /// This element describes additional parameters that are referenced by the host parameter
    /// element. This element "condition" is appended to the host element and describes a test
    /// condition to be performed.
    /// </summary>
    /// DO NOT USE [Serializable]
    [XmlRoot("condition")]
    public class Condition : Parameter
    {
        /// <summary>
        /// Kept as raw text; nothing in this class interprets it.
        /// </summary>
        [XmlAttribute("logical")]
        public string Logical { get; set; }

        /// <summary>
        /// Type is lowercased before matching, so "XPathLocal" and "xpathlocal" behave alike; a
        /// null Type throws NullReferenceException.
        /// </summary>
        public override string GetValue(string? defaultValue = null)
        {
            switch (this.Type.ToLowerInvariant())
            {
                case "xpathlocal":
                    return GetXPathLocal(defaultValue);
                default:
                    {
                        // Other types coerce the default to a boolean, so the result is a
                        // boolean's text such as "True" or "False", never a free string.
                        bool defaultValueBool = defaultValue.ToValidBoolean();
                        return base.GetValue(defaultValueBool).ToString();
                    }
            }
        }

        /// <summary>
        /// Tests whether the TypeSource XPath exists in the container's XML; both TypeSource and
        /// Container must be set or it throws.
        /// </summary>
        private string GetXPathLocal(string? defaultValue)
        {
            string xpath = this.TypeSource ?? throw new InvalidOperationException($"Bad configuration. The xpathlocal condition must specify the xpath condition in the typesource XML attribute.");
            var xmlManager = this.Container?.XmlManager ?? throw new InvalidOperationException($"to evaluate type=\"xpathlocal\" condition you must set the appropiate container property.");
            var checking = xmlManager.ExistsXPath(xpath);
            return checking.ToString();
        }
    }
}
