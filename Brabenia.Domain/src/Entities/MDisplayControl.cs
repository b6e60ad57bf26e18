using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Brabenia.Domain.Common;
using static Brabenia.Domain.Common.ActionInfoInstructions;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Configuration.Xml;
using static Brabenia.Domain.Common.Extensions.StringExtensions;

namespace Brabenia.Domain.Entities
{
    public class MDisplayControl : BaseAuditableEntityBrabenia, IXmlConfiguration, IXmlParameters, ICloneable, IActivable
    {
        private XmlInfoManager _xmlManager;
        public string Key { get; set; }
        /// <summary>
        /// To enrich the configuration, the DisplayControl can point to another Display and use its parameters for configuration. For example you can create a renderer for DATE instead of configuring the attribute for each field.
        /// </summary>
        public string DisplayKey { get; set; }

        /// <summary>
        /// The XPath in the xml structure for this control.
        /// </summary>
        public string XPath { get; set; }
        public string ActionInfoKey { get; set; }
        [NotMapped]
        [XmlIgnore]
        [JsonIgnore]
        public string JsCutomCode { get; set; }
        public string ActionTypeKey { get; set; }

        public string XmlConfig { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public int AttributeDefinitionOid { get; set; } = 0;
        public int Active { get; set; }
        public int Sequence { get; set; } = 0;
        public int Mandatory { get; set; } = 0;


        public virtual MActionInfo ActionInfo { get; set; }

        public virtual MDisplay Display { get; set; }


        /// <summary>
        /// The attribute definition reference by this row (if the row provides a reference to an attribute)
        /// </summary>
        public virtual MAttributeDefinition AttributeDefinition { get; set; }

        /// <summary>
        /// Returns the DisplayName of the control.  If "display" parameter configuration
        /// cannot be found for this control, the default is the control "Name" (attribute name)
        /// </summary>
        /// <returns></returns>
        public string GetDisplayName()
        {
            string s = GetControlConfigurationValue("display");

            // Return the display configuration name, or the Name if it's null
            return s ?? Name;
        }


        /// <summary>
        /// Control configuration values. Searches the display control element, then the action info element.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetControlConfigurationValue(string name, string defaultValue = null, string descendatXName = "parameter")
        {
            return GetControlConfigurationValue<string>(name, defaultValue, descendatXName);
        }

        /// <summary>
        /// Control configuration values. Searches the display control element, then the action info element.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="name"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public T GetControlConfigurationValue<T>(string name, T defaultValue = default, string descendatXName = "parameter")
        {

            ArgumentNullException.ThrowIfNull(name);

            // The control's own XML is checked first; the action info is consulted only when that
            // lookup yields null, so a non-null value from either level wins over the other.
            T value = GetParameterValue<T>(name, defaultValue, descendatXName);
            // For value types T a missing parameter is never null, so the action info fallback
            // only applies to reference or nullable types.
            if (value == null && ActionInfo != null)
                value = ActionInfo.GetParameterValue<T>(name, defaultValue, descendatXName);


            // Both lookups can still return null when the defaults are null, so the default is
            // applied once more here.
            return value ?? defaultValue;
        }

        public string GetControlXPathConfigurationValue(string xPath, string defaultValue = null)
        {
            return GetControlXPathConfigurationValue<string>(xPath, defaultValue);
        }

        /// <summary>
        /// Return configuration values based on XPath rather than Key names.  Why is this not a normal lookup?
        /// If the configuration is in the attribute definition the control will inherit it, but if you specify the exact
        /// XPath it will not inherit parameters from the action info.  We need to maintain the hierarchy.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xPath"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public T GetControlXPathConfigurationValue<T>(string xPath, T defaultValue = default)
        {

            ArgumentNullException.ThrowIfNull(xPath);

            // Same order as the key lookup: the control's own XPath first, then the action info's,
            // so the exact XPath still respects the control-over-action-info hierarchy.
            T value = GetXPathValue<T>(xPath, defaultValue);
            if (value == null)
                if (ActionInfo != null)
                    value = ActionInfo.GetXPathValue<T>(xPath, defaultValue);



            return value ?? defaultValue;
        }



        protected XmlInfoManager XmlManager
        {
            get
            {
                // Built lazily on first access and then reused for the life of the object.
                if (_xmlManager == null)
                {
                    _xmlManager = XmlInfoManager.CreateXmlInfo<MDisplayControl>(this);
                }
                return _xmlManager;
            }
            set => _xmlManager = value;
        }

        public T GetParameterValue<T>(string name, T defaultValue = default, string descendantXName = "parameter")
        {
            return XmlManager.GetParameterValue<T>(name, defaultValue, descendantXName);
        }

        public string GetParameterValue(string name, string defaultValue = null, string descendantXName = "parameter")
        {
            return GetParameterValue<string>(name, defaultValue, descendantXName);
        }

        public string GetXPathValue(string xPath, string defaultValue = null)
        {
            return GetXPathValue<string>(xPath, defaultValue);
        }

        public T GetXPathValue<T>(string xPath, T defaultValue = default)
        {
            return XmlManager.GetXPathValue<T>(xPath, defaultValue);
        }
        /// <summary>
        /// Replace XmlAttributeDefinition.Type/TypeKey
        /// </summary>
        [NotMapped]
        public ControlStyle Type
        {
            get
            {
                // The resolved style is cached in _type after the first read; a later change to
                // the configuration is not seen unless Type is set again.
                if (_type == null)
                {
                    // Attempt to get from instructions
                    string ctrl = GetControlConfigurationValue("control");
                    // A "control" value of "none", in any casing, is treated as not configured and
                    // falls through to the text checks below.
                    if (ctrl.IsUseful() && !ctrl.Equals("none", StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (ctrl.TryToEnum<ControlStyle>(out ControlStyle controlStyle, true, true))
                        {
                            _type = controlStyle;
                        }
                        else
                            _type = ControlStyle.None;
                    }
                    else
                    {
                        // When nothing matches here, _type stays null and the whole lookup runs
                        // again on the next read.
                        if ((ActionInfoKey == "TEXT_DEFAULT" || ActionTypeKey == "ATTRDISPLAY_TEXT") || ConfiguredDataType == "TEXT")
                        {
                            _type = ControlStyle.Text;
                        }
                    }
                }
                return _type ?? ControlStyle.None;
            }
            set => _type = value;
        }
        private ControlStyle? _type;

        public object Clone()
        {
            return DeepCopy();
        }
        public MDisplayControl DeepCopy()
        {
            // The clone shares Display, AttributeDefinition and the lazily built XML manager with
            // the source; only ActionInfo is copied again.
            var clone = ShalowCopy();
            if (clone.ActionInfo != null)
                clone.ActionInfo = clone.ActionInfo.DeepCopy();

            return clone;
        }
        public MDisplayControl ShalowCopy()
        {
            return this.MemberwiseClone() as MDisplayControl;
        }
        /// <summary>
        /// Returns the datatype from control configuration, or if not set, from the attribute definition.  Defaults to TEXT.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string ConfiguredDataType // datatype
        {
            get
            {
                // A datatype other than TEXT in the control configuration wins; TEXT, or no value,
                // defers to the attribute definition.
                string result = "TEXT";

                string datatype = GetControlConfigurationValue("datatype");
                if (datatype != null)
                    result = datatype.ToUpper();

                if (result != "TEXT")
                    return result;


                // Example: control datatype "date" returns "DATE"; control datatype "text" with
                // definition key "NUMBER" returns "NUMBER".
                result = AttributeDefinition?.DataTypeKey ?? result;
                return result;
            }
        }
    }
}
