/*
 * Describes one type as plain auto-properties: its key, name, active values, owning class, display
 * key, sequence, icon, link, work-unit and search values, author and editor data, and timestamps.
 * The fields match MvNode's type and class data, but here the type's own key and name are Key and
 * Name rather than TypeKey and TypeName.
 */
using System;

namespace Brabenia.Domain.Entities
{
	public class MvType
	{
		#region Properties (25) 

		public int Oid { get; set; }
		public string Key { get; set; }
		public string Name { get; set; }
		public int ActiveFull { get; set; }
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
		public int AuthorOid { get; set; }
		public string AuthorKey { get; set; }
		public string AuthorName { get; set; }
		public int EditoOid { get; set; }
		public string EditorKey { get; set; }
		public string EditorName { get; set; }
		public DateTime Created { get; set; }
		public DateTime Modified { get; set; }

		#endregion Properties 
	}
}
