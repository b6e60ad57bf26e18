/*
 * Base for configuration documents stored as XML: a parameter manager, a parameter list and acid
 * entries. Each subclass sets DerivedType in its constructor, so GetXml can take the cached
 * serializer for the concrete type and write the object back to XML. The subclasses' LoadXml
 * methods keep the source text in XmlConfig. XmlManager is built from this object the first time
 * it is read and answers ExistsXPath queries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Ardalis.GuardClauses;
using Brabenia.Domain.Cache;
using Brabenia.Domain.Configuration.Xml;
using System.Text.Json.Serialization;

namespace Brabenia.Domain.Common.Wizard;

public abstract class ConfigurationBase<T> : IConfigurationManager<T>, IXmlConfiguration where T : IParameterBase
{
    protected static readonly object syncRoot = new();

    [NonSerialized]
    private IXmlInfoManager _xmlManager;

    protected ConfigurationBase()
    {
        Manager = new ParametricManager<T>();
        Parameters = new List<T>();
        Acids = new List<Acid>();
    }

    [XmlElement("parameters")]
    public ParametricManager<T> Manager
    {
        get;
        set;
    }

    [XmlElement("parameter")]
    public List<T> Parameters
    {
        get;
        set;
    }

    public virtual string GetXml()
    {
        // Guard.Against.Null throws ArgumentNullException when a subclass constructor left
        // DerivedType unset.
        Guard.Against.Null(DerivedType, nameof(DerivedType),
            "The DerivedType is null. The DerivedType must be initialized into the constructor of derived class. Please call the DerivedType = typeof(subclass) into the constructor.");

        //the 'DerivedType' is initialized in the subclass' constructors
        string result = null;
        var sb = new StringBuilder();
        // The serializer is keyed by the concrete type, so the subclass's XmlRoot name and extra
        // members are written.
        var xmlSerializer = XmlSerializerFactoryCache.GetOrCreate(DerivedType);
        using (var sw = new StringWriter(sb))
        {
            xmlSerializer.Serialize(sw, this);
            result = sb.ToString();
        }

        return result;
    }

    [XmlElement("acid")]
    public List<Acid> Acids
    {
        get;
        set;
    }

    protected Type DerivedType
    {
        get;
        set;
    }

    /// <summary>
    /// Names are matched without regard to case. Every match is returned, and the list is empty
    /// when there are none.
    /// </summary>
    public List<T> GetParameters(string name) => Parameters
        .Where(p => p.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase))
        .ToList();

    /// <summary>
    /// Kept out of both XML and JSON output, so it only carries the text a document was loaded
    /// from.
    /// </summary>
    [XmlIgnore]
    [JsonIgnore]
    public string XmlConfig { get; set; }

    [XmlIgnore]
    [JsonIgnore]
    protected IXmlInfoManager XmlManager
    {
        get
        {
            // Built once from this object and reused; setting the property replaces it.
            _xmlManager ??= XmlInfoManager.CreateXmlConfigurationInfo(this);
            return _xmlManager;
        }
        set => _xmlManager = value;
    }

    public bool ExistsXPath(string xpath)
    {
        return XmlManager.ExistsXPath(xpath);
    }
}

/// <summary>
/// Non-generic form of the base, with Parameter as the parameter type.
/// </summary>
public abstract class ConfigurationBase : ConfigurationBase<Parameter>
{
}
