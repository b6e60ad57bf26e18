/*
 * Holds one string result column. The Column attribute gives the column's hyphenated name, which a
 * C# identifier cannot spell.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectRulesXMLForStepResult
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("XML_F52E2B61-18A1-11d1-B105-00805F49916B")]
        public string XML_F52E2B6118A111d1B10500805F49916B {get; set;}

        public sp_ssSelectRulesXMLForStepResult()
        {
        }
    }
}
