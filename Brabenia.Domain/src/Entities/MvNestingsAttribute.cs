/*
 * Carries one flattened record that pairs a parent and a child entry with the Nes and Ned fields
 * that connect them. Each side has its key, name, type, class, creation info and optional
 * attribute data. There are only auto-properties and no logic, so every value is whatever the code
 * filling it assigned. One instance can be handed to code that expects either
 * Security.IAccessControlParent or Security.IAccessControlChild. The Parent and Child blocks use
 * the same suffixes and types, so code written for one side carries over to the other by swapping
 * the prefix.
 */
using System;

namespace Brabenia.Domain.Entities
{
	/// <summary>
	/// Implementing both access-control interfaces lets the same object answer as parent and as
	/// child. Any interface member is met by one of the auto-properties below, so renaming a
	/// property breaks the build if an interface names it.
	/// </summary>
	public class MvNestingsAttribute : Security.IAccessControlParent, Security.IAccessControlChild
	{
		#region Properties (118) 

		/// <summary>
		/// From here to ParentSearchTarget every value type is non-nullable. An instance never
		/// filled in reads ParentOid as 0 and ParentCreationInfoCreated as DateTime.MinValue, and
		/// its strings read null, so an unset value can't be told from a stored 0 or MinValue.
		/// </summary>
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
		/// <summary>
		/// Byte holds only 0 to 255. An int source needs an explicit cast, and in an unchecked
		/// context (byte)256 stores 0.
		/// </summary>
		public Byte ParentWorkUnit { get; set; }
		public int ParentSearchable { get; set; }
		public int ParentSearchTarget { get; set; }
		/// <summary>
		/// ParentAdOid through ParentAttributeValueEditorName are nullable or reference types, so a
		/// record can carry the parent without any attribute data. Reading .Value on a null one
		/// throws InvalidOperationException, and GetValueOrDefault() turns null into 0; for
		/// example, a null ParentTadEncrypted then reads the same as a stored 0.
		/// </summary>
		public System.Nullable<int> ParentAdOid { get; set; }
		public System.Nullable<int> ParentAdActive { get; set; }
		public System.Nullable<int> ParentAdOnNode { get; set; }
		public System.Nullable<int> ParentAdSearchable { get; set; }
		public System.Nullable<int> ParentAdSequence { get; set; }
		public System.Nullable<int> ParentTadOid { get; set; }
		public string ParentTadDisplayName { get; set; }
		public System.Nullable<int> ParentTadEncrypted { get; set; }
		public string ParentTadDefaultValue { get; set; }
		public System.Nullable<int> ParentTadActive { get; set; }
		public System.Nullable<int> ParentTadSequence { get; set; }
		public System.Nullable<int> ParentAttributeActive { get; set; }
		public string ParentAttributeKey { get; set; }
		public string ParentAttributeName { get; set; }
		public string ParentAttributeDataType { get; set; }
		public System.Nullable<int> ParentAttributeValueOid { get; set; }
		public System.Nullable<int> ParentAttributeValueActive { get; set; }
		public System.Nullable<int> ParentAttributeValueEncrypted { get; set; }
		public string ParentAttributeValueContent { get; set; }
		public System.Nullable<DateTime> ParentAttributeValueCreated { get; set; }
		public System.Nullable<DateTime> ParentAttributeValueModified { get; set; }
		public System.Nullable<int> ParentAttributeValueAuthorOid { get; set; }
		public string ParentAttributeValueAuthorKey { get; set; }
		public string ParentAttributeValueAuthorName { get; set; }
		public System.Nullable<int> ParentAttributeValueEditorOid { get; set; }
		public string ParentAttributeValueEditorKey { get; set; }
		public string ParentAttributeValueEditorName { get; set; }
		/// <summary>
		/// MvNestingsChild and MvNestingsContainer each carry only one of NesChildFullActive and
		/// NesParentFullActive, but this record holds both. It omits their NesCreated, NesModified
		/// and author or editor fields, while the eight Ned fields match theirs by name and type.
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
		/// <summary>
		/// ChildOid to ChildSearchTarget have the same names and types as in MvNestingsChild, so a
		/// copy that pairs properties by name moves all of them across unchanged.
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
		/// <summary>
		/// The child attribute fields mirror ParentAdOid onward, so null handling written for the
		/// parent side applies here with the prefix swapped.
		/// </summary>
		public System.Nullable<int> ChildAdOid { get; set; }
		public System.Nullable<int> ChildAdActive { get; set; }
		public System.Nullable<int> ChildAdOnNode { get; set; }
		public System.Nullable<int> ChildAdSearchable { get; set; }
		public System.Nullable<int> ChildAdSequence { get; set; }
		public System.Nullable<int> ChildTadOid { get; set; }
		public string ChildTadDisplayName { get; set; }
		public System.Nullable<int> ChildTadEncrypted { get; set; }
		public string ChildTadDefaultValue { get; set; }
		public System.Nullable<int> ChildTadActive { get; set; }
		public System.Nullable<int> ChildTadSequence { get; set; }
		public System.Nullable<int> ChildAttributeActive { get; set; }
		public string ChildAttributeKey { get; set; }
		public string ChildAttributeName { get; set; }
		public string ChildAttributeDataType { get; set; }
		public System.Nullable<int> ChildAttributeValueOid { get; set; }
		public System.Nullable<int> ChildAttributeValueActive { get; set; }
		public System.Nullable<int> ChildAttributeValueEncrypted { get; set; }
		public string ChildAttributeValueContent { get; set; }
		public System.Nullable<DateTime> ChildAttributeValueCreated { get; set; }
		public System.Nullable<DateTime> ChildAttributeValueModified { get; set; }
		public System.Nullable<int> ChildAttributeValueAuthorOid { get; set; }
		public string ChildAttributeValueAuthorKey { get; set; }
		public string ChildAttributeValueAuthorName { get; set; }
		public System.Nullable<int> ChildAttributeValueEditorOid { get; set; }
		public string ChildAttributeValueEditorKey { get; set; }
		public string ChildAttributeValueEditorName { get; set; }

		#endregion Properties 
	}
}
