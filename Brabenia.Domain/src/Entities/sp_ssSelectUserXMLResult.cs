/*
 * One string result column, mapped by the Column attribute from a hyphenated name that no
 * identifier can hold.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectUserXMLResult
    {
                    [System.ComponentModel.DataAnnotations.Schema.Column("XML_F52E2B61-18A1-11d1-B105-00805F49916B")]
        public string XML_F52E2B6118A111d1B10500805F49916B{get;set;}

        public sp_ssSelectUserXMLResult()
        {
        }
    }
}
