/*
 * Describes what to load for a method: display, controls, action info and attribute definitions,
 * plus a ContextFilterInfo. It turns the whole set into one string key, so option sets with equal
 * values give equal keys.
 */
using System;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Configuration
{
    public class MethodLoadOptions : ISelfKeyed
    {
        /// <summary>
        /// Both flags are already false by default, and ExcludeHiddenAcid stays true in every
        /// preset here, so Default's key reads
        /// sk:,rk:,ck:,dk:,id:False,idc:False,ieh:True,iai:False,iad:False.
        /// </summary>
        public static readonly MethodLoadOptions Default = new MethodLoadOptions { IncludeDisplay = false, IncludeControl = false };
        public static readonly MethodLoadOptions WithDisplay = new MethodLoadOptions { IncludeDisplay = true };
        public static readonly MethodLoadOptions WithControls = new MethodLoadOptions { IncludeDisplay = true, IncludeControl = true, IncludeAttributeDefinition = true };

        public MethodLoadOptions()
        {
            ContextFilter = new ContextFilterInfo();
        }

        public MethodLoadOptions(ContextFilterInfo contextFilterInfo)
        {
            // The parameterless constructor builds an all-null filter, but this one refuses a null
            // filter so that GetSelfKey always has one to read.
            ContextFilter = contextFilterInfo ?? throw new ArgumentNullException(nameof(contextFilterInfo));
        }

        public ContextFilterInfo ContextFilter { get; set; }
        public bool IncludeDisplay { get; set; }
        public bool IncludeControl { get; set; }
        public bool ExcludeHiddenAcid { get; set; } = true;
        public bool IncludeActionInfo { get; set; }
        public bool IncludeAttributeDefinition { get; set; }

        public string GetSelfKey()
        {
            // ExcludeHiddenAcid is part of the key, so two option sets that differ only in
            // that flag produce different keys.
            return $"{ContextFilter.GetSelfKey()},id:{IncludeDisplay},idc:{IncludeControl},ieh:{ExcludeHiddenAcid},iai:{IncludeActionInfo},iad:{IncludeAttributeDefinition}";
        }
    }
}
