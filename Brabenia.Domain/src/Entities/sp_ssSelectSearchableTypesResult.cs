/*
 * Result row describing a searchable type: ids, type and class keys and names, icon and link
 * sources, work unit, search flags, sequence, activity and audit fields.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectSearchableTypesResult
    {	
        public int iTypeID {get; set;}
        public int iClassID {get; set;}
        public string vchrTypeKey {get; set;}
        public string vchrName {get; set;}
        public string vchrIconSRC {get; set;}
        public string vchrTreeIconSRC {get; set;}
        public string vchrHREF {get; set;}
        /// <summary>
        /// This field is byte-typed, so its values must lie between 0 and 255.
        /// </summary>
        public byte iWorkUnit {get; set;}
        public int iSearchable {get; set;}
        public int iSearchTarget {get; set;}
        /// <summary>
        /// Nullable, so a type without a sequence still maps; the other numeric fields cannot hold
        /// null.
        /// </summary>
        public System.Nullable<int> iSequence {get; set;}
        public int iActive {get; set;}
        public System.DateTime dtCreated {get; set;}
        public System.DateTime dtModified {get; set;}
        public int iCreatedByID {get; set;}
        public int iModifiedByID {get; set;}
        public string vchrClassKey {get; set;}
        public string vchrClassName {get; set;}

        public sp_ssSelectSearchableTypesResult()
        {
        }
    }
}
