/*
 * Collects nodes and an optional shared list of locations under a "nodesContext" root, and
 * serializes them with GetXml. Node creation and lookups are forwarded to the NodesData bag built
 * in the constructor.
 */
using Brabenia.Domain.Common.Extensions;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Serialization
{
 [XmlRootAttribute("nodesContext")]
 public class NodesContext
 {
  #region [ Constructor(s) ]
  public NodesContext()
  {
   this.Nodes = new NodesData();
  }
  #endregion

  [XmlArrayAttribute("nodes")]
  [XmlArrayItemAttribute("n")]
  public NodesData Nodes { set; get; }

  [XmlArrayAttribute("locations")]
  [XmlArrayItemAttribute("l")]
  public LocationsData CommonLocations { set; get; }

  public LocationData AddCommonLocation(int id, LocationAction action = LocationAction.Copy, bool updateSecurity = false)
  {
   // CommonLocations is created on first use, so a context without common locations has a null
   // list and no "locations" element in its XML.
   if (this.CommonLocations == null)
    this.CommonLocations = new LocationsData();

   return this.CommonLocations.AddLocation(id, action, updateSecurity);
  }



  public NodeData AddNode(string typeKey, string name = null, string key = null, int typeID = -1)
  {
   return this.Nodes.AddNode(typeKey, name, key, typeID);
  }

  public string GetXml(){ return this.ToXml(); }

  /// <summary>
  /// extendedSearch defaults to true here, so Name matches count unless the caller turns them off.
  /// </summary>
  public bool Exists(string typeKey, string key, bool extendedSearch = true)
  {
   return this.Nodes.Exists(typeKey, key, extendedSearch);
  }
  public bool Exists(int typeId, string key, bool extendedSearch = true)
  {
   return this.Nodes.Exists(typeId, key, extendedSearch);
  }
 }
}
