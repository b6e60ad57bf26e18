/*
 * Serializes MAttribute items into set-attribute XML. Each item goes into one AttributesContext
 * with AttributeAction.Set, its key, data type key and Oid, and the context's XML is returned.
 */
using System.Collections.Generic;
using System.Linq;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Common.Serialization;

namespace Brabenia.Domain.Entities.Extensions
{
    public static class MNodeExtensions
    {
        public static string ToSetAttributesXml(this IEnumerable<MAttribute> attributes)
        {
            if (!attributes.HasElements())
                return null;

            var ctx = new AttributesContext();
            foreach (var attr in attributes.ToList())
            {
                // A null value becomes an empty string, so the attribute is still written.
                var value = attr.GetValue() ?? string.Empty;
                ctx.AddAttribute(attr.Key, value, attr.DataTypeKey, AttributeAction.Set, attr.Oid);
            }

            return ctx.GetXml();
        }
    }
}
