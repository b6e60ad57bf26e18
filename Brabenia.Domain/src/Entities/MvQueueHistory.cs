/*
 * Records one queue history entry for a node and nesting: its workflow, step and queue, the
 * sending and receiving users, and when it was created, all as auto-properties.
 */
using System;

namespace Brabenia.Domain.Entities
{
	public class MvQueueHistory
	{
		#region Properties (16) 

		public int NodeOid { get; set; }
		public int NestingOid { get; set; }
		public int QueueOid { get; set; }
		public Boolean? NestingActive { get; set; }
		public Int32? WorkflowOid { get; set; }
		public string WorkflowName { get; set; }
		public string WorkflowKey { get; set; }
		public string QueueName { get; set; }
		public string StepKey { get; set; }
		public Int32? StepOid { get; set; }
		public string StepName { get; set; }
		public string UserNameFrom { get; set; }
		public int UserOidFrom { get; set; }
		/// <summary>
		/// UserOidTo, WorkflowOid and StepOid are nullable while UserOidFrom is not, so a record
		/// can lack a receiving user, a workflow or a step.
		/// </summary>
		public Int32? UserOidTo { get; set; }
		public string UserNameTo { get; set; }
		public DateTime Created { get; set; }

		#endregion Properties 
	}
}
