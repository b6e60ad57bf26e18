/*
 * Describes one configuration parameter that is read from and written to XML. Scalar settings are
 * XML attributes, a value may also come as element text, and child lists hold attributes,
 * conditions, catalogs and lookups. Typed getters convert string values with the invariant culture
 * and fall back to a default when the value is absent. GetXml serializes the current object
 * through a cached serializer, and XmlManager builds an XML info manager from that text and caches
 * it until ResetXmlManager clears it. ParameterExtensions maps the string flags to and from
 * booleans.
 */
using Brabenia.Domain.Cache;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Common.Wizard;
using Brabenia.Domain.Configuration.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Wizard
{
 /// <summary>
 /// Configurations Item Definition
 /// </summary>
 [XmlRootAttribute("parameter")]
 public class Parameter : IParameterBase, IXmlConfiguration
 {

  /// <summary>
  /// Built lazily by XmlManager and cleared by ResetXmlManager.
  /// </summary>
  [System.NonSerialized]
  private IXmlInfoManager _xmlManager = null;

  /// <summary>
  /// The property initializers first set these lists to null. The constructor body runs after them,
  /// so a new parameter always starts with empty lists, while Command and Acid stay null.
  /// </summary>
  public Parameter()
  {
   this.Attributes = new List<Attribute>();
   this.Conditions = new List<Condition>();
   this.Catalogs = new List<Catalog>();
   this.Lookups = new List<Lookup>();
  }
  #region [ Properties ]

  /// <summary>
  /// Name parameter
  /// </summary>
  [XmlAttribute("name")]
  virtual public string Name { set; get; } = null;

  /// <summary>
  /// Key value
  /// </summary>
  [XmlAttribute("key")]
  public string Key { set; get; } = null;

  /// <summary>
  /// Key value
  /// </summary>
  [XmlAttribute("attributekey")]
  public string AttributeKey { set; get; } = null;

  /// <summary>
  /// label
  /// </summary>
  [XmlAttribute("alias")]
  public string Alias { set; get; } = null;

  /// <summary>
  /// Type parameter
  /// </summary>
  [XmlAttribute("type")]
  virtual public string Type { set; get; } = null;

  /// <summary>
  /// Internal Type Parameter
  /// </summary>
  [XmlAttribute("typesource")]
  public string TypeSource { set; get; } = null;

  /// <summary>
  /// Value parameter as attribute
  /// </summary>
  [XmlAttribute("value")]
  virtual public string Value { set; get; } = null;

  /// <summary>
  /// Value parameter as text
  /// </summary>
  [XmlText()]
  virtual public string[] ValueText { set; get; } = null;

  /// <summary>
  /// Operator
  /// </summary>
  [XmlAttribute("operator")]
  virtual public string Operator { set; get; } = null;

  /// <summary>
  /// enabled
  /// </summary>
  [XmlAttribute("enabled")]
  virtual public string Enabled { set; get; } = null;

  /// <summary>
  /// editable
  /// </summary>
  [XmlAttribute("editable")]
  virtual public string Editable { set; get; } = null;

  /// <summary>
  /// visible
  /// </summary>
  [XmlAttribute("visible")]
  virtual public string Visible { set; get; } = null;

  /// <summary>
  /// required
  /// </summary>
  [XmlAttribute("required")]
  virtual public string Required { set; get; } = null;

  /// <summary>
  /// atributos
  /// </summary>
  [XmlElement("attribute")]
  public List<Attribute> Attributes { set; get; } = null;

  /// <summary>
  /// Conditions
  /// </summary>
  [XmlElement("condition")]
  public List<Condition> Conditions { set; get; } = null;

  /// <summary>
  /// Catalogs
  /// </summary>
  [XmlElement("catalog")]
  public List<Catalog> Catalogs { set; get; } = null;

  /// <summary>
  /// Lookups
  /// </summary>
  [XmlElement("lookup")]
  public List<Lookup> Lookups { set; get; } = null;

  /// <summary>
  /// Command
  /// </summary>
  [XmlElement("command")]
  public Command Command { set; get; } = null;

  /// <summary>
  /// Acid
  /// </summary>
  [XmlElement("acid")]
  public Acid Acid { set; get; } = null;
  #endregion

  /// <summary>
  /// Reads through GetValue(string), so Value wins over ValueText. For example, Value "3.5" with T
  /// as double gives 3.5, a missing value gives defaultValue, and text that cannot be converted
  /// throws from Convert.ChangeType.
  /// </summary>
  public virtual T GetValue<T>(T defaultValue = default(T))
  {
   var value = defaultValue;

   var result = this.GetValue();

   if (result != null)
   {
    value = (T)System.Convert.ChangeType(result, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
   }

   return value;
  }

  public virtual string GetValue(string defaultValue = null)
  {
   // Value comes first; ValueText is used only when Value is null, with its lines joined by
   // newlines.
   return Value ?? this.GetValueText() ?? defaultValue;
  }

  [XmlIgnore]
  [JsonIgnore]
  public IParameterBase Container { set; get; }

  [XmlIgnore]
  [JsonIgnore]
  public string XmlConfig { set; get; }

  public virtual void Print()
  {
  }

  public string GetAttributeValue(string name, string defaultValue = null)
  {
   if (name == null)
   {
    throw new System.ArgumentNullException("name");
   }

   // Takes the first attribute whose Name matches case-insensitively; a missing attribute, or one
   // with a null Value, yields defaultValue.
   return this.Attributes.Find(a => a.Name.Equals(name, System.StringComparison.InvariantCultureIgnoreCase))?.Value ?? defaultValue;
  }

  /// <summary>
  /// A missing attribute returns defaultValue. A present one is converted with the invariant
  /// culture, so "1.5" parses the same under any current culture.
  /// </summary>
  public T GetAttributeValue<T>(string name, T defaultValue = default(T))
  {
   var value = defaultValue;

   var result = this.GetAttributeValue(name, null);

   if (result != null)
   {
    value = (T)System.Convert.ChangeType(result, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
   }

   return value;
  }

  /// <summary>
  /// Returns every case-insensitive name match as a new list, which is empty when none match.
  /// </summary>
  public List<Attribute> GetAttributes(string name)
  {
   var query = this.Attributes.Where(p => (p.Name.Equals(name, System.StringComparison.InvariantCultureIgnoreCase)));

   return query.ToList();
  }

  public string GetXml()
  {
   string result = null;
   StringBuilder stringBuilder = new StringBuilder();

   // The serializer is looked up by runtime type, so a derived Step or Wizard writes its own extra
   // members.
   var xmlSerializer = XmlSerializerFactoryCache.GetOrCreate(this.GetType());

   // Serialize the configuration
   using (System.IO.StringWriter stringWriter = new System.IO.StringWriter(stringBuilder))
   {
    xmlSerializer.Serialize(stringWriter, this);
    result = stringBuilder.ToString();
   }
   return result;
  }

  [XmlIgnore]
  [JsonIgnore]
  public IXmlInfoManager XmlManager
  {
   get
   {
    if (this._xmlManager == null)
    {
     // XmlConfig may already hold text set by a loader. Only when that text is not usable is it
     // filled from the current state, and the manager is then built from this object.
     if (!XmlConfig.IsUseful())
      XmlConfig = this.GetXml();

     this._xmlManager = Configuration.Xml.XmlInfoManager.CreateXmlConfigurationInfo(this);
    }

    return _xmlManager;
   }
  }

  /// <summary>
  /// Call this after changing the parameter so that the next XmlManager access re-serializes it;
  /// otherwise the cached XmlConfig and manager keep describing the earlier state.
  /// </summary>
  public void ResetXmlManager()
  {
   this._xmlManager = null;
   this.XmlConfig = null;
  }
 }

 public static class ParameterExtensions
 {
  /// <summary>
  /// Flags are stored as bool.ToString text, "True" or "False", and read back through
  /// ToValidBoolean.
  /// </summary>
  public static void SetEnabled(this IParameterBase parameter, bool enabled)
  {
   parameter.Enabled = enabled.ToString();
  }

  public static bool GetEnabled(this IParameterBase parameter)
  {
   return parameter.Enabled.ToValidBoolean();
  }

  public static void SetVisible(this IParameterBase parameter, bool visible)
  {
   parameter.Visible = visible.ToString();
  }

  public static bool GetVisible(this IParameterBase parameter)
  {
   return parameter.Visible.ToValidBoolean();
  }

  public static void SetRequired(this IParameterBase parameter, bool required)
  {
   parameter.Required = required.ToString();
  }

  public static bool GetRequired(this IParameterBase parameter)
  {
   return parameter.Required.ToValidBoolean();
  }

  public static void SetEditable(this IParameterBase parameter, bool editable)
  {
   parameter.Editable = editable.ToString();
  }

  public static bool GetEditable(this IParameterBase parameter)
  {
   return parameter.Editable.ToValidBoolean();
  }

  public static string GetValueText(this IParameterBase parameter)
  {
   if (parameter.ValueText == null) return null;
   if (parameter.ValueText.Length == 0) return null;

   // Lines are joined with Environment.NewLine, so ["a", "b"] becomes "a", a newline, then "b"; a
   // single element is returned as it is.
   return parameter.ValueText.Aggregate((c, n) => (c + System.Environment.NewLine + n));
  }
 }
}
