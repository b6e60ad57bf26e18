/*
 * Holds one detail view of an item. ForceLoad is a nullable bool, so unset (null) is distinct from
 * an explicit false.
 */
namespace Brabenia.WebUI.Shared.Views;

/// <summary>
/// One detail view of an item.
/// </summary>
public class ViewDetailDto
{
    public int Oid { get; set; }
    public string Name { get; set; }
    public string Key { get; set; }
    public int ChildOid { get; set; }
    public string Region { get; set; }
    public string Xpath { get; set; }
    public string XpathDirection { get; set; }
    public string XpathKind { get; set; }
    public string Alias { get; set; }
    public bool? ForceLoad { get; set; }
}
