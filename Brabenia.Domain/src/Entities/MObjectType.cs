/*
 * Object type identified by Key, naming a target key and holding the localization dictionary
 * entries that refer to it.
 */
using System.ComponentModel.DataAnnotations;

namespace Brabenia.Domain.Entities
{
    public class MObjectType
    {
        public string Key { get; set; }
        public string Note { get; set; }
        public string ObjectTypeTargetKey { get; set; }

        public virtual ICollection<MLocalizationDictionary> LocalizationDictionaries { get; set; } = new List<MLocalizationDictionary>();
    }
}
