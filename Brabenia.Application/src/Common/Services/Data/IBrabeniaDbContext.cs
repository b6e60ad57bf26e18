/*
 * Declares the data-access contract the application layer uses for a store of nodes, types,
 * attributes and access controls. It bundles four layers: EF Core DbSets for Mv-prefixed and
 * M-prefixed entities, IQueryable wrappers over database table-valued functions, raw SQL helpers,
 * and higher-level async helpers for nodes, attributes, XPath navigation and user sessions.
 * Caching and security are set in two ways. Instance members (UseSecurity, SetCache, SetNoCache)
 * change the context object itself. Other methods take their own per-call arguments, such as a
 * cache duration, a forceNoCache flag, or a SessionKey and UseSecurity pair.
 */
using Brabenia.Domain.Cache;
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Brabenia.Application.Common.Services.Data;

/// <summary>
/// DbSet members are deferred EF Core queries, so nothing reaches the database until a query built
/// on them is enumerated or awaited with a terminal operator.
/// </summary>
public interface IBrabeniaDbContext
{
    /// <summary>
    /// The settable flag lives on the context instance; the Secure functions further down also take
    /// a nullable UseSecurity argument of their own in their signatures.
    /// </summary>
    public bool UseSecurity { get; set; }

    /// <summary>
    /// SetNoCache takes no arguments; the SetCache overloads accept either a duration alone or a
    /// cache type together with a duration.
    /// </summary>
    public void SetNoCache();
    public void SetCache(CacheDuration Duration);

    public void SetCache(CacheType Type, CacheDuration Duration);

    /// <summary>
    /// getData is a factory delegate returning a Task, so callers pass the work to run rather than
    /// an already started result; with no extra keys the params array arrives empty, not null.
    /// </summary>
    Task<T> TryCachedDataAsync<T>(Func<Task<T>> getData,
                            params object[] aditionalKeys);

    /// <summary>
    /// Same shape as the previous overload, with an explicit CacheDuration placed before the params
    /// keys.
    /// </summary>
    Task<T> TryCachedDataAsync<T>(Func<Task<T>> getData, CacheDuration cacheDuration,
                            params object[] aditionalKeys);

    /// <summary>
    /// Adds a CacheType ahead of the duration; because aditionalKeys is params, it must remain the
    /// last parameter in every overload.
    /// </summary>
    Task<T> TryCachedDataAsync<T>(Func<Task<T>> getData, CacheType cacheType, CacheDuration cacheDuration,
                            params object[] aditionalKeys);

