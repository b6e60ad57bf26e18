/*
 * Result row of queue history for a workflow key: each step's id, name, key and icon with its
 * workflow. It also holds optional node, queue, user and from-user data and a creation date.
 */
using System;

namespace Brabenia.Domain.Entities
{
    public class ssp_ssSelectQueueHistoryByWorkflowKeyResult
    {	
    	public int iStepID {get; set;}
		public string vchrStepName {get; set;}
		public string vchrStepKey {get; set;}
		public string vchrStepIconSRC {get; set;}
		public int iWorkflowID {get; set;}
		public string vchrWorkflowName {get; set;}
		public string vchrWorkflowKey {get; set;}
		/// <summary>
		/// Every field from here on is nullable, so a row can carry only step and workflow data.
		/// </summary>
		public Nullable<int> iNID {get; set;}
		public Nullable<int> iNIDActive {get; set;}
		public Nullable<int> iQueueID {get; set;}
		public Nullable<int> iQueueTypeID {get; set;}
		public string vchrQueueName {get; set;}
		public string vchrQueueIconSRC {get; set;}
		public Nullable<int> iUserID {get; set;}
		public string vchrUserName {get; set;}
		public Nullable<int> iFromUserID {get; set;}
		public string vchrFromUserName {get; set;}
		public Nullable<System.DateTime> dtCreated {get; set;}

        public ssp_ssSelectQueueHistoryByWorkflowKeyResult()
        {
        }
    }
}
