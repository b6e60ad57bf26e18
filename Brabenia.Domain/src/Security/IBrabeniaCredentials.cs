/*
 * A name and secret pair, both settable string properties.
 */
namespace Brabenia.Domain.Security;

public interface IBrabeniaCredentials
    {
        string Name { get; set; }
        string Secret { get; set; }
    }
