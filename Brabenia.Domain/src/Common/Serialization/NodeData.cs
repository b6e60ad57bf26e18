/*
 * Defines the XML shape of node, location and attribute data, and the bags that hold them.
 * NodesData, LocationsData and AttributesData extend ConcurrentBag, so items can be added from
 * several threads. Each bag offers Add helpers that build an item, add it and return it for
 * further filling, plus Exists lookups. A NodeData owns its own attribute and location bags and
 * keeps a back-reference to the NodesData that created it; back-references are XmlIgnore, so they
 * never reach XML. AttributeData keeps its text in Value and writes it as element content through
 * CDataContent.
 */
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Serialization
{
 [XmlRootAttribute("nodes")]
 public class NodesData : System.Collections.Concurrent.ConcurrentBag<NodeData>
 {
  [XmlIgnore]
  public NodeData this[int index] { get => this.ElementAtOrDefault(index); set { } }

  /// <summary>
  /// The node is created with this bag as its Container, so code holding the node can reach the bag
  /// it belongs to.
  /// </summary>
  public NodeData AddNode(string typeKey, string name = null, string key = null, int typeID = -1)
  {
   var node = new NodeData(this);
   node.TypeKey = typeKey;
   node.TypeId = typeID;
   node.Name = name;
   node.Key = key;
   this.Add(node);
   return node;
  }

  /// <summary>
  /// Both forms compare case-insensitively with the invariant culture, and extended search also
  /// accepts a match on Name. For example, typeKey "doc" with key "Report" finds a node whose Key
  /// is "R-1" but whose Name is "report".
  /// </summary>
  public bool Exists(string typeKey, string key, bool extendedSearch)
  {
   if (extendedSearch)
   {
    return this.Any(n => n.TypeKey.Equals(typeKey, StringComparison.InvariantCultureIgnoreCase) && (n.Key.Equals(key, StringComparison.InvariantCultureIgnoreCase) || n.Name.Equals(key, StringComparison.InvariantCultureIgnoreCase)));
   }
   else
   {
    return this.Any(n => n.TypeKey.Equals(typeKey, StringComparison.InvariantCultureIgnoreCase) && n.Key.Equals(key, StringComparison.InvariantCultureIgnoreCase));
   }
  }
  /// <summary>
  /// Same as the typeKey form, except that the type is matched by exact TypeId.
  /// </summary>
  public bool Exists(int typeId, string key, bool extendedSearch)
  {
   if (extendedSearch)
   {
    return this.Any(n => n.TypeId == typeId && (n.Key.Equals(key, StringComparison.InvariantCultureIgnoreCase) || n.Name.Equals(key, StringComparison.InvariantCultureIgnoreCase)));
   }
   else
   {
    return this.Any(n => n.TypeId == typeId && n.Key.Equals(key, StringComparison.InvariantCultureIgnoreCase));
   }
  }
 }

 [XmlRootAttribute("locations")]
 public class LocationsData : System.Collections.Concurrent.ConcurrentBag<LocationData>
 {
  [XmlIgnore]
  public LocationData this[int index] { get => this.ElementAtOrDefault(index); set { } }

  public LocationData AddLocation(int id, LocationAction action = LocationAction.Copy, bool updateSecurity = false)
  {
   LocationData location = new LocationData();
   location.Id = id;
   location.Action = action;
   location.UpdateSecurity = updateSecurity;
   this.Add(location);
   return location;
  }

  public bool Exists(int id)
  {
   return this.Any(n => n.Id == id);
  }
 }

 [XmlRootAttribute("attributes")]
 public class AttributesData : System.Collections.Concurrent.ConcurrentBag<AttributeData>
 {
  [XmlIgnore]
  public AttributeData this[int index] { get => this.ElementAtOrDefault(index); set { } }

  public AttributesData()
  {
  }

  /// <summary>
  /// NodeData uses this so that the attributes bag knows the node that owns it.
  /// </summary>
  public AttributesData(NodeData container) : this()
  {
   this.Container = container;
  }

  public AttributeData AddAttribute(string key, string value, string dataType = "TEXT", AttributeAction action = AttributeAction.Set, int id = -1)
  {
   // A null dataType falls back to "TEXT". Parsing ignores case and throws for a name that is not
   // an AttributeDataType member.
   var convertedDatatype = (AttributeDataType)System.Enum.Parse(typeof(AttributeDataType), dataType ?? "TEXT", true);
   return AddAttribute(key, value, convertedDatatype, action, id);
  }

  public AttributeData AddAttribute(string key, object value, AttributeDataType dataType = AttributeDataType.Text, AttributeAction action = AttributeAction.Set, int id = -1)
  {
   // Blank text is stored as null: 42 becomes "42", while null, "" and "   " all become null.
   var text = value == null ? null : (string.IsNullOrWhiteSpace(value.ToString()) ? null : value.ToString());
   // Because text is typed as string and dataType as the enum, this call resolves to the private
   // overload below rather than back to this one.
   return AddAttribute(key, text, dataType, action, id);
  }

  private AttributeData AddAttribute(string key, string value, AttributeDataType dataType = AttributeDataType.Text, AttributeAction action = AttributeAction.Set, int id = -1)
  {
   var attribute = new AttributeData { Key = key, Value = value, DataType = dataType, Action = action, Id = id };
   this.Add(attribute);
   return attribute;
  }

  [XmlIgnore]
  public NodeData Container { set; get; } = null;


  public bool Exists(int id)
  {
   return this.Any(n => n.Id == id);
  }
  public bool Exists(string key)
  {
   return this.Any(n => n.Key.Equals(key, StringComparison.InvariantCultureIgnoreCase));
  }
 }

 [XmlRootAttribute("n")]
 public class NodeData
 {
  /// <summary>
  /// index name
  /// </summary>
  [StringLength(50)]
  [XmlAttribute("key")]
  public string Key { set; get; }

  /// <summary>
  /// index name
  /// </summary>
  [StringLength(255)]
  [XmlAttribute("name")]
  public string Name { set; get; }

  /// <summary>
  /// index name
  /// </summary>
  [StringLength(50)]
  [XmlAttribute("typekey")]
  public string TypeKey { set; get; }

  /// <summary>
  /// index name
  /// </summary>
  [XmlAttribute("typeid")]
  public int TypeId { set; get; }

  /// <summary>
  /// Attributes and locations are serialized as wrapped arrays with the short item element names
  /// "a" and "l".
  /// </summary>
  [XmlArrayAttribute("attributes")]
  [XmlArrayItemAttribute("a")]
  public AttributesData Attributes { set; get; }

  [XmlArrayAttribute("locations")]
  [XmlArrayItemAttribute("l")]
  public LocationsData Locations { set; get; }

  [XmlIgnore]
  public NodesData Container { set; get; }

  /// <summary>
  /// Both bags are created here so a new node never has null collections, and the attributes bag
  /// points back to this node.
  /// </summary>
  public NodeData()
  {
   this.Locations = new LocationsData();
   this.Attributes = new AttributesData(this);
  }

  /// <summary>
  /// NodesData.AddNode uses this constructor to link the node to its bag; the parameterless form
  /// leaves Container null.
  /// </summary>
  public NodeData(NodesData container) : this()
  {
   this.Container = container;
  }

  public AttributeData AddAttribute(string key, string value, string dataType = "TEXT", AttributeAction action = AttributeAction.Set, int id = -1)
  {
   return this.Attributes.AddAttribute(key, value, dataType, action, id);
  }

  public AttributeData AddAttribute(string key, object value, AttributeDataType dataType = AttributeDataType.Text, AttributeAction action = AttributeAction.Set, int id = -1)
  {
   return this.Attributes.AddAttribute(key, value, dataType, action, id);
  }

  public LocationData AddLocation(int id, LocationAction action = LocationAction.Copy, bool updateSecurity = false)
  {
   return this.Locations.AddLocation(id, action, updateSecurity);
  }
 }

 [XmlRootAttribute("l")]
 public class LocationData
 {
  [XmlAttribute("id")]
  public int Id { set; get; }

  [XmlAttribute("action")]
  public LocationAction Action { set; get; }

  [XmlAttribute("security")]
  public bool UpdateSecurity { set; get; }
 }

 [XmlRootAttribute("a")]
 public class AttributeData
 {
  public AttributeData()
  {
  }

  public AttributeData(NodeData container) : this()
  {
  }

  /// <summary>
  /// index Id
  /// </summary>
  [XmlAttribute("id")]
  public int Id { set; get; }

  /// <summary>
  /// index key
  /// </summary>
  [StringLength(50)]
  [XmlAttribute("key")]
  public string Key { set; get; }

  /// <summary>
  /// index dataType
  /// </summary>
  [StringLength(20)]
  [XmlAttribute("datatype")]
  public AttributeDataType DataType { set; get; }

  /// <summary>
  /// Value
  /// </summary>
  [XmlIgnore]
  public string Value { set; get; }

  /// <summary>
  /// These tokens are compared against the upper-cased value to detect text that already holds
  /// CDATA markup.
  /// </summary>
  private const string _coCDATATokenOpen = "<![CDATA[";
  private const string _coCDATATokenClose = "]]>";

  /// <summary>
  /// The getter chooses the output form. Null is written as a text node. A value containing a CDATA
  /// opening token, in any case, is written as escaped text, because CDATA sections cannot nest.
  /// Any other value goes into a CDATA section, so markup characters in it need no escaping.
  /// </summary>
  [XmlTextAttribute()]
  public XmlNode[] CDataContent
  {
   get
   {
    var doc = new XmlDocument();
    if (this.Value == null)
    {
     return (new XmlNode[] { doc.CreateTextNode(this.Value) });
    }
    else if (this.Value.ToUpper().Contains(_coCDATATokenOpen))
    {
     // Reading the property also rewrites Value, turning a lower-case "<![cdata[" into upper case;
     // other mixed-case spellings are left unchanged.
     Value = Value.Replace(_coCDATATokenOpen.ToLower(), _coCDATATokenOpen);
     return (new XmlNode[] { doc.CreateTextNode(this.Value) });
    }
    else
    {
     return (new XmlNode[] { doc.CreateCDataSection(this.Value) });
    }
   }
   set
   {
    if (value == null)
    {
     this.Value = null;
    }
    else
    {
     // Deserialization must supply exactly one text node; zero or several nodes throw, and null
     // clears Value.
     if (!(value.Length == 1))
     {
      throw new System.InvalidOperationException(string.Format("Invalid array length {0}", value.Length));
     }
     this.Value = value[0].Value;
    }
   }
  }

  [XmlIgnore]
  public NodeData Container { get; set; } = null;

  [XmlAttribute("action")]
  public AttributeAction Action { set; get; }
 }
}
