/*
 * Carries one entry's key, name, four active values, class and type details, icon and link fields,
 * search values, and author and editor data as plain auto-properties. Implementing
 * Security.IAccessControl lets it be passed to code that takes that interface.
 */
using System;

namespace Brabenia.Domain.Entities
{
	public class MvNode : Security.IAccessControl
	{
		#region Properties (30) 

		public int Oid { get; set; }
		public string Key { get; set; }
		public string Name { get; set; }
		public int ActiveFull { get; set; }
		public int ActiveClass { get; set; }
		public int ActiveType { get; set; }
		public int ActiveNode { get; set; }
		/// <summary>
		/// No property here is named AccessControlOid as in MvNodesAttributesXmlText and
		/// MvNodesSearchLike, so a by-name copy from those classes leaves Acid at 0.
		/// </summary>
		public int Acid { get; set; }
		public DateTime Created { get; set; }
		public DateTime Modified { get; set; }
		public int ClassOid { get; set; }
		public string ClassKey { get; set; }
		public string ClassName { get; set; }
		public int TypeOid { get; set; }
		public string TypeKey { get; set; }
		public string TypeName { get; set; }
		public string TypeDisplayKey { get; set; }
		public int TypeSequence { get; set; }
		public string IconSrc { get; set; }
		public string TreeIconSrc { get; set; }
		public string Href { get; set; }
		public byte WorkUnit { get; set; }
		public int Searchable { get; set; }
		public int SearchTarget { get; set; }
		public int AuthorOid { get; set; }
		public string AuthorKey { get; set; }
		public string AuthorName { get; set; }
		public int EditorOid { get; set; }
		public string EditorKey { get; set; }
		public string EditorName { get; set; }

		#endregion Properties 
	}
}
