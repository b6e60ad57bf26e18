/*
 * Holds one child-side record: the ParentOid it sits under, the Nes fields with their creation and
 * edit stamps, the eight Ned fields, and the child's own key, name, type, class, icon and creation
 * data. There are only auto-properties. Implementing Security.IAccessControlChild lets code that
 * takes that interface accept it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Brabenia.Domain.Entities
{
	public class MvNestingsChild : Security.IAccessControlChild
	{
		#region Properties (44) 

		public int ParentOid { get; set; }
		public int NesChildFullActive { get; set; }
		public int NesOid { get; set; }
		public int NesActive { get; set; }
		/// <summary>
		/// NesCreated and NesModified are non-nullable, so an unset record reads DateTime.MinValue
		/// here rather than null.
		/// </summary>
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
		/// <summary>
		/// ChildOid to ChildSearchTarget have the same 26 names and types as in
		/// MvNestingsAttribute, so a by-name copy between the two fills every one of them.
		/// </summary>
		public int ChildOid { get; set; }
		public string ChildKey { get; set; }
		public string ChildName { get; set; }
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
		public Byte ChildWorkUnit { get; set; }
		public int ChildSearchable { get; set; }
		public int ChildSearchTarget { get; set; }

		#endregion Properties 
	}
}
