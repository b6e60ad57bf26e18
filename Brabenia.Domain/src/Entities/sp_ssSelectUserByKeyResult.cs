/*
 * Result row for a user looked up by key, using the same node shape as the other node rows. It
 * holds id, key, name, activity, access control, audit fields, and type and class details.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectUserByKeyResult
    {	
    	public int iNodeID { get; set; }
		public string vchrNodeKey { get; set; }
		public int iTypeID { get; set; }
		public string vchrName { get; set; }
		public int iActive { get; set; }
		public int iAccessControlID { get; set; }
		public System.DateTime dtCreated { get; set; }
		public System.DateTime dtModified { get; set; }
		public int iCreatedByID { get; set; }
		public int iModifiedByID { get; set; }
		public int iClassID { get; set; }
		public string vchrTypeKey { get; set; }
		public string vchrTypeName { get; set; }
		public string vchrIconSRC { get; set; }
		public string vchrTreeIconSRC { get; set; }
		public string vchrHREF { get; set; }
		/// <summary>
		/// This field is a byte, so only values from 0 to 255 fit.
		/// </summary>
		public byte iWorkUnit { get; set; }
		public int iSearchable { get; set; }
		public int iSearchTarget { get; set; }
		public string vchrClassKey { get; set; }
		public string vchrClassName { get; set; }

        public sp_ssSelectUserByKeyResult()
        {
        }
    }
}
