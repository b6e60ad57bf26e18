/*
 * Carries the section, region, context and display keys that narrow a configuration lookup, and
 * folds them into one string through GetSelfKey for ISelfKeyed. All leaves every key null;
 * HomeShortcuts sets three of them and leaves DisplayKey null.
 */
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Configuration
{
    public class ContextFilterInfo : ISelfKeyed
    {
        public static readonly ContextFilterInfo All = new ContextFilterInfo();
        public static readonly ContextFilterInfo HomeShortcuts = new ContextFilterInfo("HOME", "SHORTCUTS", "/SYSTEM_ROOT");

        public ContextFilterInfo()
        { }

        public ContextFilterInfo(string sectionKey, string regionKey, string contextKey, string displayKey = null)
        {
            SectionKey = sectionKey;
            RegionKey = regionKey;
            ContextKey = contextKey;
            DisplayKey = displayKey;
        }

        public string SectionKey { get; set; }

        public string RegionKey { get; set; }

        public string ContextKey { get; set; }

        public string DisplayKey { get; set; }

        public string GetSelfKey()
        {
            // Null keys print as empty text, so All yields sk:,rk:,ck:,dk:.
            return $"sk:{SectionKey},rk:{RegionKey},ck:{ContextKey},dk:{DisplayKey}";
        }
    }
}
