/*
 * The contract of one configuration parameter. It has semantic identity attributes (Name, Key,
 * AttributeKey, DataType) and component declarations such as value, operator and the enabled,
 * editable, visible and required settings. It also holds lists of attributes, conditions, catalogs
 * and lookups, plus a command and an Acid. GetValue returns the value either as a string or
 * converted to T, with a default to fall back on.
 */
using System.Xml.Serialization;
using Brabenia.Domain.Configuration.Xml;


namespace Brabenia.Domain.Common.Language
{
    public interface IParameterBase : IXmlConfiguration
    {
        #region Semantic fields (Attributes)

        string Name { get; set; }
        string Key { get; set; }        // generate a guid if not specified when persisting
        string AttributeKey { get; set; }
        string DataType { get; set; }

        #endregion


        #region Component fields (Declarations)

        string Alias { get; set; }
        string Type { get; set; }
        string TypeSource { get; set; }
        string Value { get; set; }
        string[] ValueText { get; set; }
        string Operator { get; set; }
        /// <summary>
        /// Enabled, Editable, Visible and Required are declared as strings rather than bools.
        /// </summary>
        string Enabled { get; set; }
        string Editable { get; set; }
        string Visible { get; set; }
        string Required { get; set; }

        List<Attribute> Attributes { get; set; }
        List<Condition> Conditions { get; set; }
        List<Catalog> Catalogs { get; set; }
        List<Lookup> Lookups { get; set; }

        Command Command { get; set; }
        Acid Acid { get; set; }

        #endregion


        T GetValue<T>(T defaultValue = default);

        string GetValue(string defaultValue = null);

        /// <summary>
        /// Container refers to the enclosing parameter, so parameters can nest.
        /// </summary>
        IParameterBase Container { get; set; }

        IXmlInfoManager XmlManager { get; }

        void ResetXmlManager();

        void Print();

        /// <summary>
        /// Finds one entry of Attributes by name. The Wizard variant of this interface has no such
        /// member.
        /// </summary>
        Attribute GetAttribute(string name);
    }
}
