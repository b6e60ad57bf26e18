namespace Brabenia.WebUI.Shared.Common;

/// <summary>
/// One attribute of a node. Value is text whatever the DataType, so a client parses it
/// according to DataType.
/// </summary>
public class AttributeDto
{
    public int Oid { get; set; }
    public string Key { get; set; }
    public string DataType { get; set; }
    public string Name { get; set; }
    public string Alias { get; set; }
    public string Value { get; set; }
    public int NodeOid { get; set; }
    public int Sequence { get; set; }
}
