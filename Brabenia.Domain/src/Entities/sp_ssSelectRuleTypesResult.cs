/*
 * Result row listing a rule type by its int id, name and type key.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectRuleTypesResult
    {	
        public int iTypeID {get; set;}
        public string vchrName {get; set;}
        public string vchrTypeKey {get; set;}

        public sp_ssSelectRuleTypesResult()
        {
        }
    }
}
