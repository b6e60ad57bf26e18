/*
 * Declares the asynchronous contract through which the application layer reaches the database's
 * stored procedures, with typed C# arguments in place of raw parameters. Members have two result
 * shapes: Task<int>, where no rows are mapped, and Task<List<...Result>>, where rows are mapped to
 * a result type declared outside this file. Single values such as a new node id, a generated SQL
 * string or a session key come back through IOutputParameter<T> arguments that the caller creates
 * and passes in. Because those holders have no default, C# requires them before the two optional
 * trailing parameters, so a caller must always supply one. The interface holds no state, so order
 * matters only where one call's output becomes another call's input.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using Brabenia.Domain.Entities;



namespace Brabenia.Application.Common.Services.Data
{
    /// <summary>
    /// Each member runs one stored procedure of the same name and passes every argument as a
    /// procedure parameter. Nullable value types and strings let a caller send no value for a
    /// parameter. Any IOutputParameter is read only after the returned task completes. returnValue
    /// is optional and, when given, receives the procedure's return code. The CancellationToken is
    /// passed through so the database call can be abandoned.
    /// </summary>
    public interface IBrabeniaDbContextProcedures
    {
        /// <summary>
        /// Members typed Task&lt;int&gt;, like this one, declare no result rows here. Only the int
        /// and returnValue come back, and the return code is the separate returnValue, not that
        /// int.
        /// </summary>
        Task<int> mp_ActivateAttributeDefinitionAsync(string AttributeKey, bool? Enabled, bool? IncludeInstances, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The type is named only by the numeric TypeOid, so a caller that holds just a type key
        /// has to look up the number first. mp_PopulateKeywordsByTypeKeyAsync further down is the
        /// key-based counterpart. That member returns rows, while this one returns only
        /// Task&lt;int&gt;.
        /// </summary>
        Task<int> mp_AddTADSearchableKeywordsByTypeIDAsync(int? TypeOid, bool? PopulateKeywords, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// ActiveStatus is an int?, while the Enabled switch of mp_ActivateAttributeDefinitionAsync
        /// is a bool?, so this status can carry values beyond true and false. The two Include flags
        /// are separate, so types and node instances can be switched independently in one call.
        /// </summary>
        Task<int> mp_ChangeClassActiveStatusAsync(string ClassKey, int? ActiveStatus, bool? IncludeTypes, bool? IncludeNodeInstances, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The four keys are all strings, in the order ParentTypeKey, ChildTypeKey, ParentClassKey,
        /// ChildClassKey. A positional call that swaps parent and child still compiles, so named
        /// arguments are the only guard the compiler can give. Unlike its neighbours, this member
        /// takes no SessionKey.
        /// </summary>
        Task<int> mp_ChangeContainerForNestingDefinitionsAsync(bool? IsContainer, string ParentTypeKey, string ChildTypeKey, string ParentClassKey, string ChildClassKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Name, ParentContextTypeKey and DisplayContextName are three strings in a row, so a
        /// transposition compiles silently. This member also takes no SessionKey. Whatever
        /// identifies the caller must therefore come from somewhere other than these arguments.
        /// </summary>
        Task<int> mp_ChangeNameForTypeKeyAndNodesAsync(string TypeKey, string Name, string ParentContextTypeKey, string DisplayContextName, bool? IncludeInstances, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The three Include flags are bool? values in a fixed order: TypeAttributes, Nestings,
        /// NodeInstances. For example, passing true, false, true positionally sets attributes and
        /// node instances but not nestings. mp_ChangeClassActiveStatusAsync has two such flags
        /// instead of three.
        /// </summary>
        Task<int> mp_ChangeTypeActiveStatusAsync(string TypeKey, int? ActiveStatus, bool? IncludeTypeAttributes, bool? IncludeNestings, bool? IncludeNodeInstances, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Members that return a List of a named result type read the procedure's rows into that
        /// type. DoClear is a bool? that the caller sets per call, so one signature serves both a
        /// run that clears and one that does not.
        /// </summary>
        Task<List<mp_ClearOrphanNodesAndAttributesResult>> mp_ClearOrphanNodesAndAttributesAsync(bool? DoClear, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// LocationsXml is the same kind of string argument as in the two InsertNodeBatch members,
        /// so a caller can build that text once and pass it to either. The node is named NodeID
        /// here, while several neighbours say Oid; both are int?.
        /// </summary>
        Task<int> mp_CopyUnderLocationsAsync(int? NodeID, string LocationsXml, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// XPath and XPathDirection are plain strings passed through as given; nothing in this
        /// signature checks their form. ActiveThreeState is an int? rather than a bool, so it
        /// carries more than two values and null.
        /// </summary>
        Task<List<mp_CountNodesAttributesXPathResult>> mp_CountNodesAttributesXPathAsync(int? ParentOid, string XPath, string XPathDirection, string Key, string Name, string AttributeKey, string AttributeValue, int? ActiveThreeState, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The only switch is CreateView. The TypeKey-scoped member on the next line adds TypeKey
        /// and IncludeTypeSuffixViews before the optional pair, and returns a different result
        /// type. A list from one cannot be assigned to a variable typed for the other.
        /// </summary>
        Task<List<mp_CreateDomainViewsFullSystemResult>> mp_CreateDomainViewsFullSystemAsync(bool? CreateView, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// TypeKey is a plain string, so passing null compiles. This signature does not say whether
        /// a null key is rejected or widened to every type; that is decided on the database side.
        /// </summary>
        Task<List<mp_CreateDomainViewsSetByTypeKeyResult>> mp_CreateDomainViewsSetByTypeKeyAsync(string TypeKey, bool? CreateView, bool? IncludeTypeSuffixViews, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Timeout is an int? whose name gives no unit, unlike SessionTimeOutMinutes in
        /// mp_PurgeExpiredAndOldSessionsAsync. A caller moving a value between the two members must
        /// not assume the units match.
        /// </summary>
        Task<int> mp_DeactivateExpiredSessionsAsync(int? Timeout, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// DoDelete, Purge and Reseed are separate bool? switches, so each can be set on its own in
        /// one call.
        /// </summary>
        Task<List<mp_DeletePhysicalInstancesByTypeResult>> mp_DeletePhysicalInstancesByTypeAsync(string TypeKey, bool? DoDelete, bool? Purge, bool? Reseed, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Rebuild is the only procedure argument. Since it is a bool?, the call can send true,
        /// false or null, three distinct values to the procedure.
        /// </summary>
        Task<int> mp_EnableFreeTextSearchAsync(bool? Rebuild, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Although the name reads as a yes-or-no question, the member returns Task&lt;int&gt; with
        /// no result type and no bool output. Any answer must therefore be read from the awaited
        /// int or from returnValue. Its Like counterparts below return rows instead.
        /// </summary>
        Task<int> mp_ExistsAttributeValueAsync(string AttributeKey, string SearchKeywords, int? ExcludeNodeOid, string TypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This member differs from mp_ExistsAttributeValueAsync in three ways: it takes Value
        /// where that one takes SearchKeywords, it has no TypeKey, and it returns rows.
        /// ExcludeNodeOid keeps the same position, third, in both.
        /// </summary>
        Task<List<mp_ExistsAttributeValueLikeResult>> mp_ExistsAttributeValueLikeAsync(string AttributeKey, string Value, int? ExcludeNodeOid, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The argument list is that of mp_ExistsAttributeValueLikeAsync with TypeKey appended
        /// before the optional pair. Switching between the two therefore means adding or dropping
        /// that last string and changing the result list type.
        /// </summary>
        Task<List<mp_ExistsAttributeValueLikeViewResult>> mp_ExistsAttributeValueLikeViewAsync(string AttributeKey, string Value, int? ExcludeNodeOid, string TypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Its four inputs are in the same order as mp_FindChildByTypeAttributeValueAsync on the
        /// next line, which adds only TakeLastPosition. Each returns its own result type, so the
        /// two lists are not interchangeable.
        /// </summary>
        Task<List<mp_ExistsChildByTypeAttributeValueResult>> mp_ExistsChildByTypeAttributeValueAsync(int? ParentNodeOid, string ChildTypeKey, string ChildAttributeKey, string ChildAttributeValue, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// TakeLastPosition is a bool? placed after the three Child strings, so a positional call
        /// needs all three strings before it. With ChildAttributeKey and ChildAttributeValue
        /// swapped, the call still compiles.
        /// </summary>
        Task<List<mp_FindChildByTypeAttributeValueResult>> mp_FindChildByTypeAttributeValueAsync(int? ParentNodeOid, string ChildTypeKey, string ChildAttributeKey, string ChildAttributeValue, bool? TakeLastPosition, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The node id found comes back through op_NodeID, an IOutputParameter&lt;int?&gt;, so it
        /// may be null after the call. The three CheckExisting flags are independent bool?
        /// switches.
        /// </summary>
        Task<int> mp_FindNodeTypeIDAsync(int? TypeID, int? ParentNodeID, string Name, string NodeKey, string SessionKey, bool? CheckExistingKey, bool? CheckExistingName, bool? CheckExistingMaxInstance, IOutputParameter<int?> op_NodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Same shape as mp_FindNodeTypeIDAsync, except the type is given by TypeKey instead of
        /// TypeID. Switching between the two means changing only that first argument.
        /// </summary>
        Task<int> mp_FindNodeTypeKeyAsync(string TypeKey, int? ParentNodeID, string Name, string NodeKey, string SessionKey, bool? CheckExistingKey, bool? CheckExistingName, bool? CheckExistingMaxInstance, IOutputParameter<int?> op_NodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The generated statement comes back as a string through Sql, apart from the returned
        /// rows. Ten bool? and int? switches come before it in a fixed order, so a positional call
        /// must keep that order.
        /// </summary>
        Task<List<mp_GenerateTypeViewRByTypeKeyResult>> mp_GenerateTypeViewRByTypeKeyAsync(string TypeKey, bool? UseNameInsteadKey, int? ViewType, bool? PrimaryContainersOnly, bool? IncludeQueues, bool? CreateView, bool? CreateTable, bool? DoNotUsePrefixes, bool? OnlyActiveEntities, bool? AppendTypeKeySuffix, IOutputParameter<string> Sql, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// mp_GetAccessControlIdentitiesAsync and mp_GetAccessControlRecipientsAsync on the next
        /// line take the same (Acid, PermissionKey) pair and differ only in result type. The XML
        /// variant after them swaps PermissionKey for an Available flag.
        /// </summary>
        Task<List<mp_GetAccessControlIdentitiesResult>> mp_GetAccessControlIdentitiesAsync(int? Acid, string PermissionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<mp_GetAccessControlRecipientsResult>> mp_GetAccessControlRecipientsAsync(int? Acid, string PermissionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Available is a bool? that takes the place where its two neighbours take PermissionKey. A
        /// call converted from either of them must therefore drop the permission key and choose a
        /// value for the flag.
        /// </summary>
        Task<List<mp_GetAccessControlRecipientsXMLResult>> mp_GetAccessControlRecipientsXMLAsync(int? Acid, bool? Available, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The attribute is named by key, and the answer comes back as rows.
        /// sp_ssSelectAttributeDatatypeAsync further down takes a numeric definition id instead and
        /// returns the datatype key through a string output.
        /// </summary>
        Task<List<mp_GetAttributeDataTypeResult>> mp_GetAttributeDataTypeAsync(string AttributeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// QueueTypeKey, SessionKey and UseSecurity are in that order. The Xml variant on the next
        /// line inserts SearchToken after QueueTypeKey, so SessionKey moves from second to third
        /// place there.
        /// </summary>
        Task<List<mp_GetCatalogUsersWithQueueTypeKeyResult>> mp_GetCatalogUsersWithQueueTypeKeyAsync(string QueueTypeKey, string SessionKey, bool? UseSecurity, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Because SearchToken and SessionKey are both strings, a call copied positionally from the
        /// non-Xml member compiles but sends the session key as the search token. Named arguments
        /// avoid that shift.
        /// </summary>
        Task<List<mp_GetCatalogUsersWithQueueTypeKeyXmlResult>> mp_GetCatalogUsersWithQueueTypeKeyXmlAsync(string QueueTypeKey, string SearchToken, string SessionKey, bool? UseSecurity, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// ActiveThreeState and XmlStyle are adjacent int? arguments, so swapping them compiles.
        /// Unlike mp_GetChildrenNodesAttributesAsync, this member has no UseSecurity or
        /// ContainerThreeState.
        /// </summary>
        Task<List<mp_GetChildNodesAttributeFilter_XMLResult>> mp_GetChildNodesAttributeFilter_XMLAsync(int? ParentNodeOid, string Key, string Name, string ClassKey, string TypeKey, string AttributeKey, string AttributeValue, int? ActiveThreeState, int? XmlStyle, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// ContainerThreeState is an int? placed after UseSecurity, at the end of the inputs, while
        /// ActiveThreeState sits before SessionKey. Both are three-state ints, so they can be
        /// swapped by mistake without a compile error.
        /// </summary>
        Task<List<mp_GetChildrenNodesResult>> mp_GetChildrenNodesAsync(int? ParentNodeOid, string Key, string Name, string ClassKey, string TypeKey, int? ActiveThreeState, string SessionKey, bool? UseSecurity, int? ContainerThreeState, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The argument list is mp_GetChildrenNodesAsync's with AttributeKey and AttributeValue
        /// inserted after TypeKey. Every later positional argument shifts right by two, so a call
        /// cannot be converted by renaming the method alone.
        /// </summary>
        Task<List<mp_GetChildrenNodesAttributesResult>> mp_GetChildrenNodesAttributesAsync(int? ParentNodeOid, string Key, string Name, string ClassKey, string TypeKey, string AttributeKey, string AttributeValue, int? ActiveThreeState, string SessionKey, bool? UseSecurity, int? ContainerThreeState, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The parent is named by ParentTypeKey, a string, rather than by a node id, and there is
        /// no UseSecurity flag. Name comes before ClassKey and TypeKey, in the same relative order
        /// as the node-based members.
        /// </summary>
        Task<List<mp_GetChildrenTypesAttributesResult>> mp_GetChildrenTypesAttributesAsync(string ParentTypeKey, string Name, string ClassKey, string TypeKey, string AttributeKey, int? ActiveThreeState, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// ChildNodeOid takes the first place, where the Children members take ParentNodeOid. Apart
        /// from that name, the inputs follow mp_GetChildrenNodesAsync up to SessionKey, and there
        /// is no UseSecurity or ContainerThreeState.
        /// </summary>
        Task<List<mp_GetContainersNodesResult>> mp_GetContainersNodesAsync(int? ChildNodeOid, string Key, string Name, string ClassKey, string TypeKey, int? ActiveThreeState, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is the attribute-filtered form of mp_GetContainersNodesAsync. AttributeKey and
        /// AttributeValue come right after TypeKey, the same pattern as between the two Children
        /// members.
        /// </summary>
        Task<List<mp_GetContainersNodesAttributesResult>> mp_GetContainersNodesAttributesAsync(int? ChildNodeOid, string Key, string Name, string ClassKey, string TypeKey, string AttributeKey, string AttributeValue, int? ActiveThreeState, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// It takes no procedure arguments at all, only the optional pair. The result rows are the
        /// only data that come back apart from returnValue.
        /// </summary>
        Task<List<mp_GetErrorInfoResult>> mp_GetErrorInfoAsync(IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// MethodOid is the one int? among six strings, and UseSecurity follows SessionKey. The
        /// sp_GetMethodsAsync member further down takes section and region keys under vchr names
        /// and a context XML string instead.
        /// </summary>
        Task<List<mp_GetMethodsResult>> mp_GetMethodsAsync(string SectionKey, string RegionKey, string ContextXPath, int? MethodOid, string DisplayKey, string ProcedureKey, string SessionKey, bool? UseSecurity, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// PrefixStar, PrefixLenght, SuffixStar and SuffixLength are int? arguments under these
        /// exact names. Named arguments must spell PrefixLenght as it stands.
        /// </summary>
        Task<List<mp_GetNextRelativeSequenceResult>> mp_GetNextRelativeSequenceAsync(int? ContainerOid, string ChildTypeKey, string ChildAttributeKey, string GroupPrefix, int? PrefixStar, int? PrefixLenght, int? SuffixStar, int? SuffixLength, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Oid is the only node identifier, and ActiveThreeState sits between it and SessionKey.
        /// Unlike the Children members, there is no key or name filter here.
        /// </summary>
        Task<List<mp_GetNodeAttributesResult>> mp_GetNodeAttributesAsync(int? Oid, int? ActiveThreeState, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// SessionKey comes first here, while most mp_ members take it near the end. UseSecurity
        /// and PrimaryOnly are two adjacent bool? switches, so swapping them compiles.
        /// </summary>
        Task<List<mp_GetNodeContextResult>> mp_GetNodeContextAsync(string SessionKey, int? NodeID, bool? UseSecurity, bool? PrimaryOnly, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// There is no SessionKey or security flag. The node is given by NodeOid and narrowed by an
        /// AttributeKey string.
        /// </summary>
        Task<List<mp_GetNodeFilesResult>> mp_GetNodeFilesAsync(int? NodeOid, string AttributeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This member uses the vchr-prefixed parameter names, while its neighbours use plain
        /// names. Named arguments must match the prefix each member declares.
        /// </summary>
        Task<List<mp_GetNodeOptionTagsByXPathAttributeFilterResult>> mp_GetNodeOptionTagsByXPathAttributeFilterAsync(string vchrSessionKey, string vchrXPath, string vchrFilter, string vchrAttributeKey, string vchrAttributeFilter, string vchrAttributeKey1, string vchrAttributeFilter1, string vchrLogicalOperator, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Created and Modified are DateTime? values and may be left null.
        /// </summary>
        Task<List<mp_GetNodesResult>> mp_GetNodesAsync(string Key, string Name, string ClassKey, string TypeKey, int? ActiveThreeState, string SessionKey, DateTime? Created, DateTime? Modified, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Compared with mp_GetNodesAsync, the Created and Modified date filters are dropped, and
        /// AttributeKey and AttributeValue are inserted before ActiveThreeState. As a result,
        /// ActiveThreeState and SessionKey sit two places later.
        /// </summary>
        Task<List<mp_GetNodesAttributesResult>> mp_GetNodesAttributesAsync(string Key, string Name, string ClassKey, string TypeKey, string AttributeKey, string AttributeValue, int? ActiveThreeState, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// NodeOid and Top are adjacent int? arguments, so a positional swap compiles and sends the
        /// node id as the row limit. There is no SessionKey.
        /// </summary>
        Task<List<mp_GetQueueHistoryFlatResult>> mp_GetQueueHistoryFlatAsync(int? NodeOid, int? Top, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// PageIndex and PageSize are int? arguments; this signature does not say whether PageIndex
        /// starts at zero or one.
        /// </summary>
        Task<List<mp_GetStepQueuesResult>> mp_GetStepQueuesAsync(string StepKey, int? PageIndex, int? PageSize, string UserNameFilter, bool? UseSecurity, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Its name differs from mp_GetTypesAttributesAsync on the next line by one letter. This
        /// one takes TypeKey and AttributeKey, while the plural adds Name and ClassKey and puts
        /// TypeKey first with no AttributeKey after it.
        /// </summary>
        Task<List<mp_GetTypeAttributesResult>> mp_GetTypeAttributesAsync(string TypeKey, string AttributeKey, int? ActiveThreeState, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The order here is TypeKey, Name, ClassKey, AttributeKey. A call adapted from the
        /// singular member by renaming alone would send the attribute key as Name.
        /// </summary>
        Task<List<mp_GetTypesAttributesResult>> mp_GetTypesAttributesAsync(string TypeKey, string Name, string ClassKey, string AttributeKey, int? ActiveThreeState, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// SessionKey is the only input, so the rows depend solely on the session passed.
        /// </summary>
        Task<List<mp_GetUserNodeAttributesFromSessionResult>> mp_GetUserNodeAttributesFromSessionAsync(string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// ContextXPath comes first, and SessionKey and UseSecurity come last. sp_GetViewsAsync
        /// instead begins with an int? node id and uses vchr names in another order.
        /// </summary>
        Task<List<mp_GetViewsResult>> mp_GetViewsAsync(string ContextXPath, string SectionKey, string RegionKey, string SessionKey, bool? UseSecurity, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Declares no result rows here, even though its arguments describe an XPath query.
        /// </summary>
        Task<int> mp_GetXPathDataAnyAsync(int? NodeOid, string XPath, string Filters, string XPathKind, string XPathDirection, bool? LastLevelOnly, string SessionKey, bool? UseSecurity, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// AttributesXml and LocationsXml are passed as strings and are not parsed in this
        /// interface. The new or matched node id is returned through op_NodeID as int?, separately
        /// from the result rows.
        /// </summary>
        Task<List<mp_InsertNodeBatchTypeIDResult>> mp_InsertNodeBatchTypeIDAsync(int? TypeID, int? ParentNodeID, string Name, string NodeKey, bool? Spawn, string SessionKey, bool? CheckExistingKey, bool? CheckExistingName, bool? CheckExistingMaxInstance, bool? UpdateProperties, string AttributesXml, string LocationsXml, IOutputParameter<int?> op_NodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Same argument list as mp_InsertNodeBatchTypeIDAsync, except the type is named by
        /// TypeKey.
        /// </summary>
        Task<List<mp_InsertNodeBatchTypeKeyResult>> mp_InsertNodeBatchTypeKeyAsync(string TypeKey, int? ParentNodeID, string Name, string NodeKey, bool? Spawn, string SessionKey, bool? CheckExistingKey, bool? CheckExistingName, bool? CheckExistingMaxInstance, bool? UpdateProperties, string AttributesXml, string LocationsXml, IOutputParameter<int?> op_NodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// NodeOid is the only input, and there is no session or security argument.
        /// </summary>
        Task<int> mp_KeywordsSetAsync(int? NodeOid, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// UseUTCDate is a bool? switch the caller sets per call, next to a TimeOutMinutes value.
        /// </summary>
        Task<List<mp_MaintenanceDailyResult>> mp_MaintenanceDailyAsync(int? TimeOutMinutes, bool? UseUTCDate, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Xml leads and SessionKey follows, ahead of two bool? switches.
        /// DeleteOldControlsPhysically and Verbose are adjacent, so swapping them compiles.
        /// </summary>
        Task<List<mp_MigrateDisplayControlsResult>> mp_MigrateDisplayControlsAsync(string Xml, string SessionKey, bool? DeleteOldControlsPhysically, bool? Verbose, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// TypeOid and AdOidKeywords are adjacent int? arguments, and Force follows them. This
        /// member returns Task&lt;int&gt;, while the key-based mp_PopulateKeywordsByTypeKeyAsync on
        /// the next line returns rows and takes no switches.
        /// </summary>
        Task<int> mp_PopulateKeywordsByTypeIDAsync(int? TypeOid, int? AdOidKeywords, bool? Force, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<mp_PopulateKeywordsByTypeKeyResult>> mp_PopulateKeywordsByTypeKeyAsync(string TypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The month limits and the minute timeout are separate int? arguments, so each one has its
        /// own unit. For example, SessionTimeOutMinutes = 30 means minutes, while
        /// TooOldAnySessionMonths = 6 means months.
        /// </summary>
        Task<List<mp_PurgeExpiredAndOldSessionsResult>> mp_PurgeExpiredAndOldSessionsAsync(bool? DoUpdate, int? SessionTimeOutMinutes, int? TooOldSystemSessionMonths, int? TooOldAnySessionMonths, bool? UseUTCDate, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// It takes no procedure arguments. mp_PurgeOrphanTypeDefinitionAsync on the next line
        /// narrows the same kind of work to one TypeKey and returns a different result type.
        /// </summary>
        Task<List<mp_PurgeOrphanAllTypesDefinitionsResult>> mp_PurgeOrphanAllTypesDefinitionsAsync(IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<mp_PurgeOrphanTypeDefinitionResult>> mp_PurgeOrphanTypeDefinitionAsync(string TypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// DoAction and ShowTargets are independent bool? switches, so the same call can list
        /// targets with or without applying the replacement.
        /// </summary>
        Task<List<mp_ReplaceAttributeTokenResult>> mp_ReplaceAttributeTokenAsync(string AttributeKey, string SearchToken, string Replacement, string TypeKey, string ClassKey, bool? DoAction, bool? ShowTargets, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// CutModifiedDate is a DateTime? and SimulateOnly is a separate bool? switch next to
        /// Active.
        /// </summary>
        Task<List<mp_ResuscitateChildrenNodesByCutDateTypeKeyResult>> mp_ResuscitateChildrenNodesByCutDateTypeKeyAsync(int? ParentNodeOid, DateTime? CutModifiedDate, string ChildTypeKeyFilter, string SessionKey, bool? Active, bool? SimulateOnly, bool? ShowResults, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The three RoundRobin members share one parameter list in the same order and differ only
        /// in result type. Top and Skip are int? paging values; with Top = 10 and Skip = 20, up to
        /// ten rows are asked for after skipping twenty.
        /// </summary>
        Task<List<mp_RoundRobinFindNextUsersResult>> mp_RoundRobinFindNextUsersAsync(int? XPathRootOid, string XPathAssignTargets, string XPathKind, string XPathDirection, string TargetQueueKey, string TargetUsersXml, bool? OmitTemplateUsers, bool? OmitOutOfficeUsers, int? MonthsBack, int? Top, int? Skip, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// XPathKind and XPathDirection are also arguments of mp_GetXPathDataAnyAsync, and they
        /// take the same string form in both places. MonthsBack is an int? that sits directly
        /// before Top and Skip, so three adjacent ints can be mixed up positionally.
        /// </summary>
        Task<List<mp_RoundRobinGetNextUsersCatalogResult>> mp_RoundRobinGetNextUsersCatalogAsync(int? XPathRootOid, string XPathAssignTargets, string XPathKind, string XPathDirection, string TargetQueueKey, string TargetUsersXml, bool? OmitTemplateUsers, bool? OmitOutOfficeUsers, int? MonthsBack, int? Top, int? Skip, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<mp_RoundRobinGetNextUsersNodesResult>> mp_RoundRobinGetNextUsersNodesAsync(int? XPathRootOid, string XPathAssignTargets, string XPathKind, string XPathDirection, string TargetQueueKey, string TargetUsersXml, bool? OmitTemplateUsers, bool? OmitOutOfficeUsers, int? MonthsBack, int? Top, int? Skip, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// SessionKey comes before NodeOid here. The result comes back as rows rather than through
        /// a bool or int output, so the caller reads the list to learn the outcome.
        /// </summary>
        Task<List<mp_SessionHasAccessToNodeResult>> mp_SessionHasAccessToNodeAsync(string SessionKey, int? NodeOid, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// AttributesXml carries many attribute values in one string. mp_SetAttributeValueAsync on
        /// the next line sets one value with separate key, value, action and datatype strings.
        /// </summary>
        Task<List<mp_SetAttributesValuesResult>> mp_SetAttributesValuesAsync(int? NodeID, string AttributesXml, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// After NodeID come five strings in a row: AttributeKey, Value, Action, SessionKey,
        /// DataType. A positional mistake among them compiles, so named arguments are the only
        /// compile-time guard.
        /// </summary>
        Task<List<mp_SetAttributeValueResult>> mp_SetAttributeValueAsync(int? NodeID, string AttributeKey, string Value, string Action, string SessionKey, string DataType, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Parent then child, both int?, with no type check to tell them apart. A swapped call
        /// compiles and passes the child as the parent.
        /// </summary>
        Task<int> mp_UpdateSecurityToMatchParentAsync(int? ParentNodeOid, int? ChildNodeOid, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// WithActiveUser is a bool? next to UserKey. The answer is returned as rows, not as a
        /// bool.
        /// </summary>
        Task<List<mp_UserExistsResult>> mp_UserExistsAsync(string UserKey, bool? WithActiveUser, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Prefix is the only input, and there is no session key, unlike the other rsp_Generate
        /// members that take vchrSessionKey or vchrTypeKey.
        /// </summary>
        Task<List<rsp_GenerateDropAllTypeViewsResult>> rsp_GenerateDropAllTypeViewsAsync(string Prefix, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The generated SQL text comes back through vchrViewsResultSQL, not in the result rows.
        /// </summary>
        Task<List<rsp_GenerateTypeViewsResult>> rsp_GenerateTypeViewsAsync(string vchrSessionKey, IOutputParameter<string> vchrViewsResultSQL, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The view SQL comes back through vchrViewSQL. CreateView is a bool? passed alongside it.
        /// </summary>
        Task<List<rsp_GenerateTypeViewsByTypeKeyResult>> rsp_GenerateTypeViewsByTypeKeyAsync(string vchrTypeKey, bool? CreateView, IOutputParameter<string> vchrViewSQL, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// It has exactly the same argument list as rsp_GenerateTypeViewsByTypeKeyAsync, including
        /// the vchrViewSQL output, and differs only in result type.
        /// </summary>
        Task<List<rsp_GenerateTypeViewsPairByTypeKeyResult>> rsp_GenerateTypeViewsPairByTypeKeyAsync(string vchrTypeKey, bool? CreateView, IOutputParameter<string> vchrViewSQL, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The argument list matches rsp_GenerateTypeViewsAsync: a session key and the
        /// vchrViewsResultSQL string output.
        /// </summary>
        Task<List<rsp_GenerateTypeViewsWithTypeNamesResult>> rsp_GenerateTypeViewsWithTypeNamesAsync(string vchrSessionKey, IOutputParameter<string> vchrViewsResultSQL, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This takes the same shape as the other ByTypeKey generators: vchrTypeKey, CreateView,
        /// then the vchrViewSQL output.
        /// </summary>
        Task<List<rsp_GenerateTypeViewsWithTypeNamesByTypeKeyResult>> rsp_GenerateTypeViewsWithTypeNamesByTypeKeyAsync(string vchrTypeKey, bool? CreateView, IOutputParameter<string> vchrViewSQL, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The dates and the period are taken as strings, not DateTime, so their text format is
        /// left to the caller.
        /// </summary>
        Task<int> rsp_GetSessionsByUserGroupAsync(string Group_Key, string Switch, string strPeriod, string dtStartDate, string dtEndDate, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is the only rsp_Select member here that returns rows; the others return
        /// Task&lt;int&gt;. It shares the leading (vchrSessionKey, vchrUserName, iNodeID) triple
        /// with rsp_SelectNodeDataAsync.
        /// </summary>
        Task<List<rsp_SelectBuildingDataResult>> rsp_SelectBuildingDataAsync(string vchrSessionKey, string vchrUserName, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// vchrTypeKey follows the shared session, user and node triple. rsp_SelectNodeDataAsync on
        /// the next line is the same without it.
        /// </summary>
        Task<int> rsp_SelectChildNodeDataByTypeAsync(string vchrSessionKey, string vchrUserName, int? iNodeID, string vchrTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> rsp_SelectNodeDataAsync(string vchrSessionKey, string vchrUserName, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The fourth argument is vchrReverseXPath. The other XPath selectors in this group name it
        /// vchrXPath, but the type and position are the same.
        /// </summary>
        Task<int> rsp_SelectReverseXPathDataAsync(string vchrSessionKey, string vchrUserName, int? iNodeID, string vchrReverseXPath, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Of this rsp_SelectXPathData group, only this member takes UseSecurity, a bool? that
        /// follows vchrXPath.
        /// </summary>
        Task<int> rsp_SelectXPathDataAsync(string vchrSessionKey, string vchrUserName, int? iNodeID, string vchrXPath, bool? UseSecurity, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The argument list matches rsp_SelectXPathDataAsync without UseSecurity. The _ChildOnly,
        /// _ChildOnly_Distinct and _Inner members below have this same list.
        /// </summary>
        Task<int> rsp_SelectXPathData_ACAsync(string vchrSessionKey, string vchrUserName, int? iNodeID, string vchrXPath, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> rsp_SelectXPathData_ChildOnlyAsync(string vchrSessionKey, string vchrUserName, int? iNodeID, string vchrXPath, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> rsp_SelectXPathData_ChildOnly_DistinctAsync(string vchrSessionKey, string vchrUserName, int? iNodeID, string vchrXPath, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> rsp_SelectXPathData_InnerAsync(string vchrSessionKey, string vchrUserName, int? iNodeID, string vchrXPath, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The member with the _Test suffix declares the same parameters in the same order as this
        /// one.
        /// </summary>
        Task<int> rsp_SelectXPathDataFromAllAncestorAsync(string vchrSessionKey, int? iRootNodeID, string vchrXPathParent, string vchrXPath, string vchrUserName, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Its result is also Task&lt;int&gt;, so moving a caller between the plain and _Test
        /// members changes only the method name.
        /// </summary>
        Task<int> rsp_SelectXPathDataFromAllAncestor_TestAsync(string vchrSessionKey, int? iRootNodeID, string vchrXPathParent, string vchrXPath, string vchrUserName, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Takes no procedure arguments, only returnValue and cancellation.
        /// </summary>
        Task<int> rsp_SelectXPathDataFromAllDescendantAsync(IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// vchrUserName comes last here, while the rsp_Select group above takes it second. Calls
        /// copied between the groups must reorder it, or the user name and an XPath string will
        /// swap without a compile error.
        /// </summary>
        Task<int> rsp_SelectXPathDataFromAncestorAsync(string vchrSessionKey, int? iRootNodeID, string vchrXPathParent, string vchrXPath, string vchrUserName, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This has the same argument list as rsp_SelectXPathDataFromAncestorAsync on the line
        /// before.
        /// </summary>
        Task<int> rsp_SelectXPathDataFromAncestor_TestAsync(string vchrSessionKey, int? iRootNodeID, string vchrXPathParent, string vchrXPath, string vchrUserName, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The XPath parts go down first and up last. This is the order the parameters declare.
        /// </summary>
        Task<int> rsp_SelectXPathDataFromDescendantAsync(string vchrSessionKey, string vchrUserName, int? iRootNodeID, string vchrXPathDown, string vchrXPathUpFinal, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Takes three XPath strings in declared order: down first, then up, then down final.
        /// Swapping them changes the route.
        /// </summary>
        Task<int> rsp_SelectXPathDataZigZagDownAsync(string vchrSessionKey, string vchrUserName, int? iRootNodeID, string vchrXPathDownFirst, string vchrXPathUp, string vchrXPathDownFinal, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Mirror of the ZigZagDown member: up first, then down, then up final.
        /// </summary>
        Task<int> rsp_SelectXPathDataZigZagUpAsync(string vchrSessionKey, string vchrUserName, int? iRootNodeID, string vchrXPathUpFirst, string vchrXPathDown, string vchrXPathUpFinal, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The argument list matches rsp_SelectXPathData_InnerAsync and its siblings: session,
        /// user, node, then one XPath string.
        /// </summary>
        Task<int> rsp_SelectXPathNodesAsync(string vchrSessionKey, string vchrUserName, int? iNodeID, string vchrXPath, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The access control object is given by the int? iAccessControlID after the session key.
        /// The two SelectAccessEntries members further on take the same pair.
        /// </summary>
        Task<List<sp_AccessControl_GetAvailableRecipients_XMLResult>> sp_AccessControl_GetAvailableRecipients_XMLAsync(string vchrSessionKey, int? iAccessControlID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The target is named by two strings, a type key then a node key, rather than by an id.
        /// Swapping them compiles.
        /// </summary>
        Task<List<sp_AccessControl_GetNodeAccessByKeys_XMLResult>> sp_AccessControl_GetNodeAccessByKeys_XMLAsync(string vchrSessionKey, string vchrTypeKey, string vchrNodeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This has the same two inputs as sp_AccessControl_SelectAccessEntries_XMLAsync on the
        /// next line. The two differ only in result type.
        /// </summary>
        Task<List<sp_AccessControl_SelectAccessEntriesResult>> sp_AccessControl_SelectAccessEntriesAsync(string vchrSessionKey, int? iAccessControlID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_AccessControl_SelectAccessEntries_XMLResult>> sp_AccessControl_SelectAccessEntries_XMLAsync(string vchrSessionKey, int? iAccessControlID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// sp_BuildMigrationMethodXMLAsync and sp_BuildMigrationMethodXML2Async on the next line
        /// have identical arguments and both return Task&lt;int&gt;, while the type, view and
        /// workflow builders after them return rows.
        /// </summary>
        Task<int> sp_BuildMigrationMethodXMLAsync(int? iMethodID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_BuildMigrationMethodXML2Async(int? iMethodID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_BuildMigrationTypeTreeXMLResult>> sp_BuildMigrationTypeTreeXMLAsync(int? iTypeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_BuildMigrationViewXMLResult>> sp_BuildMigrationViewXMLAsync(int? iViewID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_BuildMigrationWorkflowXMLResult>> sp_BuildMigrationWorkflowXMLAsync(int? iWorkflowNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Three XML strings surround the int? iLevels: txtContextXML before it, and
        /// txtExpansionXML and txtPruneXML after vchrSectionKey. Expansion and prune are adjacent
        /// strings and can be swapped unnoticed.
        /// </summary>
        Task<List<sp_Context_GetTree_XMLResult>> sp_Context_GetTree_XMLAsync(string vchrSessionKey, string txtContextXML, int? iLevels, string vchrSectionKey, string txtExpansionXML, string txtPruneXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This has no iLevels or prune XML, and vchrRegionKey comes last, after txtExpansionXML.
        /// The order therefore differs from sp_Context_GetTree_XMLAsync beyond the dropped
        /// arguments.
        /// </summary>
        Task<List<sp_Context_GetTreeShortcuts_XMLResult>> sp_Context_GetTreeShortcuts_XMLAsync(string vchrSessionKey, string txtContextXML, string vchrSectionKey, string txtExpansionXML, string vchrRegionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The process key is returned as a string through vchrPKey. iBlobSize is an int? sent with
        /// it.
        /// </summary>
        Task<List<sp_CreateEmptyProcessResult>> sp_CreateEmptyProcessAsync(string vchrSessionKey, int? iBlobSize, string vchrProcessTypeKey, string vchrProcessDescription, IOutputParameter<string> vchrPKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The expire key is a string output parameter, vchrExpireKey; no input value for it is
        /// declared.
        /// </summary>
        Task<List<sp_CreateProcessFromExpireKeyResult>> sp_CreateProcessFromExpireKeyAsync(string vchrSessionKey, int? iBlobSize, IOutputParameter<string> vchrExpireKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_GetActionInfoResult>> sp_GetActionInfoAsync(string vchrSessionKey, string vchrActionInfoKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The parent is given by int? iParentNodeID, and txtAttributeXML carries the sort and
        /// filter input as a single string.
        /// </summary>
        Task<List<sp_GetChildNodeRS_SortFilterResult>> sp_GetChildNodeRS_SortFilterAsync(string vchrSessionKey, int? iParentNodeID, string txtAttributeXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This has the same three inputs as sp_GetMethodInfoAsync on the next line: session, int?
        /// iMethodID, context XML. Only the result type differs.
        /// </summary>
        Task<List<sp_GetMethodDisplayInfoResult>> sp_GetMethodDisplayInfoAsync(string vchrSessionKey, int? iMethodID, string txtContextXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_GetMethodInfoResult>> sp_GetMethodInfoAsync(string vchrSessionKey, int? iMethodID, string txtContextXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// sp_GetMethodsAllAsync drops txtContextXML, and sp_GetMethodsWithNodesAsync appends
        /// txtNodeXML after it. The three calls share the leading session, section and region keys.
        /// </summary>
        Task<List<sp_GetMethodsResult>> sp_GetMethodsAsync(string vchrSessionKey, string vchrSectionKey, string vchrRegionKey, string txtContextXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_GetMethodsAllResult>> sp_GetMethodsAllAsync(string vchrSessionKey, string vchrSectionKey, string vchrRegionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_GetMethodsWithNodesResult>> sp_GetMethodsWithNodesAsync(string vchrSessionKey, string vchrSectionKey, string vchrRegionKey, string txtContextXML, string txtNodeXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This takes only the session key and iNodeID. The primary-path member
        /// sp_Node_GetPrimaryPath_XMLAsync takes the same pair but returns a different result type.
        /// </summary>
        Task<List<sp_GetNodePrimaryContextResult>> sp_GetNodePrimaryContextAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iStart and iEnd are int? bounds of the range for the process named by vchrPKey.
        /// </summary>
        Task<List<sp_GetNodeRangeResult>> sp_GetNodeRangeAsync(string vchrSessionKey, string vchrPKey, int? iStart, int? iEnd, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This has the same (vchrSessionKey, vchrPKey, iStart, iEnd) shape as
        /// sp_GetNodeRangeAsync. sp_GetProcessWorkflowRangeAsync below shares it too.
        /// </summary>
        Task<List<sp_GetProcessRangeResult>> sp_GetProcessRangeAsync(string vchrSessionKey, string vchrPKey, int? iStart, int? iEnd, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This has the same inputs as sp_GetProcessStatusDataAsync on the next line. The process
        /// is named by the vchrPKey string that sp_CreateEmptyProcessAsync returns.
        /// </summary>
        Task<List<sp_GetProcessStatusResult>> sp_GetProcessStatusAsync(string vchrSessionKey, string vchrPKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_GetProcessStatusDataResult>> sp_GetProcessStatusDataAsync(string vchrSessionKey, string vchrPKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_GetProcessWorkflowRangeResult>> sp_GetProcessWorkflowRangeAsync(string vchrSessionKey, string vchrPKey, int? iStart, int? iEnd, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iNodeID precedes vchrDisplayKey and txtContextXML. The context XML is a plain string
        /// that this signature does not parse.
        /// </summary>
        Task<List<sp_GetSectionsResult>> sp_GetSectionsAsync(string vchrSessionKey, int? iNodeID, string vchrDisplayKey, string txtContextXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_GetShortcutsResult>> sp_GetShortcutsAsync(string vchrSessionKey, string vchrSectionKey, string txtContextXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The handle comes back through hdl as int?. The table and column are passed as plain
        /// strings.
        /// </summary>
        Task<List<sp_GetTextColumnAsXMLHandleResult>> sp_GetTextColumnAsXMLHandleAsync(string table, string column, IOutputParameter<int?> hdl, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// A view is named here by the vchrViewKey string, not by an id.
        /// </summary>
        Task<List<sp_GetViewInfoResult>> sp_GetViewInfoAsync(string vchrSessionKey, string vchrViewKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iNodeID comes first, before the session key, unlike most sp_ members. vchrSectionKey,
        /// vchrContextXPath and vchrRegionKey are three adjacent strings.
        /// </summary>
        Task<List<sp_GetViewsResult>> sp_GetViewsAsync(int? iNodeID, string vchrSessionKey, string vchrSectionKey, string vchrContextXPath, string vchrRegionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// uidProcessKey is taken here as a string, while sp_ssPurgeProcessAsync takes
        /// uidProcessKey as a Guid?. A caller holding one form must convert it for the other.
        /// </summary>
        Task<int> sp_InsertBlobAsync(string uidProcessKey, int? iBlobID, int? iItemCount, int? iCumulativeCount, string vchrData, string vchrExecuteStatus, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The session key is named SessionKey without the vchr prefix and comes second, after
        /// txtXML. Named arguments must use that spelling.
        /// </summary>
        Task<List<sp_MigrateDataResult>> sp_MigrateDataAsync(string txtXML, string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_Node_GetPrimaryPath_XMLResult>> sp_Node_GetPrimaryPath_XMLAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This takes the session key and iNodeID, the same pair as
        /// sp_Node_GetPrimaryPath_XMLAsync, with its own result type.
        /// </summary>
        Task<List<sp_Node_GetRelevantPermissions_XMLResult>> sp_Node_GetRelevantPermissions_XMLAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iLevel and iLevels are two separate int? arguments, next to the path, XPath and prune
        /// strings.
        /// </summary>
        Task<List<sp_Node_GetTreeLevels_XMLResult>> sp_Node_GetTreeLevels_XMLAsync(string vchrSessionKey, int? iNodeID, int? iLevel, int? iLevels, string vchrSectionKey, string vchrNodePath, string vchrXPath, string txtPruneXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This takes the same session and iNodeID pair as the node permission reader above it but
        /// returns only Task&lt;int&gt;, with no rows.
        /// </summary>
        Task<int> sp_Node_PropagatePermissionsAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Unlike the rsp_ FromAncestor members, this one takes no root node id and returns rows.
        /// vchrXPath, vchrFilter and vchrXPathParent are three adjacent strings.
        /// </summary>
        Task<List<sp_SelectXPathDataFromAncestorResult>> sp_SelectXPathDataFromAncestorAsync(string vchrSessionKey, string vchrXPath, string vchrFilter, string vchrXPathParent, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_SetAttributesUsingMethodParametersResult>> sp_SetAttributesUsingMethodParametersAsync(string vchrSessionKey, int? iNodeID, string txtMethodParametersXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Four status strings follow the process key in pairs: vchrCStatus with vchrCDescription,
        /// then vchrEStatus with vchrEDescription. A swap within or between pairs compiles.
        /// </summary>
        Task<List<sp_SetProcessStatusResult>> sp_SetProcessStatusAsync(string vchrSessionKey, string vchrProcessKey, string vchrCStatus, string vchrCDescription, string vchrEStatus, string vchrEDescription, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssAgenciesReportResult>> sp_ssAgenciesReportAsync(string vchrSessionKey, int? iRootNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// sp_ssAssignReportAsync and sp_ssAssignWorkflowAsync on the next line have the same
        /// shape: session, one int? node id, txtTypeXML. Only the name of the id differs.
        /// </summary>
        Task<int> sp_ssAssignReportAsync(string vchrSessionKey, int? iReportNodeID, string txtTypeXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssAssignWorkflowAsync(string vchrSessionKey, int? iWorkflowNodeID, string txtTypeXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The new node id is returned through op_iNodeID as int?.
        /// </summary>
        Task<List<sp_ssAssociateWorkflowRuleResult>> sp_ssAssociateWorkflowRuleAsync(string vchrSessionKey, int? iStepID, string vchrName, int? iBaseID, string vchrAppliesTo, int? iRuleTypeID, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The answer comes back only through the int? output iCanEditUsers; no result rows are
        /// declared.
        /// </summary>
        Task<int> sp_ssCanEditUsersAsync(string vchrSessionKey, IOutputParameter<int?> iCanEditUsers, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The check result comes back through the int? output iExists.
        /// </summary>
        Task<int> sp_ssCheckNodeAttributesAsync(string vchrSessionKey, int? iNodeID, string txtAttributeXML, IOutputParameter<int?> iExists, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iHours is the only input, and there is no session key. The result comes back as rows.
        /// </summary>
        Task<List<sp_ssCleanupCacheResult>> sp_ssCleanupCacheAsync(int? iHours, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The attribute is chosen by int? definition id. sp_ssClearAttributeByKeyAsync on the next
        /// line takes the vchrAttributeKey string in the same position.
        /// </summary>
        Task<int> sp_ssClearAttributeAsync(string vchrSessionKey, int? iNodeID, int? iAttributeDefinitionID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssClearAttributeByKeyAsync(string vchrSessionKey, int? iNodeID, string vchrAttributeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iIncludePrimaryChildren is an int?, not a bool. The clone's id is returned through
        /// op_iCloneNodeID.
        /// </summary>
        Task<List<sp_ssCloneNodeResult>> sp_ssCloneNodeAsync(string vchrSessionKey, int? iParentNodeID, int? iNodeID, int? iIncludePrimaryChildren, IOutputParameter<int?> op_iCloneNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iCloneNodeID is an int?, the same type that sp_ssCloneNodeAsync writes to
        /// op_iCloneNodeID. The value read from one can be passed here without conversion.
        /// </summary>
        Task<List<sp_ssCloneNodeChildrenResult>> sp_ssCloneNodeChildrenAsync(string vchrSessionKey, int? iNodeID, int? iCloneNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Same as sp_ssCloneNodeAsync, with vchrNodeKey added before the output parameter.
        /// </summary>
        Task<List<sp_ssCloneNodeWithNodeKeyResult>> sp_ssCloneNodeWithNodeKeyAsync(string vchrSessionKey, int? iParentNodeID, int? iNodeID, int? iIncludePrimaryChildren, string vchrNodeKey, IOutputParameter<int?> op_iCloneNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The id of the attribute written comes back through iAttributeID as int?.
        /// </summary>
        Task<List<sp_ssCopyAttributeValueResult>> sp_ssCopyAttributeValueAsync(string vchrSessionKey, int? iSourceNodeID, string vchrSourceAttributeKey, int? iTargetNodeID, string vchrTargetAttributeKey, IOutputParameter<int?> iAttributeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is the definition-id form of sp_ssCopyAttributeValueAsync. Both attribute keys
        /// become int? ids, and the four source and target ids are adjacent, so a swap compiles.
        /// </summary>
        Task<List<sp_ssCopyAttributeValueByADIDResult>> sp_ssCopyAttributeValueByADIDAsync(string vchrSessionKey, int? iSourceNodeID, int? iSourceAttributeDefinitionID, int? iTargetNodeID, int? iTargetAttributeDefinitionID, IOutputParameter<int?> iAttributeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iSearchID is input and op_iSearchID is output; both are int? and are declared as
        /// separate parameters.
        /// </summary>
        Task<List<sp_ssCreateSimpleSearchResult>> sp_ssCreateSimpleSearchAsync(string vchrSessionKey, string vchrSearchPhrase, string vchrSearchContext, string vchrSearchTargets, int? iSearchID, IOutputParameter<int?> op_iSearchID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The session key is the only input; no node id is passed.
        /// </summary>
        Task<List<sp_ssDeactivateChildNodesResult>> sp_ssDeactivateChildNodesAsync(string vchrSessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iPrunedActiveValue is an int? passed with the source and target ids. The resulting node
        /// id comes back through op_iNodeID.
        /// </summary>
        Task<List<sp_ssDeepCopyResult>> sp_ssDeepCopyAsync(string vchrSessionKey, int? iSourceNodeID, int? iTargetNodeID, int? iPrunedActiveValue, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Each DeleteNesting member takes iActiveValue as an int?, which is sent with the ids.
        /// </summary>
        Task<int> sp_ssDeleteNestingAsync(string vchrSessionKey, int? iNestingID, int? iActiveValue, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is the same as sp_ssDeleteNestingAsync, with the nesting id replaced by the parent
        /// and child node ids. iActiveValue stays last among the inputs.
        /// </summary>
        Task<int> sp_ssDeleteNestingByNodeIDsAsync(string vchrSessionKey, int? iParentNodeID, int? iChildNodeID, int? iActiveValue, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The child side is named by type key, not by node id. sp_ssUnDeleteNestingsByTypeKeyAsync
        /// further down has the identical argument list.
        /// </summary>
        Task<int> sp_ssDeleteNestingsByTypeKeyAsync(string vchrSessionKey, int? iParentNodeID, string vchrChildTypeKey, int? iActiveValue, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This takes iNodeID and iActiveValue, the same pattern as the DeleteNesting members, with
        /// one node id instead of a pair.
        /// </summary>
        Task<int> sp_ssDeleteNodeAsync(string vchrSessionKey, int? iNodeID, int? iActiveValue, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssDisablePublicadosResult>> sp_ssDisablePublicadosAsync(string vchrSessionKey, int? iTramiteID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// txtQueueTypeXML is a string after the node id, and the result is only Task&lt;int&gt;.
        /// </summary>
        Task<int> sp_ssEliminateFromQueuesAsync(string vchrSessionKey, int? iNodeID, string txtQueueTypeXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// MaxDeepLevel, OnlyPrimaryRoutes and Verbose come before the output op_iNodeID, which is
        /// int? and may be null after the call.
        /// </summary>
        Task<int> sp_ssFindAncestorByClassAsync(string vchrSessionKey, int? iRootNodeID, int? iClassID, int? iExcludeSelf, int? MaxDeepLevel, bool? OnlyPrimaryRoutes, bool? Verbose, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This has the same argument list as sp_ssFindAncestorByClassAsync, with the int? iClassID
        /// replaced by the vchrClassKey string.
        /// </summary>
        Task<int> sp_ssFindAncestorByClassKeyAsync(string vchrSessionKey, int? iRootNodeID, string vchrClassKey, int? iExcludeSelf, int? MaxDeepLevel, bool? OnlyPrimaryRoutes, bool? Verbose, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Unlike the neighbouring ancestor finders, this one returns result rows as well as
        /// op_iNodeID.
        /// </summary>
        Task<List<sp_ssFindAncestorByClassKeyPrunedResult>> sp_ssFindAncestorByClassKeyPrunedAsync(string vchrSessionKey, int? iRootNodeID, string vchrClassKey, string txtPruneXML, int? iExcludeSelf, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// In this member txtPruneXML comes before iExcludeSelf, and there is no MaxDeepLevel,
        /// OnlyPrimaryRoutes or Verbose, so its order differs from the unpruned ByClass finder.
        /// </summary>
        Task<int> sp_ssFindAncestorByClassPrunedAsync(string vchrSessionKey, int? iRootNodeID, int? iClassID, string txtPruneXML, int? iExcludeSelf, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Only an XPath string selects the ancestor, with no depth or route switches. The hit
        /// comes back through op_iNodeID.
        /// </summary>
        Task<int> sp_ssFindAncestorByClassXPathAsync(string vchrSessionKey, int? iRootNodeID, string vchrXPath, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This has the same shape as the ByClass finder minus iExcludeSelf: type id, then
        /// MaxDeepLevel, OnlyPrimaryRoutes, Verbose and the output.
        /// </summary>
        Task<int> sp_ssFindAncestorByTypeAsync(string vchrSessionKey, int? iRootNodeID, int? iTypeID, int? MaxDeepLevel, bool? OnlyPrimaryRoutes, bool? Verbose, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is sp_ssFindAncestorByTypeAsync with iTypeID replaced by the vchrTypeKey string.
        /// </summary>
        Task<int> sp_ssFindAncestorByTypeKeyAsync(string vchrSessionKey, int? iRootNodeID, string vchrTypeKey, int? MaxDeepLevel, bool? OnlyPrimaryRoutes, bool? Verbose, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssFindAncestorByXPathAsync(string vchrSessionKey, int? iRootNodeID, string vchrXPath, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The plural form returns rows and has no op_iNodeID. The singular
        /// sp_ssFindAncestorByClassXPathAsync returns one id through an output instead.
        /// </summary>
        Task<List<sp_ssFindAncestorsByClassXPathResult>> sp_ssFindAncestorsByClassXPathAsync(string vchrSessionKey, int? iRootNodeID, string vchrXPath, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssFindAncestorsByXPathResult>> sp_ssFindAncestorsByXPathAsync(string vchrSessionKey, int? iRootNodeID, string vchrXPath, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Each single-result FindDescendant member shares the leading session and root id, then
        /// one selector, then op_iNodeID. Only the selector's type and name change between them.
        /// </summary>
        Task<int> sp_ssFindDescendantByClassAsync(string vchrSessionKey, int? iRootNodeID, int? iClassID, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssFindDescendantByClassKeyAsync(string vchrSessionKey, int? iRootNodeID, string vchrClassKey, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssFindDescendantByClassXPathAsync(string vchrSessionKey, int? iRootNodeID, string vchrXPath, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The selector is vchrNodeKey, a string, in the same place where the other descendant
        /// finders take a class or type.
        /// </summary>
        Task<int> sp_ssFindDescendantByNodeKeyAsync(string vchrSessionKey, int? iRootNodeID, string vchrNodeKey, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssFindDescendantByTypeAsync(string vchrSessionKey, int? iRootNodeID, int? iTypeID, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iAttributeDefID and vchrAttributeVal are sent together to match the attribute; the hit
        /// comes back through op_iNodeID.
        /// </summary>
        Task<int> sp_ssFindDescendantByTypeAndAttributeAsync(string vchrSessionKey, int? iRootNodeID, int? iTypeID, int? iAttributeDefID, string vchrAttributeVal, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This takes the same arguments as sp_ssFindDescendantByTypeAsync, with the type given as
        /// a key string.
        /// </summary>
        Task<int> sp_ssFindDescendantByTypeKeyAsync(string vchrSessionKey, int? iRootNodeID, string vchrTypeKey, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The type is a key string while the attribute definition stays an int? id, so the type
        /// and attribute are named in different ways within one call.
        /// </summary>
        Task<int> sp_ssFindDescendantByTypeKeyAndAttributeAsync(string vchrSessionKey, int? iRootNodeID, string vchrTypeKey, int? iAttributeDefID, string vchrAttributeVal, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssFindDescendantByXPathAsync(string vchrSessionKey, int? iRootNodeID, string vchrXPath, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The plural members return rows and take no output holder.
        /// </summary>
        Task<List<sp_ssFindDescendantsByClassResult>> sp_ssFindDescendantsByClassAsync(string vchrSessionKey, int? iRootNodeID, int? iClassID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssFindDescendantsByClassXPathResult>> sp_ssFindDescendantsByClassXPathAsync(string vchrSessionKey, int? iRootNodeID, string vchrXPath, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssFindDescendantsByClassXPath_XMLResult>> sp_ssFindDescendantsByClassXPath_XMLAsync(string vchrSessionKey, int? iRootNodeID, string vchrXPath, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Of the plural descendant finders, only this one takes UseSecurity, a bool? after
        /// vchrXPath.
        /// </summary>
        Task<List<sp_ssFindDescendantsByXPathResult>> sp_ssFindDescendantsByXPathAsync(string vchrSessionKey, int? iRootNodeID, string vchrXPath, bool? UseSecurity, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The queue id comes back through iTargetQueueID. txtTypeXML is passed as a string.
        /// </summary>
        Task<int> sp_ssFindEarliestParentAsync(string vchrSessionKey, int? iNodeID, string txtTypeXML, IOutputParameter<int?> iTargetQueueID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This has the same argument list as sp_ssFindEarliestParentAsync, including the
        /// iTargetQueueID output.
        /// </summary>
        Task<int> sp_ssFindLatestParentAsync(string vchrSessionKey, int? iNodeID, string txtTypeXML, IOutputParameter<int?> iTargetQueueID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Two outputs, iQueueID and iStepID, are both int? and are filled by one call.
        /// </summary>
        Task<int> sp_ssFindQueueAsync(string vchrSessionKey, string vchrStepKey, int? iUserID, IOutputParameter<int?> iQueueID, IOutputParameter<int?> iStepID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// It takes no procedure arguments, and the result comes back only as rows.
        /// </summary>
        Task<List<sp_ssGenericDataModelResult>> sp_ssGenericDataModelAsync(IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The value comes back as a string through op_vchrValue, not in result rows.
        /// </summary>
        Task<int> sp_ssGetAttributeValueAsync(string vchrSessionKey, int? iNodeID, string vchrAttributeKey, IOutputParameter<string> op_vchrValue, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is the definition-id form of sp_ssGetAttributeValueAsync. The value still comes
        /// back as a string through op_vchrValue.
        /// </summary>
        Task<int> sp_ssGetAttributeValueByADIDAsync(string vchrSessionKey, int? iNodeID, int? iAttributeDefinitionID, IOutputParameter<string> op_vchrValue, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetChildNodesResult>> sp_ssGetChildNodesAsync(string vchrSessionKey, int? iNodeID, string vchrTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// vchrProjectName is a fourth string appended to sp_ssGetChildNodesAsync's inputs.
        /// vchrTypeKey and vchrProjectName are adjacent strings.
        /// </summary>
        Task<List<sp_ssGetChildNodesCommissionPaymentsForProjectResult>> sp_ssGetChildNodesCommissionPaymentsForProjectAsync(string vchrSessionKey, int? iNodeID, string vchrTypeKey, string vchrProjectName, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The root node is an int? input, and the node found comes back through op_iNodeID.
        /// sp_ssGetResponsableOficialAsync has the same shape.
        /// </summary>
        Task<int> sp_ssGetCofemerManagerAsync(string vchrSessionKey, int? iRootNodeID, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetContextNodesBreadcrumbsResult>> sp_ssGetContextNodesBreadcrumbsAsync(string vchrSessionKey, string txtContextXML, string vchrSectionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetDepositScheduledByAllScheduleResult>> sp_ssGetDepositScheduledByAllScheduleAsync(string vchrSessionKey, string vchrXPath, string vchrFilter, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetDocTypesResult>> sp_ssGetDocTypesAsync(string SessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// vchrUserFolderTypeKey follows the root id. sp_ssGetOrganizationRoleUserAsync takes an
        /// organization key string where this takes the root id.
        /// </summary>
        Task<int> sp_ssGetGenericOrgUserAsync(string vchrSessionKey, int? iRootNodeID, string vchrUserFolderTypeKey, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetGroupInfoXMLResult>> sp_ssGetGroupInfoXMLAsync(string vchrSessionKey, int? iGroupID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetImageAttributeValueResult>> sp_ssGetImageAttributeValueAsync(string vchrSessionKey, int? iNodeID, string vchrAttributeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetImageAttributeValueByADIDResult>> sp_ssGetImageAttributeValueByADIDAsync(string vchrSessionKey, int? iNodeID, int? iAttributeDefinitionID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The inherited id comes back through the int? output iAccessControlID. The parent node is
        /// the only input besides the session.
        /// </summary>
        Task<int> sp_ssGetInheritedAccessControlIDAsync(string vchrSessionKey, int? iParentNodeID, IOutputParameter<int?> iAccessControlID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is the key-based form; sp_ssGetLargeAttributeValueByADIDAsync on the next line
        /// takes an int? definition id instead. Both return rows rather than a string output.
        /// </summary>
        Task<List<sp_ssGetLargeAttributeValueResult>> sp_ssGetLargeAttributeValueAsync(string vchrSessionKey, int? iNodeID, string vchrAttributeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetLargeAttributeValueByADIDResult>> sp_ssGetLargeAttributeValueByADIDAsync(string vchrSessionKey, int? iNodeID, int? iAttributeDefinitionID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetListItemsResult>> sp_ssGetListItemsAsync(string vchrSessionKey, string vchrListKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is sp_ssGetListItemsAsync with a vchrFilter string added after the list key.
        /// </summary>
        Task<List<sp_ssGetListOptionTagsResult>> sp_ssGetListOptionTagsAsync(string vchrSessionKey, string vchrListKey, string vchrFilter, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iMethodID and iNodeID are adjacent int? arguments, so a swap compiles. txtContextXML
        /// follows them.
        /// </summary>
        Task<List<sp_ssGetMethodAttributeAndValue_XMLResult>> sp_ssGetMethodAttributeAndValue_XMLAsync(string vchrSessionKey, int? iMethodID, int? iNodeID, string txtContextXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetMethodAttributes_XMLResult>> sp_ssGetMethodAttributes_XMLAsync(string vchrSessionKey, int? iMethodID, string txtContextXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// txtDialogParametersXML carries the dialog values as a single string after the method id.
        /// </summary>
        Task<List<sp_ssGetMethodParametersResult>> sp_ssGetMethodParametersAsync(string vchrSessionKey, int? iMethodID, string txtDialogParametersXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetMethodParametersDefaultResult>> sp_ssGetMethodParametersDefaultAsync(string vchrSessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetMethodProcedure_XMLResult>> sp_ssGetMethodProcedure_XMLAsync(string vchrSessionKey, int? iMethodID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iLevels is an int? between the root id and the part-type XML string.
        /// </summary>
        Task<List<sp_ssGetNavPartsXMLResult>> sp_ssGetNavPartsXMLAsync(string vchrSessionKey, int? iRootNodeID, int? iLevels, string txtPartTypeXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The parent and child type keys are adjacent strings, so swapping them compiles. The id
        /// comes back through iNestingDefinitionID.
        /// </summary>
        Task<int> sp_ssGetNestingDefinitionIDAsync(string vchrSessionKey, string vchrParentTypeKey, string vchrChildTypeKey, IOutputParameter<int?> iNestingDefinitionID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetNodeResult>> sp_ssGetNodeAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The node key comes before the type key, and both are strings. The id is written to the
        /// int? output iNodeID. The _XML variant on the next line returns rows instead.
        /// </summary>
        Task<int> sp_ssGetNodeByKeyAndTypeAsync(string vchrSessionKey, string vchrNodeKey, string vchrTypeKey, IOutputParameter<int?> iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetNodeByKeyAndType_XMLResult>> sp_ssGetNodeByKeyAndType_XMLAsync(string vchrSessionKey, string vchrNodeKey, string vchrTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The spelling here is Optiontags, with a lower-case t, while
        /// mp_GetNodeOptionTagsByXPathAttributeFilterAsync spells OptionTags.
        /// </summary>
        Task<List<sp_ssGetNodeOptiontagsByReverseXPathResult>> sp_ssGetNodeOptiontagsByReverseXPathAsync(string vchrSessionKey, string vchrXPath, string vchrFilter, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This has the same seven string inputs as
        /// sp_ssGetNodeOptiontagsByXPathAttributeFilterAsync. It lacks the vchrLogicalOperator that
        /// the mp_ member appends.
        /// </summary>
        Task<List<sp_ssGetNodeOptiontagsByReverseXPathAttributeFilterResult>> sp_ssGetNodeOptiontagsByReverseXPathAttributeFilterAsync(string vchrSessionKey, string vchrXPath, string vchrFilter, string vchrAttributeKey, string vchrAttributeFilter, string vchrAttributeKey1, string vchrAttributeFilter1, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetNodeOptiontagsByXPathResult>> sp_ssGetNodeOptiontagsByXPathAsync(string vchrSessionKey, string vchrXPath, string vchrFilter, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetNodeOptiontagsByXPathAttributeFilterResult>> sp_ssGetNodeOptiontagsByXPathAttributeFilterAsync(string vchrSessionKey, string vchrXPath, string vchrFilter, string vchrAttributeKey, string vchrAttributeFilter, string vchrAttributeKey1, string vchrAttributeFilter1, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Six strings follow one another: session, node XML, attribute XML, context XML, section
        /// key and action type key. Only named arguments guard their order.
        /// </summary>
        Task<List<sp_ssGetNodesAttributes_XMLResult>> sp_ssGetNodesAttributes_XMLAsync(string vchrSessionKey, string txtNodeXML, string txtAttributeXML, string txtContextXML, string vchrSectionKey, string vchrActionTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This keeps just the node and attribute XML of sp_ssGetNodesAttributes_XMLAsync.
        /// </summary>
        Task<List<sp_ssGetNodesAttributes2_XMLResult>> sp_ssGetNodesAttributes2_XMLAsync(string vchrSessionKey, string txtNodeXML, string txtAttributeXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetNodeTreeAttributes_XMLResult>> sp_ssGetNodeTreeAttributes_XMLAsync(string vchrSessionKey, int? iNodeID, int? iLevels, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// vchrXPath sits between iNodeID and iLevels, so the levels argument moves one place later
        /// than in sp_ssGetNodeTreeAttributes_XMLAsync.
        /// </summary>
        Task<List<sp_ssGetNodeTreeAttributes_XPathXMLResult>> sp_ssGetNodeTreeAttributes_XPathXMLAsync(string vchrSessionKey, int? iNodeID, string vchrXPath, int? iLevels, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iDepth is used here where the other tree members use iLevels, and the root comes from
        /// txtContextXML rather than an id.
        /// </summary>
        Task<List<sp_ssGetNodeTreeAttributesActionInfo_XMLResult>> sp_ssGetNodeTreeAttributesActionInfo_XMLAsync(string vchrSessionKey, string txtContextXML, int? iDepth, string vchrActionTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetNodeTreeAttributesUserInfo_XMLResult>> sp_ssGetNodeTreeAttributesUserInfo_XMLAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// txtPruneXML is appended after iLevels. Otherwise this matches
        /// sp_ssGetNodeTreeAttributes_XMLAsync.
        /// </summary>
        Task<List<sp_ssGetNodeTreeAttributesWithPrunes_XMLResult>> sp_ssGetNodeTreeAttributesWithPrunes_XMLAsync(string vchrSessionKey, int? iNodeID, int? iLevels, string txtPruneXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The date comes back through dtModified as DateTime?, so it may be null.
        /// </summary>
        Task<int> sp_ssGetNodeTreeModifiedDateAsync(string vchrSessionKey, int? iNodeID, int? iLevels, IOutputParameter<DateTime?> dtModified, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is the prune-aware form of sp_ssGetNodeTreeModifiedDateAsync. txtPruneXML comes
        /// before the dtModified output.
        /// </summary>
        Task<int> sp_ssGetNodeTreeModifiedDateWithPrunesAsync(string vchrSessionKey, int? iNodeID, int? iLevels, string txtPruneXML, IOutputParameter<DateTime?> dtModified, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// There is no session key. The root is named by vchrRootNodeKey, and txtTypeKeys, iLevels
        /// and vchrSortAttributeKey follow.
        /// </summary>
        Task<List<sp_ssGetNodeTreeXMLResult>> sp_ssGetNodeTreeXMLAsync(string vchrRootNodeKey, string txtTypeKeys, int? iLevels, string vchrSortAttributeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The organization is named by a key string. The user found comes back through op_iNodeID.
        /// </summary>
        Task<int> sp_ssGetOrganizationRoleUserAsync(string vchrSessionKey, string vchrOrganizationKey, string vchrUserFolderTypeKey, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The page XML comes back through the string output vchrXML, as well as the rows.
        /// </summary>
        Task<List<sp_ssGetPageResult>> sp_ssGetPageAsync(string vchrExpireKey, int? iPageID, IOutputParameter<string> vchrXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetParentTypeChildNodesResult>> sp_ssGetParentTypeChildNodesAsync(string vchrSessionKey, string vchrParentTypeKey, string vchrChildTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// vchrAttributeKey and vchrFilterValue extend sp_ssGetParentTypeChildNodesAsync, giving
        /// five adjacent strings.
        /// </summary>
        Task<List<sp_ssGetParentTypeChildNodesAttributeFilterResult>> sp_ssGetParentTypeChildNodesAttributeFilterAsync(string vchrSessionKey, string vchrParentTypeKey, string vchrChildTypeKey, string vchrAttributeKey, string vchrFilterValue, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetParentTypeChildNodesNoRepeatResult>> sp_ssGetParentTypeChildNodesNoRepeatAsync(string vchrSessionKey, string vchrParentTypeKey, string vchrChildTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The page count comes back through iPageCount as int?.
        /// </summary>
        Task<int> sp_ssGetPortalContentPagesAsync(string vchrNodeKey, IOutputParameter<int?> iPageCount, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// There is no session key. The node is named by key, and the page by the int? iPageID
        /// after the attribute key XML.
        /// </summary>
        Task<List<sp_ssGetPortalContentXMLResult>> sp_ssGetPortalContentXMLAsync(string vchrNodeKey, string txtAttributeKeyXML, int? iPageID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetPortalRelatedItemXMLResult>> sp_ssGetPortalRelatedItemXMLAsync(string vchrNodeKey, int? iPageID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetPublishedForGroupResult>> sp_ssGetPublishedForGroupAsync(string vchrSessionKey, int? iGroupID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetPublishedTreeResult>> sp_ssGetPublishedTreeAsync(string vchrSessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iRuleID and iUserID are adjacent int? inputs. The queue comes back through iQueueID,
        /// which is the same output that sp_ssFindQueueAsync fills along with iStepID.
        /// </summary>
        Task<int> sp_ssGetQueueForStepAndUserAsync(string vchrSessionKey, int? iRuleID, int? iUserID, IOutputParameter<int?> iQueueID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetQueuesForRulesStepResult>> sp_ssGetQueuesForRulesStepAsync(string vchrSessionKey, int? iRuleID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssGetResponsableOficialAsync(string vchrSessionKey, int? iRootNodeID, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The session is the only input. The repository id is returned through
        /// op_iRuleRepositoryID.
        /// </summary>
        Task<int> sp_ssGetRuleRepositoryAsync(string vchrSessionKey, IOutputParameter<int?> op_iRuleRepositoryID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// vchrAvailable and vchrStatus are both strings, so the filters are passed as text rather
        /// than as flags.
        /// </summary>
        Task<List<sp_ssGetScheduledStepsResult>> sp_ssGetScheduledStepsAsync(string vchrSessionKey, string vchrAvailable, string vchrStatus, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The step key goes in and the int? iStepID comes out. sp_ssGetStepFromQueueAsync on the
        /// next line reaches the same output from a queue id.
        /// </summary>
        Task<int> sp_ssGetStepByKeyAsync(string vchrSessionKey, string vchrStepKey, IOutputParameter<int?> iStepID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssGetStepFromQueueAsync(string vchrSessionKey, int? iQueueID, IOutputParameter<int?> iStepID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetStepsXMLFromQueuesXMLResult>> sp_ssGetStepsXMLFromQueuesXMLAsync(string vchrSessionKey, string txtQueueXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Three outputs are filled by one call: op_iNodeID, op_vchrHREF and op_vchrDisplayKey.
        /// </summary>
        Task<int> sp_ssGetSystemRootNodeAsync(string vchrSessionKey, IOutputParameter<int?> op_iNodeID, IOutputParameter<string> op_vchrHREF, IOutputParameter<string> op_vchrDisplayKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The type is given by the int? iTypeID, not by a key string.
        /// </summary>
        Task<List<sp_ssGetTypeAlternateViewsResult>> sp_ssGetTypeAlternateViewsAsync(string vchrSessionKey, int? iTypeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The count comes back through op_iCount as int?, next to the result rows. iAncestorLevel
        /// and iMaxDepth are separate int? arguments.
        /// </summary>
        Task<List<sp_ssGetTypeInstanceCountResult>> sp_ssGetTypeInstanceCountAsync(string vchrSessionKey, string vchrTypeKey, int? iNodeID, int? iAncestorLevel, int? iMaxDepth, IOutputParameter<int?> op_iCount, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The classes are passed together as one XML string, vchrClassesXML.
        /// </summary>
        Task<List<sp_ssGetTypesByClassesResult>> sp_ssGetTypesByClassesAsync(string vchrSessionKey, string vchrClassesXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetUserManagementTreeResult>> sp_ssGetUserManagementTreeAsync(string vchrSessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssGetUserManagementTreeForGroupResult>> sp_ssGetUserManagementTreeForGroupAsync(string vchrSessionKey, int? iGroupID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This member targets one node by iNodeID. sp_ssInsertAccessControlEntries_FromTypeAsync
        /// on the next line takes iTypeID in the same position. iIncludeAttributes is an int?, not
        /// a bool.
        /// </summary>
        Task<List<sp_ssInsertAccessControlEntriesResult>> sp_ssInsertAccessControlEntriesAsync(string vchrSessionKey, int? iNodeID, string vchrActionTypeKey, int? iActionInfoID, int? iIncludeAttributes, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssInsertAccessControlEntries_FromTypeResult>> sp_ssInsertAccessControlEntries_FromTypeAsync(string vchrSessionKey, int? iTypeID, string vchrActionTypeKey, int? iActionInfoID, int? iIncludeAttributes, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// There is no session key, and the result is Task&lt;int&gt;. vchrTypeKey comes first, and
        /// iActionInfoID sits between two key strings.
        /// </summary>
        Task<int> sp_ssInsertAccessControlEntriesByType_FilteredByClassAsync(string vchrTypeKey, int? iActionInfoID, string vchrRootClassKey, string vchrActionTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// bUpdateSecurity is a bool?. The new nesting id comes back through op_iNestingID.
        /// </summary>
        Task<int> sp_ssInsertNestingAsync(string vchrSessionKey, int? iParentNodeID, int? iChildNodeID, bool? bUpdateSecurity, IOutputParameter<int?> op_iNestingID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iGroupID and iTypeID are adjacent int? inputs, and op_iNodeID returns the new node.
        /// </summary>
        Task<List<sp_ssInsertNewUserResult>> sp_ssInsertNewUserAsync(string vchrSessionKey, int? iGroupID, int? iTypeID, string vchrName, string vchrNodeKey, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iSpawn is an int?, while the mp_InsertNodeBatch members take Spawn as a bool?.
        /// sp_ssInsertNode_TypeKeyAsync on the next line differs only by taking vchrTypeKey.
        /// </summary>
        Task<List<sp_ssInsertNodeResult>> sp_ssInsertNodeAsync(string vchrSessionKey, int? iParentNodeID, int? iTypeID, string vchrName, string vchrNodeKey, int? iSpawn, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssInsertNode_TypeKeyResult>> sp_ssInsertNode_TypeKeyAsync(string vchrSessionKey, int? iParentNodeID, string vchrTypeKey, string vchrName, string vchrNodeKey, int? iSpawn, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The queues are given by txtQueueXML, and vchrPrimaryContainerTypeKey is the last input
        /// string before op_iNodeID.
        /// </summary>
        Task<List<sp_ssInsertWFItemResult>> sp_ssInsertWFItemAsync(string vchrSessionKey, int? iTypeID, string txtQueueXML, string vchrName, string vchrNodeKey, string vchrPrimaryContainerTypeKey, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssInsertWorkflowStepResult>> sp_ssInsertWorkflowStepAsync(string vchrSessionKey, int? iParentNodeID, string vchrName, string vchrNodeKey, string vchrQueueTypeKey, IOutputParameter<int?> op_iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The answer is returned as the int? iFound output, not as a bool.
        /// </summary>
        Task<int> sp_ssIsParentNodeAsync(string vchrSessionKey, int? iRootNodeID, int? iSearchNodeID, IOutputParameter<int?> iFound, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The answer is returned as the int? iShouldBeEncrypted output.
        /// </summary>
        Task<int> sp_ssIsSupposedToBeEncryptedAsync(string vchrSessionKey, int? iTypeAttributeDefinitionID, IOutputParameter<int?> iShouldBeEncrypted, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iEmitSQL is an int? sent with the sort XML.
        /// </summary>
        Task<List<sp_ssListChildNodesResult>> sp_ssListChildNodesAsync(string vchrSessionKey, int? iNodeID, string txtSortXML, int? iEmitSQL, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssMapNestingDefinitionsResult>> sp_ssMapNestingDefinitionsAsync(string vchrRootTypeKey, int? iLevels, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The new node's id comes back through op_iNewNodeID, next to the result rows.
        /// </summary>
        Task<List<sp_ssNodeTreeSnapshotResult>> sp_ssNodeTreeSnapshotAsync(string vchrSessionKey, int? iParentNodeID, int? iNodeID, IOutputParameter<int?> op_iNewNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// It takes no procedure arguments. sp_ssPopulateGenericDataAsync on the next line is also
        /// argument-free but returns Task&lt;int&gt;.
        /// </summary>
        Task<List<sp_ssPopulateDatabaseResult>> sp_ssPopulateDatabaseAsync(IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssPopulateGenericDataAsync(IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Four string outputs are filled by one call: select, join tables, group by and order by.
        /// They are declared in that order.
        /// </summary>
        Task<int> sp_ssPrepareSortXMLAsync(string vchrSessionKey, string txtAttributeXML, IOutputParameter<string> vchrOutputFieldselect, IOutputParameter<string> vchrOutputFieldjointables, IOutputParameter<string> vchrOutputFieldgroupby, IOutputParameter<string> vchrOutputFieldorderby, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Three int? ids in a row: member folder, head folder, user. A positional swap among them
        /// compiles.
        /// </summary>
        Task<int> sp_ssPromoteUserAsync(string vchrSessionKey, int? iMemberFolderID, int? iHeadFolderID, int? iUserID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssPurgeAccessControlAsync(string vchrSessionKey, int? iAccessControlID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// dtPurge is a DateTime? and may be null. txtAttributeDefinitionXML lists the definitions
        /// as a single string.
        /// </summary>
        Task<List<sp_ssPurgeAttributesResult>> sp_ssPurgeAttributesAsync(string vchrSessionKey, DateTime? dtPurge, string txtAttributeDefinitionXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssPurgeNodesAsync(string vchrSessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// uidProcessKey is a Guid? here, and iChunkSize sets the chunk. The number purged comes
        /// back through iPurgeCount.
        /// </summary>
        Task<int> sp_ssPurgeProcessAsync(string vchrSessionKey, Guid? uidProcessKey, int? iChunkSize, IOutputParameter<int?> iPurgeCount, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iDaysOld is an int? after the session key, and the rows come back as the result.
        /// </summary>
        Task<List<sp_ssPurgeProcessesResult>> sp_ssPurgeProcessesAsync(string vchrSessionKey, int? iDaysOld, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iExcludeQueueID is a separate int? from iQueueID, so both are sent on every call.
        /// </summary>
        Task<int> sp_ssPurgeWorkflowItemAsync(string vchrSessionKey, int? iQueueID, int? iItemID, int? iExcludeQueueID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The resulting access control id comes back through iAccessControlID, separately from the
        /// input iCurrentACID.
        /// </summary>
        Task<int> sp_ssRemoveAccessEntriesAsync(string vchrSessionKey, int? iCurrentACID, int? iRecipientID, IOutputParameter<int?> iAccessControlID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is the node-based form of sp_ssRemoveAccessEntriesAsync. It takes iNodeID and
        /// returns no access control id output.
        /// </summary>
        Task<int> sp_ssRemoveAccessEntries_FromNodeAsync(string vchrSessionKey, int? iNodeID, int? iRecipientID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iSourceQueueID and iItemID are adjacent int? inputs. The targets are given by
        /// txtTargetXML.
        /// </summary>
        Task<List<sp_ssRouteItemResult>> sp_ssRouteItemAsync(string vchrSessionKey, int? iSourceQueueID, int? iItemID, string txtTargetXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSearch_Direct_XMLResult>> sp_ssSearch_Direct_XMLAsync(string vchrSessionKey, string txtTypeKeyXML, string txtAttributeXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// sp_ssSelectAccessClassAsync and sp_ssSelectAccessTypeAsync take the same four-string
        /// shape. sp_ssSelectAccessClassAllAsync drops the context and node arguments.
        /// </summary>
        Task<List<sp_ssSelectAccessClassResult>> sp_ssSelectAccessClassAsync(string vchrSessionKey, string vchrActionClass, string vchrContextXPath, string txtNodeXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectAccessClassAllResult>> sp_ssSelectAccessClassAllAsync(string vchrSessionKey, string vchrActionClass, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectAccessTypeResult>> sp_ssSelectAccessTypeAsync(string vchrSessionKey, string vchrActionType, string vchrContextXPath, string txtNodeXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectAssignableTypesResult>> sp_ssSelectAssignableTypesAsync(string vchrSessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectAssignedTypesResult>> sp_ssSelectAssignedTypesAsync(string vchrSessionKey, int? iWorkflowNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is the single datatype reader by definition id. The key comes back through the
        /// string output vchrDatatypeKey rather than as rows.
        /// </summary>
        Task<int> sp_ssSelectAttributeDatatypeAsync(string vchrSessionKey, int? iAttributeDefinitionID, IOutputParameter<string> vchrDatatypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectAttributeDefinitionsResult>> sp_ssSelectAttributeDefinitionsAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// TopByAttribute is an int? after iNodeID. Both are ints, so a swap compiles.
        /// </summary>
        Task<List<sp_ssSelectAttributeHistoryResult>> sp_ssSelectAttributeHistoryAsync(string vchrSessionKey, int? iNodeID, int? TopByAttribute, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectAttributesResult>> sp_ssSelectAttributesAsync(string vchrSessionKey, string txtNodeXML, string txtAttributeXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectBackwardWorkflowTargetsResult>> sp_ssSelectBackwardWorkflowTargetsAsync(string vchrSessionKey, int? iQueueID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The _New variant adds iItemID after iQueueID.
        /// sp_ssSelectForwardWorkflowTargets_IndividualAsync takes that same pair.
        /// </summary>
        Task<List<sp_ssSelectBackwardWorkflowTargets_NewResult>> sp_ssSelectBackwardWorkflowTargets_NewAsync(string vchrSessionKey, int? iQueueID, int? iItemID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectChildNodesResult>> sp_ssSelectChildNodesAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is the sorted form of sp_ssSelectChildNodesAsync. It adds txtSortXML but returns
        /// Task&lt;int&gt; rather than rows.
        /// </summary>
        Task<int> sp_ssSelectChildNodes_SortedAsync(string vchrSessionKey, int? iNodeID, string txtSortXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectChildNodesByTypeKeyResult>> sp_ssSelectChildNodesByTypeKeyAsync(string vchrSessionKey, int? iNodeID, string vchrTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectChildTypesResult>> sp_ssSelectChildTypesAsync(string vchrSessionKey, int? iParentTypeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectClassesResult>> sp_ssSelectClassesAsync(string vchrSessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectCommentsResult>> sp_ssSelectCommentsAsync(string vchrSessionKey, int? iRootNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectContextNodesResult>> sp_ssSelectContextNodesAsync(string vchrSessionKey, string txtContextXML, string vchrSectionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectCurrentParentsResult>> sp_ssSelectCurrentParentsAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectCurrentQueuesResult>> sp_ssSelectCurrentQueuesAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectForwardWorkflowTargetsResult>> sp_ssSelectForwardWorkflowTargetsAsync(string vchrSessionKey, int? iQueueID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectForwardWorkflowTargets_IndividualResult>> sp_ssSelectForwardWorkflowTargets_IndividualAsync(string vchrSessionKey, int? iQueueID, int? iItemID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectForwardWorkflowTargets_NewResult>> sp_ssSelectForwardWorkflowTargets_NewAsync(string vchrSessionKey, int? iQueueID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectInboxResult>> sp_ssSelectInboxAsync(string vchrSessionKey, string txtQueueXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is the sorted form of sp_ssSelectInboxAsync. Like the sorted child-node selector,
        /// it returns Task&lt;int&gt; rather than rows.
        /// </summary>
        Task<int> sp_ssSelectInbox_SortedAsync(string vchrSessionKey, string txtQueueXML, string txtSortXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// txtClassXML is a second XML string after txtQueueXML, so the two are easy to swap
        /// positionally.
        /// </summary>
        Task<List<sp_ssSelectInboxByClassResult>> sp_ssSelectInboxByClassAsync(string vchrSessionKey, string txtQueueXML, string txtClassXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectItemUserListXMLResult>> sp_ssSelectItemUserListXMLAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectNewWFTypesByClassResult>> sp_ssSelectNewWFTypesByClassAsync(string vchrSessionKey, string txtQueueXML, string vchrClassKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iParentNodeID precedes iNodeID, and both are int?.
        /// </summary>
        Task<List<sp_ssSelectNodeResult>> sp_ssSelectNodeAsync(string vchrSessionKey, int? iParentNodeID, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectNodeAttributesXMLResult>> sp_ssSelectNodeAttributesXMLAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectNodesResult>> sp_ssSelectNodesAsync(string vchrSessionKey, string txtNodeXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectNodeTreeResult>> sp_ssSelectNodeTreeAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectNodeTreeAttributesResult>> sp_ssSelectNodeTreeAttributesAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectNodeTreeAttributesXMLResult>> sp_ssSelectNodeTreeAttributesXMLAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// vchrXPath follows iNodeID. Otherwise this matches the other sp_ssSelectNodeTree members,
        /// which take only the session and node id.
        /// </summary>
        Task<List<sp_ssSelectNodeTreeInclusiveResult>> sp_ssSelectNodeTreeInclusiveAsync(string vchrSessionKey, int? iNodeID, string vchrXPath, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectNodeTypeRelationshipsResult>> sp_ssSelectNodeTypeRelationshipsAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectOrgUsersResult>> sp_ssSelectOrgUsersAsync(string vchrSessionKey, int? iRootNodeID, string vchrUserFolderTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectParentTypeChildNodesResult>> sp_ssSelectParentTypeChildNodesAsync(string vchrSessionKey, string vchrParentTypeKey, string vchrChildTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectPossibleChildAttributesResult>> sp_ssSelectPossibleChildAttributesAsync(string vchrSessionKey, int? iParentNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectPossibleChildAttributes_AlphaResult>> sp_ssSelectPossibleChildAttributes_AlphaAsync(string vchrSessionKey, int? iParentNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iPrimaryOnly is an int?, not a bool. sp_ssSelectPossibleContainedTypesAsync on the next
        /// line has the same argument list.
        /// </summary>
        Task<List<sp_ssSelectPossibleChildQueuesResult>> sp_ssSelectPossibleChildQueuesAsync(string vchrSessionKey, int? iRootNodeID, int? iPrimaryOnly, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectPossibleContainedTypesResult>> sp_ssSelectPossibleContainedTypesAsync(string vchrSessionKey, int? iRootNodeID, int? iPrimaryOnly, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectQueueCountsResult>> sp_ssSelectQueueCountsAsync(string vchrSessionKey, string txtQueueXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// WorkflowKey, StepKey and ActiveThreeState have no vchr or i prefix, unlike the other
        /// arguments of this member. Named arguments must match each spelling.
        /// </summary>
        Task<List<sp_ssSelectQueueHistoryResult>> sp_ssSelectQueueHistoryAsync(string vchrSessionKey, int? iNodeID, string WorkflowKey, string StepKey, int? ActiveThreeState, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectQueuesInfoResult>> sp_ssSelectQueuesInfoAsync(string vchrSessionKey, string txtQueueXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectReportAssignableTypesResult>> sp_ssSelectReportAssignableTypesAsync(string vchrSessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectReportAssignedTypesResult>> sp_ssSelectReportAssignedTypesAsync(string vchrSessionKey, int? iReportNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectReportsForNodeResult>> sp_ssSelectReportsForNodeAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectRulesXMLForNodeResult>> sp_ssSelectRulesXMLForNodeAsync(string vchrSessionKey, string txtNodeTreeXML, int? iRuleID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iDirection is an int? after vchrRuleTypeKey. The rule set is chosen by step id.
        /// </summary>
        Task<List<sp_ssSelectRulesXMLForStepResult>> sp_ssSelectRulesXMLForStepAsync(string vchrSessionKey, int? iStepID, string vchrRuleTypeKey, int? iDirection, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This has the same inputs as sp_ssSelectRulesXMLForNodeAsync: session, txtNodeTreeXML,
        /// iRuleID.
        /// </summary>
        Task<List<sp_ssSelectRuleTargetsResult>> sp_ssSelectRuleTargetsAsync(string vchrSessionKey, string txtNodeTreeXML, int? iRuleID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectRuleTypesResult>> sp_ssSelectRuleTypesAsync(string vchrSessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectScheduledStepQueueItemsResult>> sp_ssSelectScheduledStepQueueItemsAsync(string vchrSessionKey, int? iStepNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectSearchableTypesResult>> sp_ssSelectSearchableTypesAsync(string vchrSessionKey, int? iRootNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// vchrSearchString and txtSearchTargetXML are adjacent strings, and iRootNodeID comes
        /// last.
        /// </summary>
        Task<List<sp_ssSelectSimpleSearchResultsResult>> sp_ssSelectSimpleSearchResultsAsync(string vchrSessionKey, string vchrSearchString, string txtSearchTargetXML, int? iRootNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The child found comes back through iChildNodeID as int?, and may be null.
        /// </summary>
        Task<int> sp_ssSelectSingleNodeAsync(string vchrSessionKey, int? iParentNodeID, string vchrXPATH, IOutputParameter<int?> iChildNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectStartQueueResult>> sp_ssSelectStartQueueAsync(string vchrSessionKey, int? iNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectStartQueuesResult>> sp_ssSelectStartQueuesAsync(string vchrSessionKey, string txtNodeXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectTransferNodeResult>> sp_ssSelectTransferNodeAsync(string vchrSessionKey, string vchrTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectTypeAttributesResult>> sp_ssSelectTypeAttributesAsync(string vchrSessionKey, string vchrTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iSortMode is an int?; this signature gives no list of its allowed values.
        /// </summary>
        Task<List<sp_ssSelectTypesResult>> sp_ssSelectTypesAsync(string vchrSessionKey, int? iSortMode, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectTypeTreeResult>> sp_ssSelectTypeTreeAsync(string vchrSessionKey, string vchrTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectUserByKeyResult>> sp_ssSelectUserByKeyAsync(string vchrSessionKey, string vchrUserKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectUserInboxResult>> sp_ssSelectUserInboxAsync(string vchrSessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectUserQueuesXMLResult>> sp_ssSelectUserQueuesXMLAsync(string vchrSessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectUserTypesResult>> sp_ssSelectUserTypesAsync(string vchrSessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSelectUserXMLResult>> sp_ssSelectUserXMLAsync(string vchrSessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The password is passed as a plain string parameter. The session key and session id come
        /// back through op_vchrSessionKey and op_iSessionID.
        /// </summary>
        Task<int> sp_ssSessionLoginAsync(string vchrUserKey, string vchrPassword, string vchrClientType, IOutputParameter<string> op_vchrSessionKey, IOutputParameter<int?> op_iSessionID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The session key is the only input. The result is Task&lt;int&gt;, with no output holder.
        /// </summary>
        Task<int> sp_ssSessionLogoutAsync(string vchrSessionKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Timeout, SlidingTimeout and TimeoutSlider are separate parameters. The status comes back
        /// through op_iStatus as int?.
        /// </summary>
        Task<int> sp_ssSessionVerifyAsync(string vchrSessionKey, int? iSetModify, int? Timeout, bool? SlidingTimeout, int? TimeoutSlider, IOutputParameter<int?> op_iStatus, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Same pattern as sp_ssRemoveAccessEntriesAsync: it takes iCurrentACID and returns the
        /// resulting id through iAccessControlID.
        /// </summary>
        Task<int> sp_ssSetAccessControlAsync(string vchrSessionKey, int? iCurrentACID, int? iRecipientID, string txtPermissionKeyXML, IOutputParameter<int?> iAccessControlID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is the node-based form of sp_ssSetAccessControlAsync. It takes iNodeID and returns
        /// no access control id output.
        /// </summary>
        Task<int> sp_ssSetAccessControl_OnNodeAsync(string vchrSessionKey, int? iNodeID, int? iRecipientID, string txtPermissionKeyXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iEncrypted and iForceSet are int?, not bool. The attribute id comes back through
        /// iAttributeID.
        /// </summary>
        Task<List<sp_ssSetAttributeResult>> sp_ssSetAttributeAsync(string vchrSessionKey, int? iNodeID, string vchrAttributeKey, string vchrValue, int? iEncrypted, int? iForceSet, IOutputParameter<int?> iAttributeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is the definition-id form of sp_ssSetAttributeAsync. The value stays a string, and
        /// the encryption and force flags and the iAttributeID output are unchanged.
        /// </summary>
        Task<List<sp_ssSetAttributeByADIDResult>> sp_ssSetAttributeByADIDAsync(string vchrSessionKey, int? iNodeID, int? iAttributeDefinitionID, string vchrValue, int? iEncrypted, int? iForceSet, IOutputParameter<int?> iAttributeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The image is sent as a byte[] in imgValue; the other arguments match the ByADID string
        /// setter.
        /// </summary>
        Task<int> sp_ssSetImageAttributeByADIDAsync(string vchrSessionKey, int? iNodeID, int? iAttributeDefinitionID, byte[] imgValue, int? iEncrypted, int? iForceSet, IOutputParameter<int?> iAttributeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Takes both vchrValue and txtValue as strings in one call, next to the encryption and
        /// force flags.
        /// </summary>
        Task<int> sp_ssSetLargeAttributeAsync(string vchrSessionKey, int? iNodeID, string vchrAttributeKey, string vchrValue, string txtValue, int? iEncrypted, int? iForceSet, IOutputParameter<int?> iAttributeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The output here is iAttributeLargeID, while the matching key-based member names it
        /// iAttributeID.
        /// </summary>
        Task<int> sp_ssSetLargeAttributeByADIDAsync(string vchrSessionKey, int? iNodeID, int? iAttributeDefinitionID, string vchrValue, string txtValue, int? iEncrypted, int? iForceSet, IOutputParameter<int?> iAttributeLargeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// sp_ssSetModifyNodeAsync and sp_ssSetNodeModifiedAsync declare identical parameters.
        /// </summary>
        Task<int> sp_ssSetModifyNodeAsync(string vchrSessionKey, int? iNodeID, DateTime? dttmModified, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssSetNodeModifiedAsync(string vchrSessionKey, int? iNodeID, DateTime? dttmModified, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// vchrExpireKey and iPageID match the inputs of sp_ssGetPageAsync, and vchrXML is an input
        /// here where that member returns it as an output.
        /// </summary>
        Task<int> sp_ssSetPageAsync(string vchrSessionKey, string vchrExpireKey, int? iPageID, string vchrXML, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iNodeID and iUserID are adjacent int? inputs, and the result comes back as rows.
        /// </summary>
        Task<List<sp_ssSetResponsableOficialResult>> sp_ssSetResponsableOficialAsync(string vchrSessionKey, int? iNodeID, int? iUserID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssSetTypeTreeSearchableAsync(string vchrSessionKey, int? iRootTypeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<sp_ssSpawnChildrenResult>> sp_ssSpawnChildrenAsync(string vchrSessionKey, int? iParentNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// ChildNodeKeyOption is an int? without the i prefix used by other int arguments of sp_ss
        /// members.
        /// </summary>
        Task<List<sp_ssSpawnMissingNodesResult>> sp_ssSpawnMissingNodesAsync(string vchrSessionKey, string vchrParentTypeKey, int? ChildNodeKeyOption, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// PurgeWorkflowItem is a bool? after txtTargetXML. The item is given by iItemID.
        /// </summary>
        Task<List<sp_ssStartItemResult>> sp_ssStartItemAsync(string vchrSessionKey, int? iItemID, string txtTargetXML, bool? PurgeWorkflowItem, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> sp_ssUnDeleteNestingsByTypeKeyAsync(string vchrSessionKey, int? iParentNodeID, string vchrChildTypeKey, int? iActiveValue, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The attribute is given directly by iAttributeID, so no node id or key is passed.
        /// </summary>
        Task<int> sp_ssUpdateAttributeAsync(string vchrSessionKey, int? iAttributeID, string vchrValue, int? iEncrypted, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// iOnNode is an int?, and no identity output is declared here. The TypeDefinition members
        /// below add two.
        /// </summary>
        Task<int> ssp_CreateAttributeDefinitionAsync(string vchrAttributeName, string vchrAttributeKey, string vchrAttributeDataType, int? iOnNode, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Two identities come back: iAttributeIdentity and iTypeAttributeIdentity, both int?.
        /// </summary>
        Task<int> ssp_CreateAttributeTypeDefinitionAsync(string vchrAttributeName, string vchrAttributeKey, int? iTypeID, string vchrAttributeDataType, int? iOnNode, IOutputParameter<int?> iAttributeIdentity, IOutputParameter<int?> iTypeAttributeIdentity, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is the key-based form of ssp_CreateAttributeTypeDefinitionAsync. vchrTypeKey
        /// replaces iTypeID, and the two identity outputs stay.
        /// </summary>
        Task<int> ssp_CreateAttributeTypeKeyDefinitionAsync(string vchrAttributeName, string vchrAttributeKey, string vchrTypeKey, string vchrAttributeDataType, int? iOnNode, IOutputParameter<int?> iAttributeIdentity, IOutputParameter<int?> iTypeAttributeIdentity, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> ssp_DeleteObsoleteInstancesByTypeKeyAsync(string TypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// ParentTypeKey is appended to ssp_DeleteObsoleteInstancesByTypeKeyAsync's single TypeKey.
        /// The two keys are adjacent strings.
        /// </summary>
        Task<int> ssp_DeleteObsoleteInstancesByTypeKeyOnTypeContextAsync(string TypeKey, string ParentTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Active is a bool? here. The node id is not returned through any output parameter in this
        /// signature.
        /// </summary>
        Task<int> ssp_FindChildNodeIDByKeysAndAttributeValueAsync(string ParentTypeKey, string TypeKey, string AttributeValue, bool? Active, string AttributeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Value replaces AttributeValue, and there is no AttributeKey. Otherwise the order matches
        /// ssp_FindChildNodeIDByKeysAndAttributeValueAsync.
        /// </summary>
        Task<int> ssp_FindChildNodeIDByKeysAndRefOidValueAsync(string ParentTypeKey, string TypeKey, string Value, bool? Active, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The parent is given by the int? ParentNodeID instead of ParentTypeKey. AttributeKey
        /// still comes last, after Active.
        /// </summary>
        Task<int> ssp_FindChildNodeIDByNodeIDKeysAndAttributeValueAsync(int? ParentNodeID, string TypeKey, string AttributeValue, bool? Active, string AttributeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> ssp_FindChildNodeIDByNodeIDKeysAndRefOidValueAsync(int? ParentNodeID, string TypeKey, string Value, bool? Active, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Uses the i and vchr prefixes, unlike the other ssp_ members. The child id comes back
        /// through op_iChildNodeID.
        /// </summary>
        Task<int> ssp_FindDescendantByTypeKeyAndAttributeKeyAsync(int? iParentNodeID, string vchrChildTypeKey, string vchrChildAttributeKey, string vchrAttributeValue, IOutputParameter<int?> op_iChildNodeID, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// AttributeKey precedes Value here, while the FindChildNodeID members put AttributeKey
        /// after Active. Calls copied between them must be reordered.
        /// </summary>
        Task<List<ssp_GetFullInfoByKeysAndAttributeValueResult>> ssp_GetFullInfoByKeysAndAttributeValueAsync(string ParentTypeKey, string TypeKey, string AttributeKey, string Value, bool? Active, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<ssp_GetFullInfoByNodeIDKeysAndAttributeValueResult>> ssp_GetFullInfoByNodeIDKeysAndAttributeValueAsync(int? ParentNodeID, string TypeKey, string AttributeKey, string Value, bool? Active, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// The ssp_ members on this line and the next few take no procedure arguments. Apart from
        /// returnValue, nothing comes back but the awaited int.
        /// </summary>
        Task<int> ssp_ImportUndoLastImportedNodesAsync(IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> ssp_LocalizationAddAllNewObjectsAsync(IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// OverrideExtendedNameMX is the only input and is a bool?.
        /// </summary>
        Task<int> ssp_LocalizationReuseReviewedTranslationsAsync(bool? OverrideExtendedNameMX, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> ssp_LocalizationSetNewSystemRootNameAsync(string Name, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> ssp_LocalizationSetWebUIToEnglishUSAsync(IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<int> ssp_LocalizationSetWebUIToSpanishMXAsync(IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// NodeID and NewParentNodeID are adjacent int? arguments, and a swap compiles. TypeKey and
        /// ParentTypeKey follow as strings.
        /// </summary>
        Task<int> ssp_MoveNodeByNodeIDOnFullContextAsync(int? NodeID, int? NewParentNodeID, string TypeKey, string ParentTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        Task<List<ssp_ssSelectQueueHistoryByWorkflowKeyResult>> ssp_ssSelectQueueHistoryByWorkflowKeyAsync(string vchrSessionKey, int? iNodeID, string vchrWorkflowKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// There is no session key. The node is given by iNodeID, followed by the attribute key and
        /// value strings.
        /// </summary>
        Task<int> ssp_UpdateAttributeValueAsync(int? iNodeID, string vchrAttributeKey, string vchrValue, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// NewName comes first, before the two type keys. The CurrentName variant on the next line
        /// puts CurrentName in front of it.
        /// </summary>
        Task<int> ssp_UpdateNodesNamesUnderTypeContextAsync(string NewName, string TypeKey, string ParentTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// Takes CurrentName before NewName. A positional call must keep that order.
        /// </summary>
        Task<int> ssp_UpdateNodesNamesUnderTypeContextAndCurrentNameAsync(string CurrentName, string NewName, string TypeKey, string ParentTypeKey, IOutputParameter<int> returnValue = null, CancellationToken cancellationToken = default);
    }
}
