using System;

namespace Brabenia.Domain.Entities;

public class mp_GetContainersNodesResult
{
    public int ParentOid { get; set; }
    public int ParentActive { get; set; }
    public string ParentKey { get; set; }
    public string ParentName { get; set; }
    /// <summary>
    /// An unset instance reads 0 here, as for every non-nullable int in this class.
    /// </summary>
    public int ParentAcOid { get; set; }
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
    public int ParentClassOid { get; set; }
    public string ParentClassKey { get; set; }
    public string ParentClassName { get; set; }
    public string ParentIconSrc { get; set; }
    public string ParentTreeIconSrc { get; set; }
    public string ParentHRef { get; set; }
    public byte ParentWorkUnit { get; set; }
    public int ParentSearchable { get; set; }
    public int ParentSearchTarget { get; set; }
    /// <summary>
    /// Unlike mp_GetChildrenNodesResult, no Nes* creation or edit properties follow.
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
}
