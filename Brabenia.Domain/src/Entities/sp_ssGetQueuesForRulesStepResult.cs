/*
 * Holds one row whose first ten properties match the first ten of sp_ssFindAncestorsByXPathResult
 * in name, type and order, followed by iUserID and two nullable user strings.
 */
using System;


namespace Brabenia.Domain.Entities
{
    public class sp_ssGetQueuesForRulesStepResult
    {
        public int iNodeID { get; set; }

        public string? vchrNodeKey { get; set; }

        public int iTypeID { get; set; }

        public string? vchrName { get; set; }

        public int iActive { get; set; }

        public int iAccessControlID { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so it reads DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime dtCreated { get; set; }

        public DateTime dtModified { get; set; }

        public int iCreatedByID { get; set; }

        public int iModifiedByID { get; set; }

        public int iUserID { get; set; }

        public string? vchrUserName { get; set; }

        public string? vchrUserKey { get; set; }
    }
}
