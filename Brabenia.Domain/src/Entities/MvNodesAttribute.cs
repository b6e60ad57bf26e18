/*
 * Holds one entry together with at most one set of attribute fields. The entry's own key, name,
 * class, type, icon, search and author values are non-nullable. ActiveAttribute, ActiveValue and
 * everything from AdOid on may be null, so an entry without attribute data still fits. There are
 * only auto-properties and no interface.
 */
using System;

namespace Brabenia.Domain.Entities
{
	public  class MvNodesAttribute
	{
		#region Properties (48) 

		public int ActiveFull { get; set; }
		public int ActiveNode { get; set; }
		/// <summary>
		/// These two are nullable while ActiveFull and ActiveNode are not; GetValueOrDefault()
		/// reads a null here as 0, the same as a stored 0.
		/// </summary>
		public System.Nullable<int> ActiveAttribute { get; set; }
		public System.Nullable<int> ActiveValue { get; set; }
		public int Oid { get; set; }
		public string Key { get; set; }
		public string Name { get; set; }
		public int ClassOid { get; set; }
		public string ClassKey { get; set; }
		public string ClassName { get; set; }
		public int TypeOid { get; set; }
		public string TypeKey { get; set; }
		public string TypeName { get; set; }
		public int TypeSequence { get; set; }
		public int AccessControlOid { get; set; }
		public DateTime Created { get; set; }
		public DateTime Modified { get; set; }
		public int AuthorOid { get; set; }
		public int EditorOid { get; set; }
		public string IconSrc { get; set; }
		public string TreeIconSrc { get; set; }
		public string Href { get; set; }
		public byte WorkUnit { get; set; }
		public int Searchable { get; set; }
		public int SearchTarget { get; set; }
		/// <summary>
		/// Compared with the attribute blocks in MvNestingsAttribute, this block has no AdActive,
		/// TadActive, AttributeActive or AttributeValueActive, so a by-name copy from there drops
		/// those values.
		/// </summary>
		public System.Nullable<int> AdOid { get; set; }
		public System.Nullable<int> AdOnNode { get; set; }
		public System.Nullable<int> AdSearchable { get; set; }
		public System.Nullable<int> AdSequence { get; set; }
		public System.Nullable<int> TadOid { get; set; }
		public string TadDisplayName { get; set; }
		public System.Nullable<int> TadEncrypted { get; set; }
		public string TadDefaultValue { get; set; }
		public System.Nullable<int> TadSequence { get; set; }
		public string AttributeKey { get; set; }
		public string AttributeName { get; set; }
		public string AttributeDataType { get; set; }
		public System.Nullable<int> AttributeValueOid { get; set; }
		public System.Nullable<int> AttributeValueEncrypted { get; set; }
		public string AttributeValueContent { get; set; }
		public System.Nullable<DateTime> AttributeValueCreated { get; set; }
		public System.Nullable<DateTime> AttributeValueModified { get; set; }
		public System.Nullable<int> AttributeValueAuthorOid { get; set; }
		public string AttributeValueAuthorKey { get; set; }
		public string AttributeValueAuthorName { get; set; }
		public System.Nullable<int> AttributeValueEditorOid { get; set; }
		public string AttributeValueEditorKey { get; set; }
		public string AttributeValueEditorName { get; set; }

		#endregion Properties 
	}
}
