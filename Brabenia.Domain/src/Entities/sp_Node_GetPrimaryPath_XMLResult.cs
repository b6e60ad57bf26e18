/*
 * Binds one string property to a hyphenated column name through the Column attribute.
 */
using System.ComponentModel.DataAnnotations.Schema;


namespace Brabenia.Domain.Entities
{
    public class sp_Node_GetPrimaryPath_XMLResult
    {
        [Column("XML_F52E2B61-18A1-11d1-B105-00805F49916B")]
        public string XML_F52E2B6118A111d1B10500805F49916B { get; set; }
    }
}
