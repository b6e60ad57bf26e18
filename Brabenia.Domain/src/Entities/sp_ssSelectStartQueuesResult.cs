/*
 * Result row for the start queues list: queue, queue type, step and workflow ids with workflow and
 * step names. These are followed by the same node, type and class columns as a single start queue
 * row.
 */
using System;

namespace Brabenia.Domain.Entities
{
	public class sp_ssSelectStartQueuesResult
	{	
		/// <summary>
		/// The four leading ids are nullable, so a node row with no queue, step or workflow still
		/// maps, while iNodeID cannot be null.
		/// </summary>
		public Nullable<int> iQueueID { get; set; }
		public Nullable<int> iQueueTypeID { get; set; }
		public Nullable<int> iStepID { get; set; }
		public Nullable<int> iWorkflowID { get; set; }
		public string vchrWorkflowName { get; set; }
		public string vchrStepName { get; set; }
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
		public byte iWorkUnit { get; set; }
		public int iSearchable { get; set; }
		public int iSearchTarget { get; set; }
		public string vchrClassKey { get; set; }
		public string vchrClassName { get; set; }
		
        public sp_ssSelectStartQueuesResult()
        {
        }
    }
}
