/*
 * Builds two static sets of property names, one to omit and one to include, each seeded with fixed
 * defaults and extended with caller-supplied names. FillPropertiesControl rebuilds the omit set
 * and then the include set, replacing whatever an earlier call left in these shared fields.
 */
using Brabenia.Domain.Common.Extensions;

namespace Brabenia.Common.Providers;

public static class LoremIpsumProviderExtensions
{
    static HashSet<string> _omitProperties;
    static HashSet<string> _includeProperties;

    private static void FillPropertiesControl(IEnumerable<string> omitPropertyNames, IEnumerable<string> includePropertyNames)
    {
        // Omit parameters
        FillOmitInstructions(omitPropertyNames);

        // Include parameters
        FillIncludeInstructions(includePropertyNames);
            
    }
    private static void FillIncludeInstructions(IEnumerable<string> includePropertyNames)
    {
        _includeProperties = new HashSet<string>(new[] {
            "Name",
            "UniqueKey"
        });

        // The duplicate check ignores case, so "name" is not added beside "Name", while the set's
        // own lookups stay case-sensitive.
        if (includePropertyNames.HasElements())
            foreach (string item in includePropertyNames)
                if (!_includeProperties.Contains(item, StringComparer.InvariantCultureIgnoreCase))
                    _includeProperties.Add(item);
    }

    private static void FillOmitInstructions(IEnumerable<string> omitPropertyNames)
    {
        _omitProperties = new HashSet<string>(new[] {
            "ActiveConnectionName",
            "Parent",
            "Containers"
        });

        if (omitPropertyNames.HasElements())
            foreach (var item in omitPropertyNames)
                if (!_omitProperties.Contains(item, StringComparer.InvariantCultureIgnoreCase))
                    _omitProperties.Add(item);
    }

}
