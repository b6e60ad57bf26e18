/*
 * Wraps a LocationsData bag under a "locationsContext" root so that location entries can be added,
 * checked by id and serialized to XML; all of the work is delegated to the bag.
 */
using Brabenia.Domain.Common.Extensions;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Serialization
{
 [XmlRootAttribute("locationsContext")]
 public class LocationsContext
 {
  #region [ Constructor(s) ]
  public LocationsContext()
  {
   this.Locations = new LocationsData();
  }
  #endregion

  [XmlArrayAttribute("locations")]
  [XmlArrayItemAttribute("l")]
  public LocationsData Locations { set; get; }


  public LocationData AddLocation(int id, LocationAction action = LocationAction.Copy, bool updateSecurity = false)
  {
   return this.Locations.AddLocation(id, action, updateSecurity);
  }

  public string GetXml() { return this.ToXml(); }

  public bool Exists(int id)
  {
   return Locations.Exists(id);
  }
 }
}
