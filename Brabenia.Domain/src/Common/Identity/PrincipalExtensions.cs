using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Security;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Security.Principal;

namespace Brabenia.Domain.Common.Identity
{
    /// <summary>
    /// Extiende las interfaces Iprincipal e Iidentity
    /// </summary>
    public static class PrincipalExtensions
    {
        /// <summary>
        /// Obtiene el Full Name del Ipricipal
        /// </summary>
        public static string GetUserFullName(this IIdentity identity)
        {
            // A non-empty mm_fullname claim takes precedence; otherwise the given name and surname
            // are joined, leaving a lone space when both are missing.
            string fullname = GetClaimValue<string>(identity, "mm_fullname");

            return fullname.IsUseful() ? fullname :
                GetClaimValue<string>(identity, ClaimTypes.GivenName) + " " +
                    GetClaimValue<string>(identity, ClaimTypes.Surname);
        }

        /// <summary>
        /// Obtiene el Oid del IPrincipal
        /// </summary>
        public static int GetUserOid(this IIdentity identity)
        {
            // A missing or empty mm_oid gives 0; a non-numeric value throws from
            // Convert.ChangeType.
            return GetClaimValue<int>(identity, "mm_oid");
        }

        /// <summary>
        /// Ontiene el SessionKey del Ipricipal
        /// </summary>
        public static string GetSessionKey(this IIdentity identity)
        {
            return GetClaimValue<string>(identity, "mm_sk");
        }

        /// <summary>
        /// Obtiene el Email del IPrincipal
        /// </summary>
        public static string GetEmail(this IIdentity identity)
        {
            return GetClaimValue<string>(identity, ClaimTypes.Email);
        }

        /// <summary>
        /// Obtiene los Roles del Ipricipal
        /// </summary>
        public static string GetAcids(this IIdentity identity)
        {
            return GetClaimValue<string>(identity, "mm_acids");
        }

        /// <summary>
        /// Obtiene los roles del Ipricipal
        /// </summary>
        public static IEnumerable<Claim> GetRolesClaims(this IIdentity identity)
        {
            // An identity that is not claims-based has no roles, so it yields nothing instead of
            // throwing.
            if (!(identity is ClaimsIdentity ci))
            {
                yield break;
            }

            foreach (var rc in ci.Claims.Where(c => c.Type == ClaimTypes.Role))
            {
                yield return rc;
            }
        }

        /// <summary>
        /// Obtiene los roles del Ipricipal
        /// </summary>
        public static IEnumerable<string> GetRoles(this IIdentity identity)
        {
            if (!(identity is ClaimsIdentity ci))
            {
                yield break;
            }

            foreach (Claim rc in GetRolesClaims(identity))
            {
                yield return rc.Value;
            }
        }

        /// <summary>
        /// Obtiene todos los claims del Ipricipal
        /// </summary>
        public static IEnumerable<Claim> GetAllClaims(this IIdentity identity, params string[] exceptTypes)
        {
            if (!(identity is ClaimsIdentity ci))
            {
                yield break;
            }

            foreach (var rc in ci.Claims)
            {
                // exceptTypes is compared by exact, case-sensitive claim type.
                if (exceptTypes.Contains(rc.Type))
                {
                    continue;
                }
                yield return rc;
            }
        }

        /// <summary>
        /// Obtiene un claim del Ipricipal
        /// </summary>
        public static T GetClaimValue<T>(this IIdentity identity, string claimType, T defaultValue = default)
        {
            var v = defaultValue;

            if (!(identity is ClaimsIdentity ci))
            {
                return v;
            }

            // Only the first claim of the type is read; later duplicates are ignored.
            Claim claim = ci.FindFirst(claimType);
            
            if (claim != null)
            {
                v = GetClaimValue<T>(claim, defaultValue);
            }
            return v;
        }


        /// <summary>
        /// Obtiene un claim del Ipricipal
        /// </summary>
        public static T GetClaimValue<T>(this IPrincipal principal, string claimType, T defaultValue = default)
        {
            var v = defaultValue;

            if (!(principal is ClaimsPrincipal cp))
            {
                return v;
            }

            Claim claim = cp.FindFirst(claimType);

            if (claim != null)
            {
                v = GetClaimValue<T>(claim, defaultValue);
            }
            return v;
        }

        /// <summary>
        /// Obtiene el valor del claim con el tipo de dato establecido
        /// </summary>
        /// <typeparam name="T">Tipo de dato</typeparam>
        public static T GetClaimValue<T>(this Claim claim, T defaultValue = default)
        {
            var t = defaultValue;

            if (claim == null)
            {
                return t;
            }

            string val = claim.Value;

            // Empty or unusable text returns the default instead of trying to convert it.
            if (val.IsUseful())
            {
                Type type = typeof(T);

                // Conversion uses Convert.ChangeType, so T must be IConvertible-compatible and bad
                // text throws.
                t = (T)Convert.ChangeType(val, type);
            }

            return t;
        }

