/*
 * Pairs one session's oid, key, active value and timestamps with the oid, key and name of its
 * user, as plain auto-properties.
 */
using System;

namespace Brabenia.Domain.Entities
{
	public class MvSession
	{
		#region Properties (8) 

		public int SessionOid { get; set; }
		public string SessionKey { get; set; }
		public int UserOid { get; set; }
		public string UserKey { get; set; }
		public string UserName { get; set; }
		public int SessionActive { get; set; }
		public DateTime SessionCreated { get; set; }
		public DateTime SessionModified { get; set; }

		#endregion Properties 
	}
}
