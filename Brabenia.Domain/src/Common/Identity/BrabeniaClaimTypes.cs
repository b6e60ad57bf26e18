/*
 * Claim type names, each prefixed 'mm_', for the user's id, name, session, admin flag, host,
 * timing, login provider and verification data. Because they are constants, changing a value means
 * claims issued under the old name no longer match, and code compiled against the old value keeps
 * it.
 */
namespace Brabenia.Domain.Common.Identity
{
    public static class BrabeniaClaimTypes
    {
        public const string Oid = "mm_oid";

        public const string FullName = "mm_fullname";

        public const string SessionKey = "mm_sk";

        public const string Acids = "mm_acids";

        public const string IsAdmin = "mm_isadmin";
        public const string UserHostIp = "mm_userhostip";
        public const string UserHostDevice = "mm_userhostdevice";

        public const string Created = "mm_created";
        public const string LastUpdate = "mm_lastupdate";
        public const string Duration = "mm_duration";

        public const string AuthenticationProvider = "mm_authprovider";
        public const string UserProviderKey = "mm_userproviderkey";

        // meta crud extras
        public const string EmailVerified = "mm_emailverified";
        public const string SecurityStamp = "mm_securitystamp";
    }
}
