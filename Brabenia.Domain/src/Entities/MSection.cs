/*
 * Keyed, access-controlled section that carries its own XML configuration and groups the methods
 * and views assigned to it. Parameter and XPath reads go through an XmlInfoManager built from this
 * section on first use. Later reads then reuse that same manager.
 */
using System.ComponentModel.DataAnnotations;
using Brabenia.Domain.Common;
using Brabenia.Domain.Configuration.Xml;
using Brabenia.Domain.Security;

namespace Brabenia.Domain.Entities
{
    public class MSection : BaseAuditableEntityBrabeniaKey, IAccessControl, IXmlConfiguration, IXmlParameters
    {
        private XmlInfoManager _xmlManager;

        public int Acid { get; set; }
        public string Name { get; set; }
        public int Sequence { get; set; }
        public string XmlConfig { get; set; }

        public virtual MAccessControl AccessControl { get; set; }
        /// <summary>
        /// Once created, the manager is kept until the setter replaces it, so every later parameter
        /// or XPath read uses that same instance.
        /// </summary>
        protected XmlInfoManager XmlManager
        {
            get
            {
                // Created lazily so that a section which is loaded but never queried does not
                // build a manager.
                if (_xmlManager == null)
                {
                    _xmlManager = XmlInfoManager.CreateXmlInfo<MSection>(this);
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
            // Forwards to the generic overload with T as string, so both overloads share one
            // lookup path.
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

        public virtual ICollection<MMethod> Methods { get; set; } = new List<MMethod>();
        public virtual ICollection<MView> Views { get; set; } = new List<MView>();
    }
}
