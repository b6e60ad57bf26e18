/*
 * Instruction entity identified by Key, with a note and the localization dictionary entries that
 * refer to it.
 */
using System.ComponentModel.DataAnnotations;

namespace Brabenia.Domain.Entities
{
    public class MInstruction
    {
        public string Key { get; set; }
        public string Note { get; set; }
        public virtual ICollection<MLocalizationDictionary> LocalizationDictionaries { get; set; } = new List<MLocalizationDictionary>();
    }
}
