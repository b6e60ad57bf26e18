using System;
using System.Collections.Generic;
using Brabenia.Domain.Configuration.Xml;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    /// <summary>
    /// Action whose settings are read from the XmlConfig XML through a lazily built manager.
    /// </summary>
    public class MActionInfo : BaseAuditableEntityBrabenia, IXmlConfiguration, IXmlParameters, ICloneable
    {
        private XmlInfoManager _xmlManager;

        public string Key { get; set; }
        public string Description { get; set; }
        public string XmlConfig { get; set; }


        /// <summary>
        /// The display name comes from the "display" parameter and is null when that parameter is
        /// absent.
        /// </summary>
        internal string GetDisplayName()
        {
            return GetParameterValue<string>("display");
        }


        /// <summary>
        /// The manager is built on first use from the current object; if XmlConfig is changed after
        /// that, the cached manager stays until it is reset through the setter.
        /// </summary>
        protected XmlInfoManager XmlManager
        {
            get
            {
                if (_xmlManager == null)
                {
                    // Create a new one
                    _xmlManager = XmlInfoManager.CreateXmlInfo(this);
                }

                return _xmlManager;
            }
            set { _xmlManager = value; }
        }

        /// <summary>
        /// Looks up a named child element, "parameter" by default, and falls back to the given
        /// default.
        /// </summary>
        public T GetParameterValue<T>(string name, T defaulValue = default(T),
          string descendantXName = "parameter")
        {
            return XmlManager.GetParameterValue<T>(name, defaulValue, descendantXName);
        }

        public string GetParameterValue(string name, string defaulValue = null,
          string descendantXName = "parameter")
        {
            return GetParameterValue<string>(name, defaulValue, descendantXName);
        }

        /// <summary>
        /// Retrieves a specific value for entire XmlConfig element as string.
        /// </summary>
        /// <param name="xPath">XPath expression to check on node's XmlConfig element.</param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public string GetXPathValue(string xPath, string defaultValue = null)
        {
            return GetXPathValue<string>(xPath, defaultValue);
        }

        /// <summary>
        /// Retrieves a specific value for entire XmlConfig element.
        /// </summary>
        /// <typeparam name="T">Type of value to retrieve.</typeparam>
        /// <param name="xPath">XPath expression to check on node's XmlConfig element.</param>
        /// <param name="defaultValue">Default value.</param>
        /// <returns>A value that matchs with passed XPath expression or default value if not founded.</returns>
        public T GetXPathValue<T>(string xPath, T defaultValue = default(T))
        {
            return XmlManager.GetXPathValue(xPath, defaultValue);
        }

        public object Clone()
        {
            return DeepCopy();
        }

        /// <summary>
        /// Only a member-wise copy is taken, so the copy shares its collections and the cached XML
        /// manager with the source.
        /// </summary>
        public MActionInfo DeepCopy()
        {
            return ShalowCopy();
        }

        public MActionInfo ShalowCopy()
        {
            return MemberwiseClone() as MActionInfo;
        }

        public virtual ICollection<MAccessControlEntry> AccessControlEntries { get; set; } =
            new List<MAccessControlEntry>();

        public virtual ICollection<MActionType> ActionTypes { get; set; } = new List<MActionType>();
        public virtual ICollection<MDisplayControl> DisplayControls { get; set; } = new List<MDisplayControl>();
    }
}
