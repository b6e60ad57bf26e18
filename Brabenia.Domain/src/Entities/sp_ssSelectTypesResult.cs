/*
 * Result row for a type: ids, type key, name, icons, link, display key, work unit, search and
 * sequence settings, and activity and audit fields. It also holds the creating and modifying
 * users' names and keys and the class name and key.
 */
using System;

namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectTypesResult
    {
        public int iTypeID {get; set;}
        public int iClassID {get; set;}
        public string vchrTypeKey {get; set;}
        public string vchrName {get; set;}
        public string vchrIconSRC {get; set;}
        public string vchrTreeIconSRC {get; set;}
        public string vchrHREF {get; set;}
        public string vchrDisplayKey {get; set;}
        /// <summary>
        /// Work unit, search and sequence values are nullable here, while iActive and the audit ids
        /// cannot be null.
        /// </summary>
        public Nullable<byte> iWorkUnit {get; set;}
        public Nullable<int> iSearchable {get; set;}
        public Nullable<int> iSearchTarget {get; set;}
        public Nullable<int> iSequence {get; set;}
        public int iActive {get; set;}
        public System.DateTime dtCreated {get; set;}
        public System.DateTime dtModified {get; set;}
        public int iCreatedByID {get; set;}
        public int iModifiedByID {get; set;}
        public string vchrCreatedByName {get; set;}
        public string vchrCreatedByKey {get; set;}
        public string vchrModifiedByName {get; set;}
        public string vchrModifiedByKey {get; set;}
        public string vchrClassName {get; set;}
        public string vchrClassKey {get; set;}

        public sp_ssSelectTypesResult()
        {
        }
    }
}
