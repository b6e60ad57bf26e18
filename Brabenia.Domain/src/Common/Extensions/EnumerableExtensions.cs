/*
 * Null-safe emptiness checks: each returns false for a null sequence or collection and true only
 * when it holds at least one element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Brabenia.Domain.Common.Extensions
{
    public static class EnumerableExtensions
    { 
        public static bool HasElements<T>(this IEnumerable<T> list)
        {
            return (list is not null) && list.Count()> 0;
        }

        public static bool HasElementsCollection(this ICollection list)
        {
            return (list is not null) && list.Count > 0;
        }
 
    }
}
