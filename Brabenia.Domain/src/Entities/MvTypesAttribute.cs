/*
 * Holds one type together with at most one set of attribute definition fields. The type's key,
 * name, class, display, icon, search, author, editor and timestamp values are non-nullable. The Ad
 * and Tad fields, TypeActive, and the attribute key, name and DataType may be null, so a type with
 * no attribute data still fits. There are only auto-properties and no interface.
 */
using System;

namespace Brabenia.Domain.Entities
{
	public class MvTypesAttribute
	{
		#region Properties (51) 

		public int ActiveFull { get; set; }
		public int TypeOid { get; set; }
		public string TypeKey { get; set; }
		public string TypeName { get; set; }
		public int ActiveClass { get; set; }
		public int ActiveType { get; set; }
		public int ClassOid { get; set; }
		public string ClassKey { get; set; }
		public string ClassName { get; set; }
		public string DisplayKey { get; set; }
		public int Sequence { get; set; }
		public string IconSrc { get; set; }
		public string TreeIconSrc { get; set; }
		public string Href { get; set; }
		public byte WorkUnit { get; set; }
		public int Searchable { get; set; }
		public int SearchTarget { get; set; }
		public int TypeAuthorOid { get; set; }
		public string TypeAuthorKey { get; set; }
		public string TypeAuthorName { get; set; }
		public int TypeEditorOid { get; set; }
		public string TypeEditorKey { get; set; }
		public string TypeEditorName { get; set; }
		/// <summary>
		/// TypeCreated and TypeModified read DateTime.MinValue when never set, while AdCreated,
		/// AdModified, TadCreated and TadModified read null. An unset date is therefore tested
		/// differently on each side.
		/// </summary>
		public DateTime TypeCreated { get; set; }
		public DateTime TypeModified { get; set; }
		public System.Nullable<int> AdOid { get; set; }
		public System.Nullable<int> AdActive { get; set; }
		public System.Nullable<int> TadActive { get; set; }
		/// <summary>
		/// TypeActive is nullable even though ActiveType above is a plain int, and
		/// GetValueOrDefault() reads a null TypeActive as 0.
		/// </summary>
		public System.Nullable<int> TypeActive { get; set; }
		public System.Nullable<int> AdActiveFull { get; set; }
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
		public System.Nullable<DateTime> AdCreated { get; set; }
		public System.Nullable<DateTime> AdModified { get; set; }
		public string DataType { get; set; }
		public System.Nullable<int> TadAuthorOid { get; set; }
		public string TadAuthorKey { get; set; }
		public string TadAuthorName { get; set; }
		public System.Nullable<int> TadEditorOid { get; set; }
		public string TadEditorKey { get; set; }
		public string TadEditorName { get; set; }
		public System.Nullable<DateTime> TadCreated { get; set; }
		public System.Nullable<DateTime> TadModified { get; set; }

		#endregion Properties 
	}
}
