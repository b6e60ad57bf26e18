/*
 * Declares a flat record of one nesting link. Parent-prefixed members describe one node,
 * Child-prefixed members describe another with the same set of fields, and the Nes and Ned members
 * between them describe the link itself. The class implements IAccessControlParent and
 * IAccessControlChild from Brabenia.Domain.Security, so one instance can be passed wherever either
 * interface is expected. It only stores values, and no member computes, validates or keeps the two
 * sides consistent.
 */
using Brabenia.Domain.Security;

namespace Brabenia.Domain.Entities;

/// <summary>
/// Because both interfaces sit on this one type, renaming or removing a member can break either
/// contract, and the interfaces decide which members each one needs.
/// </summary>
public class MvNesting : IAccessControlParent, IAccessControlChild
{
    public int ParentOid { get; set; }
    public int ParentActive { get; set; }
    public string ParentKey { get; set; }
    public string ParentName { get; set; }
    public int ParentAcOid { get; set; }
    /// <summary>
    /// The CreationInfo dates are non-nullable DateTime and read DateTime.MinValue if never set.
    /// All strings here lack initializers and start as null.
    /// </summary>
    public DateTime ParentCreationInfoCreated { get; set; }
    public DateTime ParentCreationInfoModified { get; set; }
    public int ParentCreationInfoAuthorOid { get; set; }
    public string ParentCreationInfoAuthorKey { get; set; }
    public string ParentCreationInfoAuthorName { get; set; }
    public int ParentCreationInfoEditorOid { get; set; }
    public string ParentCreationInfoEditorKey { get; set; }
    public string ParentCreationInfoEditorName { get; set; }
    public int ParentTypeOid { get; set; }
    public string ParentTypeKey { get; set; }
    public string ParentTypeName { get; set; }
    public int ParentTypeSequence { get; set; }
    public int ParentClassOid { get; set; }
    public string ParentClassKey { get; set; }
    public string ParentClassName { get; set; }
    public string ParentIconSrc { get; set; }
    public string ParentTreeIconSrc { get; set; }
    public string ParentHref { get; set; }
    /// <summary>
    /// ParentWorkUnit and ChildWorkUnit are bytes, so each is limited to 0 to 255.
    /// </summary>
    public byte ParentWorkUnit { get; set; }
    public int ParentSearchable { get; set; }
    public int ParentSearchTarget { get; set; }
    /// <summary>
    /// NesChildFullActive and NesParentFullActive are separate int values, one per side, and
    /// neither is derived here from ParentActive or ChildActive.
    /// </summary>
    public int NesChildFullActive { get; set; }
    public int NesParentFullActive { get; set; }
    public int NesOid { get; set; }
    public int NesActive { get; set; }
    public DateTime NesCreated { get; set; }
    public DateTime NesModified { get; set; }
    public int NesAuthorOid { get; set; }
    public string NesAuthorName { get; set; }
    public int NesEditorOid { get; set; }
    public string NesEditorName { get; set; }
    public int NedOid { get; set; }
    public int NedMaxInstances { get; set; }
    public int NedNumSpawn { get; set; }
    public int NedSequence { get; set; }
    public int NedPrimary { get; set; }
    public int NedContainer { get; set; }
    public string NedDisplayName { get; set; }
    public int NedActive { get; set; }
    public int ChildOid { get; set; }
    public string ChildKey { get; set; }
    public string ChildName { get; set; }
    /// <summary>
    /// ChildActive comes after ChildName, while ParentActive comes right after ParentOid, so the
    /// member order differs between the two sides even though the set of members matches.
    /// </summary>
    public int ChildActive { get; set; }
    public int ChildAcOid { get; set; }
    public DateTime ChildCreationInfoCreated { get; set; }
    public DateTime ChildCreationInfoModified { get; set; }
    public int ChildCreationInfoAuthorOid { get; set; }
    public string ChildCreationInfoAuthorKey { get; set; }
    public string ChildCreationInfoAuthorName { get; set; }
    public int ChildCreationInfoEditorOid { get; set; }
    public string ChildCreationInfoEditorKey { get; set; }
    public string ChildCreationInfoEditorName { get; set; }
    public int ChildTypeOid { get; set; }
    public string ChildTypeKey { get; set; }
    public string ChildTypeName { get; set; }
    public int ChildTypeSequence { get; set; }
    public int ChildClassOid { get; set; }
    public string ChildClassKey { get; set; }
    public string ChildClassName { get; set; }
    public string ChildIconSrc { get; set; }
    public string ChildTreeIconSrc { get; set; }
    public string ChildHref { get; set; }
    public byte ChildWorkUnit { get; set; }
    public int ChildSearchable { get; set; }
    public int ChildSearchTarget { get; set; }
}
