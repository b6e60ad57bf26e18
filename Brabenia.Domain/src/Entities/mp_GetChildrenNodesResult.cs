/*
 * Holds one flat row describing a child node together with the Nes* and Ned* values that link it,
 * as plain get/set properties with no logic. The Child* properties carry the child's identity,
 * type, class, icons, link, search settings, and creation and edit info. The Nes* properties
 * appear twice: flags at the top and creation and edit info at the bottom.
 */
using System;

namespace Brabenia.Domain.Entities;

public class mp_GetChildrenNodesResult
{
    /// <summary>
    /// These twelve Nes* and Ned* properties appear in the same order in
    /// mp_GetContainersNodesResult, which pairs them with Parent* instead of Child* properties.
    /// </summary>
    public int NesChildFullActive { get; set; }
    public int NesParentFullActive { get; set; }
    public int NesOid { get; set; }
    public int NesActive { get; set; }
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
    public int ChildActive { get; set; }
    public int ChildAcOid { get; set; }
    /// <summary>
    /// Non-nullable, so an unset instance reads DateTime.MinValue rather than null.
    /// </summary>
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
    public int ChildClassOid { get; set; }
    public string ChildClassKey { get; set; }
    public string ChildClassName { get; set; }
    public string ChildIconSrc { get; set; }
    public string ChildTreeIconSrc { get; set; }
    public string ChildHRef { get; set; }
    /// <summary>
    /// A byte, so it holds only 0 to 255.
    /// </summary>
    public byte ChildWorkUnit { get; set; }
    public int ChildSearchable { get; set; }
    public int ChildSearchTarget { get; set; }
    public DateTime NesCreated { get; set; }
    public DateTime NesModified { get; set; }
    public int NesAuthorOid { get; set; }
    public string NesAuthorName { get; set; }
    public int NesEditorOid { get; set; }
    public string NesEditorName { get; set; }
}