        /// <summary>
        /// Establece el valor de un claim del Ipricipal
        /// </summary>
        public static bool TrySetClaimValue(this IIdentity identity, Claim claim, bool removeClaimType = false)
        {
            return identity.TrySetClaimValue(claim.Type, claim.Value, removeClaimType);
        }

        /// <summary>
        /// Establece el valor de un claim del Ipricipal
        /// </summary>
        public static bool TrySetClaimValue(this IIdentity identity, string claimType, object? value = null,
            bool removeClaimType = false)
        {
            if (!(identity is ClaimsIdentity ci))
            {
                return false;
            }

            // When removeClaimType is set, every claim of the type is removed first; the loop
            // stops if a claim cannot be removed, so it cannot spin forever on a claim owned by
            // another identity.
            if (removeClaimType)
            {
                var c = ci.FindFirst(claimType);
                if (c != null)
                {
                    while (c != null)
                    {
                        if (ci.TryRemoveClaim(c))
                        {
                            c = ci.FindFirst(claimType);
                        }
                        else
                        {
                            c = null;
                        }
                    }
                }
            }

            // A DateTime is normalised before the usefulness check so that DateTime.MinValue
            // counts as no value.
            value = ReviewDataTypeValue(value);
            if (value.IsUseful())
            {
                var sval = value.ToString();
                // A new claim is added only when no claim of the type exists yet.
                if (ci.FindFirst(claimType) == null)
                {
                    var newClaim = new Claim(claimType, sval);
                    ci.AddClaim(newClaim);
                }
                else
                {
                    // This branch runs when a claim of the type already exists, and the first
                    // claim found of that type is replaced only if its value differs.
                    var prebClaim = ci.FindFirst(claimType);
                    if (prebClaim != null && prebClaim.Value != sval)
                    {
                        if (ci.TryRemoveClaim(prebClaim))
                        {
                            var newClaim = new Claim(claimType, sval);
                            ci.AddClaim(newClaim);
                        }
                    }
                }

                // True means a usable value was applied or was already present, not that a claim
                // was added.
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Revisa el valor del tipo de dato
        /// en el caso de que el valor no se setee en el claim
        /// </summary>
        private static object? ReviewDataTypeValue(object? value)
        {
            if (value is DateTime dt)
            {
                if (dt > DateTime.MinValue)
                {
                    // The sortable "s" format gives culture-independent text such as
                    // 2020-01-31T14:05:00.
                    value = dt.ToString("s");
                }
                else
                {
                    value = null;
                }
            }
            return value;
        }


        /// <summary>
        /// Determina si el Ipricipal es miembro de los roles especificados
        /// </summary>
        public static bool IsInAnyRole(this IIdentity identity, params string[] roles)
        {
            IEnumerable<string> principalRoles = GetRoles(identity);
            // Role names are compared exactly and are case-sensitive.
            return roles.Intersect(principalRoles).Any();
        }

        /// <summary>
        /// Obtiene la lectura de los roles en una lista 
        /// </summary>
        public static List<int> GetAcidsList(this IPrincipal principal)
        {
            return principal.Identity.GetAcidsList();
        }

        /// <summary>
        /// Obtiene la lectura de los roles en una lista
        /// </summary>
        public static List<int> GetAcidsList(this IIdentity identity)
        {
            List<int> roleList = null;

            string acids = identity.GetAcids();

            if (acids.IsUseful())
            {
                // Each comma-separated item must parse as an int; "1,,2" or "1, a" throws
                // FormatException.
                roleList = acids?.Split(',')
                    .Select(acid => int.Parse(acid))
                    .ToList();
            }

            // An absent claim gives an empty list, never null.
            return roleList ?? new List<int>();
        }


        /// <summary>
        /// Determina si el Ipricipal tiene un rol específico
        /// </summary>
        public static bool HasAccessTo(this IPrincipal principal, IAccessControl acid)
        {
            return principal.Identity.HasAccessTo(acid);
        }

        /// <summary>
        /// Determina si un usuario identify tiene cierto nivel de acceso
        /// Rol
        /// </summary>
        private static bool HasAccessTo(this IIdentity identity, IAccessControl acid)
        {
            if (acid == null)
            {
                // A null access-control entity grants no access.
                return false;
            }

            return identity.HasAccessTo(acid.Acid);
        }

        /// <summary>
        /// Determina si un usuario principla tiene cierto nivel de acceso
        /// </summary>
        public static bool HasAccessTo(this IPrincipal principal, int acid)
        {
            return principal.Identity.HasAccessTo(acid);
        }

        /// <summary>
        /// Determina si un usuario identify tiene cierto nivel de acceso
        /// </summary>
        public static bool HasAccessTo(this IIdentity identity, int acid)
        {
            var roleList = identity.GetAcidsList();

            return roleList.Contains(acid);
        }

        /// <summary>
        /// Intersecta las listas de control de acceso haciendo un merge
        /// </summary>
        public static List<TEntity> IntersecAcidSecurity<TEntity>(this IPrincipal principal,
            IEnumerable<TEntity> entities) where TEntity : IAccessControl
        {
            return principal.Identity.IntersecAcidSecurity(entities);
        }

        /// <summary>
        /// Intersecta las listas de control de acceso haciendo un merge
        /// </summary>
        public static List<TEntity> IntersecAcidSecurity<TEntity>(this IIdentity identity,
            IEnumerable<TEntity> entities) where TEntity : IAccessControl
        {
            // Each entity re-reads and re-parses the mm_acids claim, so the cost grows with the
            // number of entities times the list length.
            return entities.Where(e => identity.HasAccessTo(e)).ToList();
        }

        /// <summary>
        /// Interseca la lista de entidades del usario con el acceso que se tiene sobre ellas
        /// </summary>
        public static TEntity IntersecAcidSecurity<TEntity>(this IPrincipal principal,
            TEntity entity) where TEntity : IAccessControl
        {
            return principal.Identity.IntersecAcidSecurity(entity);
        }

        /// <summary>
        /// Interseca la lista de entidades del usario con el acceso que se tiene sobre ellas
        /// </summary>
        public static TEntity IntersecAcidSecurity<TEntity>(this IIdentity identity,
            TEntity entity) where TEntity : IAccessControl
        {
            if (identity.HasAccessTo(entity))
            {
                return entity;
            }
            else
            {
                // The default for a reference type is null, so callers must handle an entity
                // filtered out.
                return default;
            }
        }

        /// <summary>
        /// Obtiene si un principal es administrador
        /// </summary>
        public static bool IsAdministratorUser(this ClaimsIdentity identity)
        {
            return identity == null ? false : identity.HasClaim(c => c.Type == ClaimTypes.Role
                && c.Value == "GROUP_ADMINISTRATORS");
        }

        /// <summary>
        /// Obtiene si un principal es superuser
        /// </summary>
        public static bool IsSuperUser(this ClaimsIdentity identity)
        {
            return identity == null ? false : identity.HasClaim(c => c.Type == ClaimTypes.Role
                && c.Value == "SUPER_USERS");
        }

        /// <summary>
        /// Obtiene si un principal es ejecutivo
        /// </summary>
        public static bool IsExecutiveUser(this ClaimsIdentity identity)
        {
            return identity == null ? false : identity.HasClaim(c => c.Type == ClaimTypes.Role
                && c.Value == "GROUP_EXECUTIVES");
        }

        /// <summary>
        /// Obtiene si un principal es empleado
        /// </summary>
        public static bool IsEmployeeUser(this ClaimsIdentity identity)
        {
            return identity == null ? false : identity.HasClaim(c => c.Type == ClaimTypes.Role
                && c.Value == "EMPLOYEES");
        }

        /// <summary>
        /// Obtiene si un principal es administrador
        /// </summary>
        public static bool IsAdministratorUser(this ClaimsPrincipal principal)
        {
            return principal == null ? false : principal.HasClaim(c => c.Type == ClaimTypes.Role
                && c.Value == "GROUP_ADMINISTRATORS");
        }

        /// <summary>
        /// Obtiene si un principal es superuser
        /// </summary>
        public static bool IsSuperUser(this ClaimsPrincipal principal)
        {
            return principal == null ? false : principal.HasClaim(c => c.Type == ClaimTypes.Role
                && c.Value == "SUPER_USERS");
        }

        /// <summary>
        /// Obtiene si un principal es ejecutivo
        /// </summary>
        public static bool IsExecutiveUser(this ClaimsPrincipal principal)
        {
            return principal == null ? false : principal.HasClaim(c => c.Type == ClaimTypes.Role
                && c.Value == "GROUP_EXECUTIVES");
        }

        /// <summary>
        /// Obtiene si un principal es empleado
        /// </summary>
        public static bool IsEmployeeUser(this ClaimsPrincipal principal)
        {
            return principal == null ? false : principal.HasClaim(c => c.Type == ClaimTypes.Role
                && c.Value == "EMPLOYEES");
        }
    }
}
