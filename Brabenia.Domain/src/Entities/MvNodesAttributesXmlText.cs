/*
 * Carries the same entry fields as MvNode plus one XmlValues string. The active, work-unit and
 * search values are typed as bool, and the access-control id is named AccessControlOid. It has
 * only auto-properties and implements no interface.
 */
using System;

namespace Brabenia.Domain.Entities
{
	public  class MvNodesAttributesXmlText
	{
		#region Properties (31) 

		public int Oid { get; set; }
		public string Key { get; set; }
		public string Name { get; set; }
		/// <summary>
		/// C# has no implicit conversion from int or byte to bool, so filling these from MvNode's
		/// values needs an explicit comparison or Convert.ToBoolean, which maps 0 to false and any
		/// other number to true.
		/// </summary>
		public bool ActiveFull { get; set; }
		public bool ActiveClass { get; set; }
		public bool ActiveType { get; set; }
		public bool ActiveNode { get; set; }
		public int AccessControlOid { get; set; }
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
		public bool WorkUnit { get; set; }
		public bool Searchable { get; set; }
		public bool SearchTarget { get; set; }
		public int AuthorOid { get; set; }
		public string AuthorKey { get; set; }
		public string AuthorName { get; set; }
		public int EditorOid { get; set; }
		public string EditorKey { get; set; }
		public string EditorName { get; set; }
		public string XmlValues { get; set; }

		#endregion Properties 
	}
}
