/*
 * Holds a serializable list of parameters plus Acid entries under a "parameters" root, and looks
 * parameters up by name. LoadXml deserializes text and keeps the source in XmlConfig, and GetXml
 * writes the current state back. Step adds per-step metadata to a parameter. Wizard owns the steps
 * and decides which are visible by folding each step's "xpathlocal" conditions from left to right
 * with their and/or connectors.
 */
using Brabenia.Domain.Cache;
using Brabenia.Domain.Common.Wizard;
using Brabenia.Domain.Configuration.Xml;
using System.Collections.Generic;
using System.IO;
using System;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace Brabenia.Domain.Common.Wizard
{
 [XmlRootAttribute("parameters")]
 public class ParametricManager<T> : IParametricManager<T>, IXmlConfiguration where T : IParameterBase
 {
  public ParametricManager()
  {
   this.Parameters = new List<T>();
   this.Acids = new List<Acid>();
  }

  [XmlElement("parameter")]
  public List<T> Parameters { set; get; }
  private static readonly object syncRoot = new object();

  [XmlIgnore]
  [JsonIgnore]
  public string XmlConfig { set; get; } = null;

  public static IParametricManager<T> LoadXml(string xml)
  {
   IParametricManager<T> result = null;

   var xmlSerializer = XmlSerializerFactoryCache.GetOrCreate(typeof(ParametricManager<T>));

   using (StringReader stringReader = new StringReader(xml))
   {
    result = (ParametricManager<T>)xmlSerializer.Deserialize(stringReader);
    result.XmlConfig = xml;
   }

   return result;
  }

  public string GetXml()
  {
   string result = null;
   StringBuilder stringBuilder = new StringBuilder();

   var xmlSerializer = XmlSerializerFactoryCache.GetOrCreate(typeof(ParametricManager<T>));

   // Serialize the configuration
   using (StringWriter stringWriter = new StringWriter(stringBuilder))
   {
    xmlSerializer.Serialize(stringWriter, this);
    result = stringBuilder.ToString();
   }
   return result;
  }

  [XmlElement("acid")]
  public List<Acid> Acids { set; get; }

  public T GetParameter(string name)
  {
   if (name == null)
   {
    throw new System.ArgumentNullException("name");
   }

   // Returns the first case-insensitive match, or default(T) when no parameter has that name.
   return this.Parameters.Find(p => p.Name.Equals(name, System.StringComparison.InvariantCultureIgnoreCase));
  }

  public string GetParameterValue(string name, string defaultValue = null)
  {
   if (name == null)
   {
    throw new System.ArgumentNullException("name");
   }

   // Reads the Value attribute alone; ValueText is not consulted, and a missing parameter yields
   // null.
   var result = this.GetParameter(name)?.Value;

   //Atributes are not considered

   if (result == null)
   {
    result = defaultValue;
   }

   return result;
  }

  /// <summary>
  /// This method's T is its own type parameter and hides the class's T. For example,
  /// GetParameterValue&lt;int&gt;("size", 10) returns 10 when the parameter is absent, and converts
  /// "25" to 25 with the invariant culture.
  /// </summary>
  public T GetParameterValue<T>(string name, T defaultValue = default(T))
  {
   var value = defaultValue;

   var result = this.GetParameterValue(name, null);

   if (result != null)
   {
    value = (T)System.Convert.ChangeType(result, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
   }

   return value;
  }

  public List<T> GetParameters(string name)
  {
   var query = this.Parameters.Where(p => (p.Name.Equals(name, System.StringComparison.InvariantCultureIgnoreCase)));

   return query.ToList();
  }


 }

 /// <summary>
 /// Non-generic form over Parameter, sharing the same "parameters" root element.
 /// </summary>
 [XmlRootAttribute("parameters")]
 public class ParametricManager : ParametricManager<Parameter>
 {
 }

 /// <summary>
 /// Configurations Item Definition
 /// </summary>
 [XmlRootAttribute("step")]
 public class Step : Parameter
 {
  #region [ Constructor(s) ]
  /// <summary>
  /// The Parameter constructor has already filled the lists; this adds an empty Metadata.
  /// </summary>
  public Step()
  {
   this.Metadata = new Metadata();
  }

  #endregion
  #region [ Methods ]
  #endregion

  #region [ Properties ]
  /// <summary>
  /// Metadata
  /// </summary> 
  [XmlElement("metadata")]
  public Metadata Metadata { set; get; } = null;
  #endregion

  public void SetMetadataValue(string key, object value)
  {
   this.Metadata.SetControlValue(key, value);
  }
 }

 /// <summary>
 /// Configurations Item Definition
 /// </summary>
 [XmlRootAttribute("wizard")]
 public class Wizard : Parameter
 {
  #region [ Constructor(s) ]
  public Wizard()
  {
   Steps = new List<Step>();
   this.Metadata = new Metadata();
  }

  #endregion
  #region [ Methods ]
  #endregion
  #region REs

  /// <summary>
  /// Steps
  /// </summary>
  [XmlElement("step")]
  public List<Step> Steps { set; get; } = null;
  #endregion
  #region REs

  /// <summary>
  /// Metadata
  /// </summary> 
  [XmlElement("metadata")]
  public Metadata Metadata { set; get; } = null;
  #endregion

  public void CheckXpathSyntax()
  {
   var stepsRouteConditions = this.GetStepsXPathConditions();

   // Each "xpathlocal" condition's TypeSource is compiled, so a malformed XPath surfaces as an
   // exception from XPathExpression.Compile.
   if (stepsRouteConditions.All(c => XPathExpression.Compile(c.TypeSource) != null))
   {
   }
  }

  /// <summary>
  /// Steps are evaluated lazily, as the result is enumerated. A step with no conditions, or none of
  /// type "xpathlocal", is always visible; otherwise it is shown only when the folded result is
  /// true.
  /// </summary>
  public IEnumerable<Step> GetVisibleSteps()
  {
   if (this.Steps.Count == 0) yield break;

   // si tipo es local y hay una regla se evalua

   foreach (var s in this.Steps)
   {
    if (s.Conditions.Count == 0)
    {
     yield return s;
     continue;
    }

    IEnumerable<Condition> conditions = s.Conditions.Where(c => c.Type.Equals("xpathlocal", StringComparison.InvariantCultureIgnoreCase));

    var total = conditions.Count();

    if (total == 0)
    {
     yield return s;
     continue;
    }

    // When every connector is "and" or absent, the first false makes the result final, which
    // allows the early exit below.
    bool allAreAnd = conditions.All(c => c.Logical == null || c.Logical.Equals("and", StringComparison.InvariantCultureIgnoreCase));

    bool? partial = null;

    foreach (var c in conditions)
    {
     // The wizard, not the step, is set as the condition's container before its value is read.
     c.Container = this;

     var currentValue = c.GetValue<bool>(false);

     var logical = c.Logical?.ToLowerInvariant();

     switch (logical)
     {
      case "or":
       // Conditions fold from left to right with no precedence, and the first condition simply
       // sets partial to its own value. For example, A true, then B false with "and", then C true
       // with "or" gives (true && false) || true = true.
       partial = (partial ?? false) || currentValue;
       break;

      default:
       partial = (partial ?? true) && currentValue;
       break;

     }


     if (allAreAnd && partial == false) break; // no need to evaluate any more
    }

    // partial cannot still be null here, because at least one condition is looped over before this
    // point.
    if (partial == true) yield return s;
   }
  }

  public void PreloadMetadata()
  {
   // Calls GetOrAddControl on the wizard metadata for every control key found in any step's
   // metadata.
   var controls = GetStepsMetadataControls();
   foreach (var c in controls)
   {
    this.Metadata.GetOrAddControl(c.Key);
   }
  }

  private IEnumerable<Control> GetStepsMetadataControls()
  {
   return this.Steps.SelectMany(s => s.Metadata.Controls);
  }

  private IEnumerable<Condition> GetStepsXPathConditions()
  {
   return this.Steps.SelectMany(s => s.Conditions).Where(c => c.Type.Equals("xpathlocal", StringComparison.InvariantCultureIgnoreCase));
  }

  public void SetMetadataValue(string key, object value)
  {
   this.Metadata.SetControlValue(key, value);
  }
 }
}
