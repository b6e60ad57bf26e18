/*
 * Carries the same entry fields as MvNodesAttributesXmlText with two differences: the flag values
 * are Boolean? and may be null, and the icons are IconLarge and IconSmall instead of IconSrc and
 * TreeIconSrc. A JoinedValues string takes the place of XmlValues.
 */
using System;

namespace Brabenia.Domain.Entities
{
	public class MvNodesSearchLike
	{
		#region Properties (31) 

		public int Oid { get; set; }
		public string Key { get; set; }
		public string Name { get; set; }
		/// <summary>
		/// A null here is a third state beside true and false. Writing if (ActiveFull) does not
		/// compile, so test with == true or with GetValueOrDefault(), which reads null as false.
		/// </summary>
		public Boolean? ActiveFull { get; set; }
		public Boolean? ActiveClass { get; set; }
		public Boolean? ActiveType { get; set; }
		public Boolean? ActiveNode { get; set; }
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
		public string IconLarge { get; set; }
		public string IconSmall { get; set; }
		public string Href { get; set; }
		public Boolean? WorkUnit { get; set; }
		public Boolean? Searchable { get; set; }
		public Boolean? SearchTarget { get; set; }
		public int AuthorOid { get; set; }
		public string AuthorKey { get; set; }
		public string AuthorName { get; set; }
		public int EditorOid { get; set; }
		public string EditorKey { get; set; }
		public string EditorName { get; set; }
		public string JoinedValues { get; set; }

		#endregion Properties 
	}
}
