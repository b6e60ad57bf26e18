/*
 * Configuration document rooted at dspinfo, holding parameters through ConfigurationBase plus an
 * optional wizard element. LoadXml deserializes the text with the serializer cached for this
 * class, casts it to IDisplayInfoManager and keeps the original XML in XmlConfig.
 */
using Brabenia.Domain.Cache;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    [XmlRoot("dspinfo")]
    public class DisplayInfoManager : ConfigurationBase, IDisplayInfoManager
    {
        public DisplayInfoManager()
        {
            this.DerivedType = typeof(DisplayInfoManager);
        }

        public static IDisplayInfoManager? LoadXml(string xml)
        {
            IDisplayInfoManager? paramenter = null;
            XmlSerializer serializer = GetSerializer();
            using (StringReader reader = new StringReader(xml))
            {

                paramenter = (IDisplayInfoManager?)serializer.Deserialize(reader);
                paramenter.XmlConfig = xml;
            }
            return paramenter;
        }

        private static XmlSerializer GetSerializer()
        {
            var declaringType = MethodBase.GetCurrentMethod()?.DeclaringType;
            return XmlSerializerFactoryCache.GetOrCreate(declaringType);
        }
        /// <summary>
        /// Stays null unless the XML contains a wizard element, because the constructor does not
        /// create one.
        /// </summary>
        [XmlElement("wizard")]
        public Wizard Wizard { get; set; }
    }
}
