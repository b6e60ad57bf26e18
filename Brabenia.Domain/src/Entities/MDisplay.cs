using System;
using System.Collections.Generic;
using Brabenia.Domain.Configuration.Xml;
using Brabenia.Domain.Common;
using Brabenia.Domain.Security;

namespace Brabenia.Domain.Entities
{
    /// <summary>
    /// Display whose options come from XML settings in XmlConfig.
    /// </summary>
    public class MDisplay : BaseAuditableKey, IAccessControl, IXmlConfiguration, IXmlParameters, ICloneable
    {
        private XmlInfoManager _xmlManager;
        public int Acid { get; set; }
        public string DisplayClassKey { get; set; }
        public string Name { get; set; }
        public string HRef { get; set; }
        public string XmlConfig { get; set; }


        public virtual MAccessControl AccessControl { get; set; }
        public virtual MDisplayClass DisplayClass { get; set; }

        /// <summary>
        /// The manager is built on first use and then cached; a later change to XmlConfig is not
        /// seen until the manager is reset through the setter.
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

        public T GetParameterValue<T>(string name, T defaultValue = default(T),
          string descendantXName = "parameter")
        {
            return XmlManager.GetParameterValue<T>(name, defaultValue, descendantXName);
        }

        public string GetParameterValue(string name, string defaultValue = null,
          string descendantXName = "parameter")
        {
            return GetParameterValue<string>(name, defaultValue, descendantXName);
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
        /// Controls are copied one by one so a copy can change them without touching the source;
        /// every other collection stays shared.
        /// </summary>
        public MDisplay DeepCopy()
        {
            var display = ShalowCopy();

            // With no controls the copy keeps the source's list instance.
            if (DisplayControls.Count > 0)
            {
                List<MDisplayControl> displayControls = new List<MDisplayControl>();
                foreach (MDisplayControl item in DisplayControls)
                {
                    displayControls.Add(item.DeepCopy());
                }
                display.DisplayControls = displayControls;
            }

            return display;
        }

        public MDisplay ShalowCopy()
        {
            return MemberwiseClone() as MDisplay;
        }

        /// <summary>
        /// Missing or empty "autorender" parameter means false.
        /// </summary>
        public bool IsAutorender()
        {
            return GetParameterValue<bool>("autorender", false);
        }

        public virtual ICollection<MDisplayControl> DisplayControls { get; set; } =
            new List<MDisplayControl>();

        public virtual ICollection<MMethod> Methods { get; set; } = new List<MMethod>();
        public virtual ICollection<MView> Views { get; set; } = new List<MView>();

    }
}
