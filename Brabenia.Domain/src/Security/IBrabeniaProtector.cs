namespace Brabenia.Domain.Security;

/// <summary>
/// Every Protect overload has a matching Unprotect for the same text or byte form.
/// </summary>
public interface IBrabeniaProtector
{
    string Protect(string plainText);
    byte[] Protect(byte[] plainText);

    /// <summary>
    /// The Try variants report failure through their result instead of an exception.
    /// </summary>
    bool TryUnprotect(string protectedData, out string plainText);
    bool TryUnprotect(byte[] protectedData, out byte[] plainText);
    string Unprotect(string protectedData);
    byte[] Unprotect(byte[] protectedData);
}

/// <summary>
/// The protector registered with a transient lifetime.
/// </summary>
public interface IBrabeniaProtectorTransient : IBrabeniaProtector
{
}

/// <summary>
/// The protector registered with a scoped lifetime.
/// </summary>
public interface IBrabeniaProtectorScoped : IBrabeniaProtector
{
}

/// <summary>
/// The protector registered with a singleton lifetime.
/// </summary>
public interface IBrabeniaProtectorSingleton : IBrabeniaProtector
{
}
