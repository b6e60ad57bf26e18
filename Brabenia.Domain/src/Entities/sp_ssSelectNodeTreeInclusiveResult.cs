/*
 * One node tree row with the level as text and number, an XPath string, then node, type and class
 * fields, icons, link, audit values and a timestamp string.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectNodeTreeInclusiveResult
{
    /// <summary>
    /// Every string here is declared non-nullable, and each starts as null until assigned.
    /// </summary>
    public string vchrNodeLevel { get; set; }
    /// <summary>
    /// iNodeLevel is the only nullable int in this class.
    /// </summary>
    public int? iNodeLevel { get; set; }
    public string vchrXPATH { get; set; }
    public int iNodeID { get; set; }
    public string vchrNodeKey { get; set; }
    public int iTypeID { get; set; }
    public string vchrName { get; set; }
    public int iActive { get; set; }
    public int iAccessControlID { get; set; }
    public DateTime dtCreated { get; set; }
    public DateTime dtModified { get; set; }
    public int iCreatedByID { get; set; }
    public int iModifiedByID { get; set; }
    public int iClassID { get; set; }
    public string vchrTypeKey { get; set; }
    public string vchrTypeName { get; set; }
    public string vchrIconSRC { get; set; }
    public string vchrTreeIconSRC { get; set; }
    public string vchrHREF { get; set; }
    public byte iWorkUnit { get; set; }
    public int iSearchable { get; set; }
    public int iSearchTarget { get; set; }
    public string vchrClassKey { get; set; }
    public string vchrClassName { get; set; }
    /// <summary>
    /// vchrTimeStamp is kept as a string, not a DateTime.
    /// </summary>
    public string vchrTimeStamp { get; set; }
}
