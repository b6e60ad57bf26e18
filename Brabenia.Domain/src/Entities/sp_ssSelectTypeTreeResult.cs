/*
 * Result row for a type tree: each type's level as text and number, XPath, primary, nesting
 * definition and repeat values. Then come the type's ids, keys, names, icons, link, display key,
 * search and sequence settings, activity, audit fields and a timestamp string.
 */
using System;

namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectTypeTreeResult
    {
        /// <summary>
        /// The level, primary, nesting and repeat fields are nullable, as are work unit and search
        /// settings; the type and class ids and the audit fields are not.
        /// </summary>
        public string vchrTypeLevel {get; set;}
        public Nullable<int> iTypeLevel {get; set;}
        public string vchrXPATH {get; set;}
        public Nullable<int> iPrimary {get; set;}
        public Nullable<int> iNestingDefinitionID {get; set;}
        public Nullable<int> iRepeat {get; set;}
        public int iTypeID {get; set;}
        public int iClassID {get; set;}
        public string vchrTypeKey {get; set;}
        public string vchrName {get; set;}
        public string vchrIconSRC {get; set;}
        public string vchrTreeIconSRC {get; set;}
        public string vchrHREF {get; set;}
        public string vchrDisplayKey {get; set;}
        public Nullable<byte> iWorkUnit {get; set;}
        public Nullable<int> iSearchable {get; set;}
        public Nullable<int> iSearchTarget {get; set;}
        public Nullable<int> iSequence {get; set;}
        public int iActive {get; set;}
        public System.DateTime dtCreated {get; set;}
        public System.DateTime dtModified {get; set;}
        public int iCreatedByID {get; set;}
        public int iModifiedByID {get; set;}
        public string vchrTimeStamp {get; set;}

        public sp_ssSelectTypeTreeResult()
        {
        }
    }
}
