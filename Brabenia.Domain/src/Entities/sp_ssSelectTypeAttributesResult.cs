/*
 * Result row tying an attribute definition to a type: link id, definition and type ids, display
 * name, default value, sequence, data type, attribute and type keys, and audit fields.
 */
using System;

namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectTypeAttributesResult
    {	
        public int iTypeAttributeDefinitionID {get; set;}
        public int iAttributeDefinitionID {get; set;}
        public int iTypeID {get; set;}
        public string vchrDisplayName {get; set;}
        /// <summary>
        /// This is the only nullable field; every other int field must carry a value.
        /// </summary>
        public Nullable<int> iEncrypted {get; set;}
        public string vchrDefaultValue {get; set;}
        public int iSequence {get; set;}
        public System.DateTime dtCreated {get; set;}
        public System.DateTime dtModified {get; set;}
        public int iCreatedByID {get; set;}
        public int iModifiedByID {get; set;}
        public string vchrDatatypeKey {get; set;}
        public string vchrAttributeKey {get; set;}
        public string vchrName {get; set;}
        public int iOnNode {get; set;}
        public int iSearchable {get; set;} 
        public string vchrTypeKey {get; set;}

        public sp_ssSelectTypeAttributesResult()
        {
        }
    }
}
