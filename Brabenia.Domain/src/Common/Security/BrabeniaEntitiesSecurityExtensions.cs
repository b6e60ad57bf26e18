/*
 * Filters access-controlled entities down to those whose Acid appears in the caller's set of user
 * Acids. It works lazily over a sequence or on a single entity, and returns default when access is
 * absent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Brabenia.Domain.Security;

namespace Brabenia.Domain.Common.Security
{
  public static class BrabeniaEntitiesSecurityExtensions
  {

    /// <summary>
    /// Nothing runs until the result is enumerated. A null source or a null Acid set yields an
    /// empty sequence, and the source order is kept.
    /// </summary>
    public static IEnumerable<T> ApplySecurityIntersec<T>(this IEnumerable<T> partial, IEnumerable<int> userAcids, string permission = "READ")
      where T : IAccessControl
    {
      if (partial == null||userAcids == null) yield break;

      foreach (var node in partial)
        if (userAcids.Contains(node.Acid))
          yield return node;        
    }

    public static T ApplySecurityIntersec<T>(this T entity, IEnumerable<int> userAcids, string permission = "READ")
      where T : IAccessControl
    {
      if (entity == null) return default(T);      
      else if (userAcids != null && userAcids.Contains(entity.Acid))
      {
        return entity;        
      }
      else
      {
        return default(T);
      }        
    }
  }
}
