/*
 * Result row of user types: type and class ids, type key, name and display name.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectUserTypesResult
    {	
        public int iTypeID {get; set;}
        public int iClassID {get; set;}
        public string vchrTypeKey {get; set;}
        public string vchrName {get; set;}
        public string vchrDisplayName {get; set;}

        public sp_ssSelectUserTypesResult()
        {
        }
    }
}