    /// <summary>
    /// T is constrained to a reference type, parameters defaults to null, and the result comes back
    /// as a List, so the rows are fully materialized rather than composable.
    /// </summary>
    Task<List<T>> GetQueryAsync<T>(string sql, object[] parameters = null, CancellationToken cancellationToken = default) where T : class;
    /// <summary>
    /// Returns a Task&lt;int&gt; even though the name has no Async suffix, so it has to be awaited
    /// like the other asynchronous members.
    /// </summary>
    Task<int> ExecuteCommand(string sql, object[] parameters = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// The user identity is available in two forms: a string id here and an int oid from
    /// GetCurrentUserOid.
    /// </summary>
    string GetCurrentUserId();
    /// <summary>
    /// The session key is a string, matching the string SessionKey parameter taken by the Secure
    /// table functions and mf_GetAccessControlsFromSessionKey.
    /// </summary>
    string GetCurrentUserSessionKey();
    int GetCurrentUserOid();
    /// <summary>
    /// Procedures is settable, and GetProcedures returns the same interface type, so there are two
    /// routes to a procedures object.
    /// </summary>
    public IBrabeniaDbContextProcedures Procedures { get; set; }

    IBrabeniaDbContextProcedures GetProcedures();

    /// <summary>
    /// Each Mv-prefixed set is named after its entity type in the plural, for example MvNodes holds
    /// MvNode rows.
    /// </summary>
    DbSet<MvAttributesDefinition> MvAttributesDefinitions { get; set; }

    DbSet<MvAttributesDefinitionsValue> MvAttributesDefinitionsValues { get; set; }

    DbSet<MvAttributesSearch> MvAttributesSearches { get; set; }

    DbSet<MvChildrenNodesAttribute> MvChildrenNodesAttributes { get; set; }

    DbSet<MvChildrenTypesAttribute> MvChildrenTypesAttributes { get; set; }

    DbSet<MvContainersNodesAttribute> MvContainersNodesAttributes { get; set; }

    DbSet<MvNesting> MvNestings { get; set; }

    DbSet<MvNestingsAttribute> MvNestingsAttributes { get; set; }

    DbSet<MvNestingsChild> MvNestingsChildren { get; set; }

    DbSet<MvNestingsContainer> MvNestingsContainers { get; set; }

    DbSet<MvNestingsDefinition> MvNestingsDefinitions { get; set; }

    DbSet<MvNode> MvNodes { get; set; }

    DbSet<MvNodesAttribute> MvNodesAttributes { get; set; }

    DbSet<MvNodesAttributesXmlText> MvNodesAttributesXmlTexts { get; set; }

    DbSet<MvNodesSearchLike> MvNodesSearchLikes { get; set; }

    DbSet<MvQueueHistory> MvQueueHistories { get; set; }

    DbSet<MvSession> MvSessions { get; set; }

    DbSet<MvType> MvTypes { get; set; }

    DbSet<MvTypesAttribute> MvTypesAttributes { get; set; }

    /// <summary>
    /// In the Ss-prefixed sets the property name and the entity type differ in prefix, for example
    /// SsNodes holds MNode and SsAccessControls holds MAccessControl.
    /// </summary>
    DbSet<MAccessControlAccessEntry> SsAccessControlAccessEntries { get; set; }

    DbSet<MAccessControlEntry> SsAccessControlEntries { get; set; }

    DbSet<MAccessControl> SsAccessControls { get; set; }

    DbSet<MAccessEntry> SsAccessEntries { get; set; }

    DbSet<MActionClass> SsActionClasses { get; set; }

    DbSet<MActionClassType> SsActionClassTypes { get; set; }

    DbSet<MActionInfo> SsActionInfos { get; set; }

    DbSet<MActionType> SsActionTypes { get; set; }

    DbSet<MAlternateView> SsAlternateViews { get; set; }

    DbSet<MAttributeDefinition> SsAttributeDefinitions { get; set; }

    DbSet<MAttribute> SsAttributes { get; set; }

    DbSet<MClass> SsClasses { get; set; }

    DbSet<MContext> SsContexts { get; set; }

    DbSet<MDataType> SsDataTypes { get; set; }

    DbSet<MDisplayClass> SsDisplayClasses { get; set; }

    DbSet<MDisplayControl> SsDisplayControls { get; set; }

    DbSet<MDisplayParameter> SsDisplayParameters { get; set; }

    DbSet<MDisplay> SsDisplays { get; set; }

    DbSet<MInstruction> SsInstructions { get; set; }

    DbSet<MLocalizationDictionary> SsLocalizationDictionaries { get; set; }

    DbSet<MMethod> SsMethods { get; set; }

    DbSet<MNestingDefinition> SsNestingDefinitions { get; set; }

    DbSet<MNesting> SsNestings { get; set; }

    DbSet<MNode> SsNodes { get; set; }

    DbSet<MNodeTypeRelationship> SsNodeTypeRelationships { get; set; }

    DbSet<MObjectType> SsObjectTypes { get; set; }

    DbSet<MPermission> SsPermissions { get; set; }

    DbSet<MProcedureClass> SsProcedureClasses { get; set; }

    DbSet<MProcedure> SsProcedures { get; set; }

    DbSet<MProcedureWorkflow> SsProcedureWorkflows { get; set; }

    DbSet<MProcessBlob> SsProcessBlobs { get; set; }

    DbSet<MProcess> SsProcesses { get; set; }

    DbSet<MProcessLog> SsProcessLogs { get; set; }

    DbSet<MRegion> SsRegions { get; set; }

    DbSet<MSection> SsSections { get; set; }

    DbSet<MSession> SsSessions { get; set; }

    DbSet<MType> SsTypes { get; set; }

    DbSet<MTypesAttributeDefinition> SsTypesAttributeDefinitions { get; set; }

    DbSet<MView> SsViews { get; set; }

    /// <summary>
    /// These functions return IQueryable, so callers can add Where, Take or joins before execution;
    /// most numeric arguments are nullable ints.
    /// </summary>
    IQueryable<fn_selectSplitResult> fn_selectSplit(string inputstring, string delimiter);
    IQueryable<fn_tableNodeTreeResult> fn_tableNodeTree(int? iNodeID, int? iPrimary);
    IQueryable<fn_tableReverseXPathNodesResult> fn_tableReverseXPathNodes(int? iNodeID, string vchrReverseXPath);
    IQueryable<fn_tableReverseXPathNodesByClassResult> fn_tableReverseXPathNodesByClass(int? iNodeID, string vchrReverseXPath);
    IQueryable<fn_tableXPathNodesResult> fn_tableXPathNodes(int? iNodeID, string vchrXPath);
    IQueryable<fn_tableXPathNodesByClassResult> fn_tableXPathNodesByClass(int? iNodeID, string vchrXPath);
    IQueryable<fn_tableXPathNodesWithAccessControlResult> fn_tableXPathNodesWithAccessControl(int? iNodeID, string vchrXPath, string vchrSessionKey);
    IQueryable<fn_tableXPathNodesWithRootResult> fn_tableXPathNodesWithRoot(int? iNodeID, string vchrXPath);
    IQueryable<mf_CatalogLookupListResult> mf_CatalogLookupList(string LookupListKey, int? Top);
    /// <summary>
    /// Each Secure variant takes both a SessionKey and a nullable UseSecurity flag, unlike the
    /// plain mf_CatalogLookupList above, which takes only a key and Top.
    /// </summary>
    IQueryable<mf_CatalogLookupListSecureResult> mf_CatalogLookupListSecure(string LookupListKey, int? Top, string SessionKey, bool? UseSecurity);
    IQueryable<mf_CatalogNodeClassSecureResult> mf_CatalogNodeClassSecure(string ClassKey, int? Top, string SessionKey, bool? UseSecurity);
    IQueryable<mf_CatalogNodeTypeSecureResult> mf_CatalogNodeTypeSecure(string TypeKey, int? Top, string SessionKey, bool? UseSecurity);
    IQueryable<mf_CatalogXPathSecureResult> mf_CatalogXPathSecure(int? StartNodeOid, string XPath, string XPathKind, string XPathDirection, bool? LastLevelOnly, int? Top, string SessionKey, bool? UseSecurity);
    /// <summary>
    /// The four access-control lookups default PermissionKey to "READ"; pass another key to query a
    /// different permission.
    /// </summary>
    IQueryable<mf_GetAccessControlsFromSessionKeyResult> mf_GetAccessControlsFromSessionKey(string SessionKey, string PermissionKey = "READ");
    IQueryable<mf_GetAccessControlsFromUserIDResult> mf_GetAccessControlsFromUserID(int? UserID, string PermissionKey = "READ");
    IQueryable<mf_GetAccessControlsFromUserIDConfigResult> mf_GetAccessControlsFromUserIDConfig(int? UserID, string PermissionKey = "READ");
    IQueryable<mf_GetAccessControlsFromUserKeyResult> mf_GetAccessControlsFromUserKey(string UserKey, string PermissionKey = "READ");
    IQueryable<mf_GetAncestorByTypeKeyResult> mf_GetAncestorByTypeKey(int? StartNodeOid, string TypeKey);
    IQueryable<mf_GetAncestorWorkflowFromStepKeyResult> mf_GetAncestorWorkflowFromStepKey(string StepKey);
    IQueryable<mf_GetBranchesHierarchyResult> mf_GetBranchesHierarchy(int? DGAOid);
    /// <summary>
    /// The signature is identical to mf_SearchCatalogByNameRelatedXPath and
    /// mf_SearchNodesByNameRelatedXPath; only the function name and the result type differ.
    /// </summary>
    IQueryable<mf_GetCatalogByNameRelatedXPathResult> mf_GetCatalogByNameRelatedXPath(string SearchKeywords, string TypeKey, string XPath, string Kind, string Direction, bool? XPathExists, bool? XPathLastLevelOnly, int? Top);
    IQueryable<mf_GetFilterInValueTableResult> mf_GetFilterInValueTable(string FilterInXml);
    /// <summary>
    /// Filters by keywords, type keys and attribute keys together with an XPath root, kind and
    /// direction; SearchablesOnly is a separate nullable switch.
    /// </summary>
    IQueryable<mf_GetNodesContainsTextResult> mf_GetNodesContainsText(string SearchKeywords, int? SearchOn, string TypesKeys, string AttributesKeys, int? XPathRootOid, string XPath, string XPathKind, string XPathDirection, bool? SearchablesOnly);
    IQueryable<mf_GetOnNodeAttributesResult> mf_GetOnNodeAttributes(int? Oid, bool? IncludeExtendedUserInfo);
    IQueryable<mf_GetQueueHistoryFlatResult> mf_GetQueueHistoryFlat(int? NodeOid, int? Top);
    IQueryable<mf_GetQueueOwnerResult> mf_GetQueueOwner(string QueueOid);
    IQueryable<mf_GetUserGroupsFromSessionResult> mf_GetUserGroupsFromSession(string SessionKey, int? ActiveThreeState);
    IQueryable<mf_GetXPathAttributeValuesResult> mf_GetXPathAttributeValues(int? NodeOid, string AttributeKey, string XPath, string Kind, string Direction, bool? LastLevelOnly);
    IQueryable<mf_GetXPathValueTableFromXmlResult> mf_GetXPathValueTableFromXml(string XPath, string FilterXml);
    IQueryable<mf_SearchCatalogByNameRelatedXPathResult> mf_SearchCatalogByNameRelatedXPath(string SearchKeywords, string TypeKey, string XPath, string Kind, string Direction, bool? XPathExists, bool? XPathLastLevelOnly, int? Top);
    IQueryable<mf_SearchNodesByNameRelatedXPathResult> mf_SearchNodesByNameRelatedXPath(string SearchKeywords, string TypeKey, string XPath, string Kind, string Direction, bool? XPathExists, bool? XPathLastLevelOnly, int? Top);
    IQueryable<mf_SplitResult> mf_Split(string InputString, string Delimiter);
    /// <summary>
    /// The last-level flag is named OnlyLastLevel here but LastLevelOnly in mf_XPathNodesAny, so
    /// named arguments must match each function's spelling.
    /// </summary>
    IQueryable<mf_XPathNodesResult> mf_XPathNodes(int? Oid, string XPath, string XPathKind, string XPathDirection, bool? OnlyLastLevel);
    IQueryable<mf_XPathNodesAnyResult> mf_XPathNodesAny(int? Oid, string XPath, string XPathKind, string XPathDirection, bool? LastLevelOnly);
    /// <summary>
    /// Takes two XPaths, each with its own kind and direction, but a single LastLevelOnly flag
    /// shared by both.
    /// </summary>
    IQueryable<mf_XPathNodesAnyZigZagMultipleResult> mf_XPathNodesAnyZigZagMultiple(int? Oid, string XPathOne, string XPathTwo, string XPathOneKind, string XPathOneDirection, string XPathTwoKind, string XPathTwoDirection, bool? LastLevelOnly);
    IQueryable<mf_XPathNodesClassAscendantResult> mf_XPathNodesClassAscendant(int? RootOid, string XPath);
    IQueryable<mf_XPathNodesClassDescendantResult> mf_XPathNodesClassDescendant(int? RootOid, string XPath);
    IQueryable<mf_XPathNodesTypeAscendantResult> mf_XPathNodesTypeAscendant(int? RootOid, string XPath);
    IQueryable<mf_XPathNodesTypeDescendantResult> mf_XPathNodesTypeDescendant(int? RootOid, string XPath);

    /// <summary>
    /// The only node lookup with a CacheDuration parameter; it defaults to CacheDuration.Short, and
    /// attributes are left out unless includeAttributes is true.
    /// </summary>
    Task<MNode> GetNodeByTypeSmartAsync(string typeKey, string smartKey, bool includeAttributes = false,
        CacheDuration duration = CacheDuration.Short, CancellationToken cancellationToken = default);

    Task<MNode> GetNodeByIdAsync(int nodeOid, bool includeAttributes = false, CancellationToken cancellationToken = default);

    /// <summary>
    /// cancellationToken comes first because a params array must be the last parameter, so callers
    /// pass a token, possibly default, before the ids.
    /// </summary>
    Task<List<MvNode>> GetNodesViewByIdsAsync(CancellationToken cancellationToken, params int[] nodeOids);

    Task<MvNode> GetNodeViewByIdAsync(int nodeOid, CancellationToken cancellationToken = default);

    /// <summary>
    /// Uses the same string-coded kind and direction defaults ("T", "D") and lastLevelOnly true as
    /// PrepareXPathNodes; the two differ only in name.
    /// </summary>
    IQueryable<MNode> PrepareXPathNodesUnsecure(int startNodeOid, string xPath, string xPathKind = "T",
        string xPathDirection = "D", bool lastLevelOnly = true, bool includeAttributes = false,
        bool includeMetadata = false);

    IQueryable<MNode> PrepareXPathNodes(int startNodeOid, string xPath, string xPathKind = "T",
        string xPathDirection = "D", bool lastLevelOnly = true, bool includeAttributes = false,
        bool includeMetadata = false);

    /// <summary>
    /// Returns the mf_XPathNodesAnyResult row type rather than MNode, while keeping the same
    /// defaults as the two preceding methods.
    /// </summary>
    IQueryable<mf_XPathNodesAnyResult> PrepareXPathAnySecure(int startNodeOid, string xPath, string xPathKind = "T",
        string xPathDirection = "D", bool lastLevelOnly = true, bool includeAttributes = false,
        bool includeMetadata = false);

    /// <summary>
    /// parentNodeOid and the returned oid are both nullable ints; this overload takes a prepared
    /// MNode plus optional locations XML.
    /// </summary>
    Task<int?> InsertNodeSmartAsync(int? parentNodeOid, MNode node, string locationsXml = null,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Builds the node from a type key and name instead of an MNode, with optional attribute and
    /// location XML strings.
    /// </summary>
    Task<int?> InsertNodeSmartAsync(int? parentNodeOid, string typeKey, string name, string smartKey = "",
        string attributesXml = null, string locationsXml = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// Copies childOid under parentOid and returns a nullable oid.
    /// </summary>
    Task<int?> CopyNodeAsync(int childOid, int parentOid, CancellationToken cancellationToken = default);

    Task<string> GetAttributeDataTypeAsync(string attributeKey, CancellationToken cancellationToken = default);

    Task<MAttributeDefinition> GetAttributeDefinitionAsync(string attributeKey, CancellationToken cancellationToken = default);

    /// <summary>
    /// Returns the raw string value; the generic overload further down converts to T and falls back
    /// to defaultValue.
    /// </summary>
    Task<string> GetAttributeValueAsync(int nodeOid, string attributeKey, CancellationToken cancellationToken = default);

    Task<MClass> GetClassDefinitionAsync(string classKey, CancellationToken cancellationToken = default);

    /// <summary>
    /// includeAttributes defaults to true and includeKeywords to false, the reverse of the node
    /// getters, which default to leaving attributes out.
    /// </summary>
    Task<MType> GetTypeDefinitionAsync(string typeKey, bool includeAttributes = true, bool includeKeywords = false,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Defaults to pageIndex 0 and pageSize 100; forceNoCache is a per-call switch that sits apart
    /// from the instance cache settings.
    /// </summary>
    Task<PageResultThereAreMore<MNode>> GetXPathNodesPageAsync(int startNodeOid, string xPath, string xPathKind = "T",
        string xPathDirection = "D", bool lastLevelOnly = true, int pageIndex = 0, int pageSize = 100,
        bool includeAtributes = false, bool includeMetadata = false, bool forceNoCache = false,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Attributes are passed as one XML string; the next overload takes them from an MNode instead.
    /// </summary>
    Task SaveNodeAttributesValueAsync(int nodeOid, string attributesXml,
        CancellationToken cancellationToken = default);

    Task SaveNodeAttributesValueAsync(MNode node, CancellationToken cancellationToken = default);

    /// <summary>
    /// value is typed as object; verifyValueDataType defaults to true and action defaults to "set".
    /// </summary>
    Task SaveNodeAttributeValueAsync(int nodeOid, string attributeKey, object value, bool verifyValueDataType = true,
        string action = "set", CancellationToken cancellationToken = default);

    /// <summary>
    /// Returns a non-nullable int, unlike the bool from ExistsXPathNodeAsync and the count from
    /// CountXPathNodesAsync, which share the same XPath parameters and defaults.
    /// </summary>
    Task<int> FindXPathNodeAsync(int startNodeOid, string xPath, string xPathKind = "T", string xPathDirection = "D",
        CancellationToken cancellationToken = default);

    Task<int> FindNodeByTypeSmartAsync(string typeKey, string smartKey, CancellationToken cancellationToken = default);

    Task<bool> ExistsXPathNodeAsync(int startNodeOid, string xPath, string xPathKind = "T",
        string xPathDirection = "D", CancellationToken cancellationToken = default);

    Task<int> CountXPathNodesAsync(int startNodeOid, string xPath, string xPathKind = "T",
        string xPathDirection = "D", CancellationToken cancellationToken = default);

    /// <summary>
    /// defaultValue defaults to default(T), for example 0 for int or null for a reference type.
    /// </summary>
    Task<T> GetAttributeValueAsync<T>(int nodeOid, string attributeKey, T defaultValue = default,
        CancellationToken cancellationToken = default);

    Task<bool> ExistsTypeDefinitionsAsync(string typeKey, CancellationToken cancellationToken = default);

    /// <summary>
    /// Takes no session argument, so it works on whatever session the context instance identifies,
    /// as CloseUserSessionAsync does below.
    /// </summary>
    Task<bool> UserSessionIsValidAsync(CancellationToken cancellationToken = default);

    Task CloseUserSessionAsync(CancellationToken cancellationToken = default);
}
