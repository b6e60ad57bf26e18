/*
 * Pairs a parent type and a child type, each with its type and class oid, key and name, alongside
 * the pairing's own Oid, active values, ordering, display name and author, editor and timestamp
 * fields. It holds only auto-properties and implements no interface.
 */
using System;

namespace Brabenia.Domain.Entities
{
	public class MvNestingsDefinition
	{
		#region Properties (25) 

		public int ParentTypeOid { get; set; }
		public string ParentTypeKey { get; set; }
		public string ParentTypeName { get; set; }
		public int ChildTypeOid { get; set; }
		public string ChildTypeKey { get; set; }
		public string ChildTypeName { get; set; }
		public string ParentClassKey { get; set; }
		public string ChildClassKey { get; set; }
		public int ParentClassOid { get; set; }
		public int ChildClassOid { get; set; }
		public string ParentClassName { get; set; }
		public string ChildClassName { get; set; }
		public int ActiveFull { get; set; }
		/// <summary>
		/// Active through DisplayName carry the Ned field names of MvNestingsChild without the Ned
		/// prefix, with the same int or string types.
		/// </summary>
		public int Active { get; set; }
		public int Oid { get; set; }
		public int MaxInstances { get; set; }
		public int NumSpawn { get; set; }
		public int Sequence { get; set; }
		public int Primary { get; set; }
		public int Container { get; set; }
		public string DisplayName { get; set; }
		public System.DateTime Created { get; set; }
		public System.DateTime Modified { get; set; }
		public int AuthorOid { get; set; }
		public int EditorOid { get; set; }

		#endregion Properties 
	}
}
