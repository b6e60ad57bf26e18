/*
 * Holds a flat, XML-serializable set of attributes under an "attributesContext" root. Every add
 * and lookup is forwarded to the AttributesData bag created in the constructor, and GetXml
 * produces the serialized form.
 */
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Enums;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Serialization
{
 [XmlRootAttribute("attributesContext")]
 public class AttributesContext
 {
  #region [ Constructor(s) ]
  public AttributesContext()
  {
   this.Attributes = new AttributesData();
  }
  #endregion

  [XmlArrayAttribute("attributes")]
  [XmlArrayItemAttribute("a")]
  public AttributesData Attributes { set; get; }

  /// <summary>
  /// AttributesData parses the string dataType case-insensitively, so "text" and "TEXT" both work,
  /// while an unknown name throws.
  /// </summary>
  public AttributeData AddAttribute(string key, string value, string dataType = "TEXT", AttributeAction action = AttributeAction.Set, int id = -1)
  {
   return this.Attributes.AddAttribute(key, value, dataType, action, id);
  }

  public AttributeData AddAttribute(string key, object value, AttributeDataType dataType = AttributeDataType.Text, AttributeAction action = AttributeAction.Set, int id = -1)
  {
   return this.Attributes.AddAttribute(key, value, dataType, action, id);
  }

  public string GetXml() { return this.ToXml(); }

  public bool Exists(int id)
  {
   return this.Attributes.Exists(id);
  }
  public bool Exists(string key)
  {
   return this.Attributes.Exists(key);
  }
 }
}
