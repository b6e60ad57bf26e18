/*
 * Holds the parent-side counterpart of MvNestingsChild: a ChildOid, the parent's key, name, type,
 * class, icon and creation data, the Nes fields with their own creation and edit stamps, and the
 * eight Ned fields. It has only auto-properties. Implementing Security.IAccessControlParent lets
 * it go wherever that interface is taken.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Brabenia.Domain.Entities
{
	public class MvNestingsContainer : Security.IAccessControlParent
	{
		#region Properties (44) 

		/// <summary>
		/// ChildOid is the only child-side value here; every other property describes the parent or
		/// the Nes and Ned fields.
		/// </summary>
		public int ChildOid { get; set; }
		public int ParentOid { get; set; }
		public int ParentActive { get; set; }
		public string ParentKey { get; set; }
		public string ParentName { get; set; }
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
		public int ParentTypeSequence { get; set; }
		public int ParentClassOid { get; set; }
		public string ParentClassKey { get; set; }
		public string ParentClassName { get; set; }
		public string ParentIconSrc { get; set; }
		public string ParentTreeIconSrc { get; set; }
		public string ParentHref { get; set; }
		public Byte ParentWorkUnit { get; set; }
		public int ParentSearchable { get; set; }
		public int ParentSearchTarget { get; set; }
		/// <summary>
		/// Only NesParentFullActive appears here, where MvNestingsChild carries NesChildFullActive
		/// instead. The other Nes and Ned fields match that class by name and type.
		/// </summary>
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

		#endregion Properties 
	}
}
