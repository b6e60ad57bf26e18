/*
 * Declares only data-holder classes with public auto-properties and no methods, constructors or
 * logic, so each instance is a mutable record whose values are set from outside and read back
 * unchanged. The classes fall into repeated shapes: four XPath-node rows sharing iLevel,
 * iParentNodeID, iChildNodeID and vchrXPath; catalog rows built on Oid, Key and Name;
 * single-column AccessControlID rows; one wide 30-member node row used by five classes; and
 * six-member error rows. No class inherits from another or refers to one, so a change to a shared
 * shape has to be repeated by hand in every copy.
 */
using System;

namespace Brabenia.Domain.Entities
{
    /// <summary>
    /// Every member here is nullable or a string, so a row can hold null in any column. Nothing is
    /// turned into zero or an empty string.
    /// </summary>
    public class fn_tableXPathNodesByClassResult
    {

        /// <summary>
        /// A null level reads back with HasValue false rather than as 0, so code comparing or
        /// summing levels must check HasValue or use GetValueOrDefault first.
        /// </summary>
        public Nullable<int> iLevel { get; set; }
        public Nullable<int> iParentNodeID { get; set; }
        public Nullable<int> iChildNodeID { get; set; }
        public string vchrXPath { get; set; }
    }
    /// <summary>
    /// Same four members, names and types as fn_tableXPathNodesByClassResult. They are still
    /// distinct types, so a list of one cannot be assigned to a list of the other without copying
    /// each row.
    /// </summary>
    public class fn_tableXPathNodesResult
    {

        public Nullable<int> iLevel { get; set; }
        public Nullable<int> iParentNodeID { get; set; }
        public Nullable<int> iChildNodeID { get; set; }
        public string vchrXPath { get; set; }
    }
    /// <summary>
    /// Third copy of the four-member XPath node shape. Keep it matching the two above if any shared
    /// member changes.
    /// </summary>
    public class fn_tableXPathNodesWithAccessControlResult
    {

        public Nullable<int> iLevel { get; set; }
        public Nullable<int> iParentNodeID { get; set; }
        public Nullable<int> iChildNodeID { get; set; }
        public string vchrXPath { get; set; }
    }
    /// <summary>
    /// Extends the four-member XPath node shape with ID, vchrTypeKey and vchrNodeLevel. ID is a
    /// plain int, so unlike the other numbers it always holds a value, 0 on a freshly created
    /// instance.
    /// </summary>
    public class fn_tableXPathNodesWithRootResult
    {

        public int ID { get; set; }
        public Nullable<int> iLevel { get; set; }
        public Nullable<int> iParentNodeID { get; set; }
        public Nullable<int> iChildNodeID { get; set; }
        public string vchrTypeKey { get; set; }
        public string vchrXPath { get; set; }
        /// <summary>
        /// Held as text beside the numeric iLevel. Nothing in this class keeps the two in
        /// agreement.
        /// </summary>
        public string vchrNodeLevel { get; set; }
    }
    /// <summary>
    /// Catalog lookup row whose twelve members match mf_CatalogLookupListSecureResult name for name
    /// and type for type, so one can be copied into the other field by field.
    /// </summary>
    public class mf_CatalogLookupListResult
    {

        public Nullable<int> Oid { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable like Oid, so both a missing Oid and a missing Acid show up as null, not 0.
        /// </summary>
        public Nullable<int> Acid { get; set; }
        public string Source { get; set; }
        public string ClassKey { get; set; }
        public string Icon { get; set; }
        public Nullable<int> ContainerOid { get; set; }
        public string ContextItemName { get; set; }
        /// <summary>
        /// Nullable, so ordering by this member must place rows without a sequence. With the
        /// default comparer for int?, null sorts before every number, so OrderBy puts such rows
        /// first.
        /// </summary>
        public Nullable<int> Sequence { get; set; }
        public string Description { get; set; }
        public string Tags { get; set; }
    }
    /// <summary>
    /// Identical twelve-member layout to mf_CatalogLookupListResult above.
    /// </summary>
    public class mf_CatalogLookupListSecureResult
    {

        public Nullable<int> Oid { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public Nullable<int> Acid { get; set; }
        public string Source { get; set; }
        public string ClassKey { get; set; }
        public string Icon { get; set; }
        public Nullable<int> ContainerOid { get; set; }
        public string ContextItemName { get; set; }
        public Nullable<int> Sequence { get; set; }
        public string Description { get; set; }
        public string Tags { get; set; }
    }
    /// <summary>
    /// Like the catalog lookup row but without ContainerOid, ContextItemName, Description and Tags,
    /// and with AttributesXml added.
    /// </summary>
    public class mf_CatalogNodeClassSecureResult
    {

        public Nullable<int> Oid { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public Nullable<int> Acid { get; set; }
        public string Source { get; set; }
        public string ClassKey { get; set; }
        public string Icon { get; set; }
        public Nullable<int> Sequence { get; set; }
        /// <summary>
        /// XML kept as an unparsed string. Callers must parse it themselves, and a null or empty
        /// value needs checking before parsing, because parsing either one fails.
        /// </summary>
        public string AttributesXml { get; set; }
    }
    /// <summary>
    /// Member-for-member identical to mf_CatalogNodeClassSecureResult, including AttributesXml as
    /// raw text.
    /// </summary>
    public class mf_CatalogNodeTypeSecureResult
    {

        public Nullable<int> Oid { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public Nullable<int> Acid { get; set; }
        public string Source { get; set; }
        public string ClassKey { get; set; }
        public string Icon { get; set; }
        public Nullable<int> Sequence { get; set; }
        public string AttributesXml { get; set; }
    }
    /// <summary>
    /// Combines the container members of the lookup rows, ContainerOid and ContextItemName, with
    /// the AttributesXml string of the node class and type rows.
    /// </summary>
    public class mf_CatalogXPathSecureResult
    {

        public Nullable<int> Oid { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public Nullable<int> Acid { get; set; }
        public string Source { get; set; }
        public string ClassKey { get; set; }
        public string Icon { get; set; }
        public Nullable<int> ContainerOid { get; set; }
        public string ContextItemName { get; set; }
        public Nullable<int> Sequence { get; set; }
        public string AttributesXml { get; set; }
    }
    /// <summary>
    /// This and the next three classes each carry only AccessControlID as a plain int. A row
    /// therefore always yields a number and can be projected straight into a list of ints without
    /// null handling.
    /// </summary>
    public class mf_GetAccessControlsFromSessionKeyResult
    {

        public int AccessControlID { get; set; }
    }
    public class mf_GetAccessControlsFromUserIDConfigResult
    {

        public int AccessControlID { get; set; }
    }
    public class mf_GetAccessControlsFromUserIDResult
    {

        public int AccessControlID { get; set; }
    }
    public class mf_GetAccessControlsFromUserKeyResult
    {

        public int AccessControlID { get; set; }
    }
    /// <summary>
    /// Wide node row with identity, activity, class, type, display, search, author and editor
    /// members. The same 30 members, in the same order, are repeated in
    /// mf_GetAncestorWorkflowFromStepKeyResult, mf_GetQueueOwnerResult,
    /// mf_SearchNodesByNameRelatedXPathResult and mp_GetAccessControlRecipientsResult.
    /// </summary>
    public class mf_GetAncestorByTypeKeyResult
    {

        public int Oid { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The four Active members are plain ints rather than bools. Any integer can be stored, and
        /// callers decide which values count as active.
        /// </summary>
        public int ActiveFull { get; set; }
        public int ActiveClass { get; set; }
        public int ActiveType { get; set; }
        public int ActiveNode { get; set; }
        public int AccessControlOid { get; set; }
        /// <summary>
        /// DateTime is a value type and is not nullable here, so an instance whose date was never
        /// set holds DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime Created { get; set; }
        public System.DateTime Modified { get; set; }
        public int ClassOid { get; set; }
        public string ClassKey { get; set; }
        public string ClassName { get; set; }
        public int TypeOid { get; set; }
        public string TypeKey { get; set; }
        public string TypeName { get; set; }
        public string TypeDisplayKey { get; set; }
        public int TypeSequence { get; set; }
        public string IconSRC { get; set; }
        public string TreeIconSRC { get; set; }
        public string HREF { get; set; }
        /// <summary>
        /// A byte holds only 0 to 255. Assigning an int needs an explicit cast, and in an unchecked
        /// context a larger value wraps, for example 300 becomes 44.
        /// </summary>
        public byte WorkUnit { get; set; }
        public int Searchable { get; set; }
        public int SearchTarget { get; set; }
        public int AuthorOid { get; set; }
        public string AuthorKey { get; set; }
        public string AuthorName { get; set; }
        public int EditorOid { get; set; }
        public string EditorKey { get; set; }
        public string EditorName { get; set; }
    }
    /// <summary>
    /// Same 30-member node shape as mf_GetAncestorByTypeKeyResult. A mapping written for one can be
    /// reused for the other member by member.
    /// </summary>
    public class mf_GetAncestorWorkflowFromStepKeyResult
    {

        public int Oid { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public int ActiveFull { get; set; }
        public int ActiveClass { get; set; }
        public int ActiveType { get; set; }
        public int ActiveNode { get; set; }
        public int AccessControlOid { get; set; }
        public System.DateTime Created { get; set; }
        public System.DateTime Modified { get; set; }
        public int ClassOid { get; set; }
        public string ClassKey { get; set; }
        public string ClassName { get; set; }
        public int TypeOid { get; set; }
        public string TypeKey { get; set; }
        public string TypeName { get; set; }
        public string TypeDisplayKey { get; set; }
        public int TypeSequence { get; set; }
        public string IconSRC { get; set; }
        public string TreeIconSRC { get; set; }
        public string HREF { get; set; }
        public byte WorkUnit { get; set; }
        public int Searchable { get; set; }
        public int SearchTarget { get; set; }
        public int AuthorOid { get; set; }
        public string AuthorKey { get; set; }
        public string AuthorName { get; set; }
        public int EditorOid { get; set; }
        public string EditorKey { get; set; }
        public string EditorName { get; set; }
    }
    /// <summary>
    /// Two members with lower-case names, unlike most classes here. Code that names them in
    /// strings, such as reflection, must use that exact casing.
    /// </summary>
    public class mf_GetBranchesHierarchyResult
    {

        public Nullable<int> oidBranch { get; set; }
        public string xpath { get; set; }
    }
    /// <summary>
    /// Oid is a plain int here. The otherwise matching mf_GetUserGroupsFromSessionResult below
    /// declares it nullable.
    /// </summary>
    public class mf_GetCatalogByNameRelatedXPathResult
    {

        public int Oid { get; set; }
        public string TypeKey { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// Single text column. A list of these reduces to a list of strings by selecting Value.
    /// </summary>
    public class mf_GetFilterInValueTableResult
    {

        public string Value { get; set; }
    }
    /// <summary>
    /// Both members are nullable. A row with a null Rank must be handled before ranks are compared
    /// or sorted.
    /// </summary>
    public class mf_GetNodesContainsTextResult
    {

        public Nullable<int> NodeID { get; set; }
        public Nullable<int> Rank { get; set; }
    }
    /// <summary>
    /// OnNode, Value and Type are all text, so any typed meaning has to be decided by callers.
    /// Sequence is nullable, as in the catalog rows.
    /// </summary>
    public class mf_GetOnNodeAttributesResult
    {

        public string Name { get; set; }
        public string Key { get; set; }
        public string Type { get; set; }
        public string OnNode { get; set; }
        public string Value { get; set; }
        public Nullable<int> Sequence { get; set; }
    }
    /// <summary>
    /// UserOidFrom is a plain int while UserOidTo is nullable. Every row holds a from-id, possibly
    /// 0, but may have no to-id, and the matching name strings can be null independently.
    /// </summary>
    public class mf_GetQueueHistoryFlatResult
    {

        public int NestingOid { get; set; }
        public int QueueOid { get; set; }
        /// <summary>
        /// A nullable bool has three states: true, false and null. A plain if test cannot use it
        /// directly; compare with == true or use GetValueOrDefault.
        /// </summary>
        public Nullable<bool> NestingActive { get; set; }
        public Nullable<int> WorkflowOid { get; set; }
        public string WorkflowName { get; set; }
        public string WorkflowKey { get; set; }
        public string QueueName { get; set; }
        public string StepKey { get; set; }
        public Nullable<int> StepOid { get; set; }
        public string StepName { get; set; }
        public string UserNameFrom { get; set; }
        public int UserOidFrom { get; set; }
        public Nullable<int> UserOidTo { get; set; }
        public string UserNameTo { get; set; }
        public System.DateTime Created { get; set; }
    }
    /// <summary>
    /// Another copy of the 30-member node shape. Changes to that shape need repeating here.
    /// </summary>
    public class mf_GetQueueOwnerResult
    {

        public int Oid { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public int ActiveFull { get; set; }
        public int ActiveClass { get; set; }
        public int ActiveType { get; set; }
        public int ActiveNode { get; set; }
        public int AccessControlOid { get; set; }
        public System.DateTime Created { get; set; }
        public System.DateTime Modified { get; set; }
        public int ClassOid { get; set; }
        public string ClassKey { get; set; }
        public string ClassName { get; set; }
        public int TypeOid { get; set; }
        public string TypeKey { get; set; }
        public string TypeName { get; set; }
        public string TypeDisplayKey { get; set; }
        public int TypeSequence { get; set; }
        public string IconSRC { get; set; }
        public string TreeIconSRC { get; set; }
        public string HREF { get; set; }
        public byte WorkUnit { get; set; }
        public int Searchable { get; set; }
        public int SearchTarget { get; set; }
        public int AuthorOid { get; set; }
        public string AuthorKey { get; set; }
        public string AuthorName { get; set; }
        public int EditorOid { get; set; }
        public string EditorKey { get; set; }
        public string EditorName { get; set; }
    }
    /// <summary>
    /// Same TypeKey, Key and Name as mf_GetCatalogByNameRelatedXPathResult, but Oid is nullable
    /// here.
    /// </summary>
    public class mf_GetUserGroupsFromSessionResult
    {

        public Nullable<int> Oid { get; set; }
        public string TypeKey { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// Shares Level through Direction with the mf_XPathNodes rows below and adds Value. Here every
    /// number is nullable, whereas those rows use plain ints.
    /// </summary>
    public class mf_GetXPathAttributeValuesResult
    {

        public Nullable<int> Level { get; set; }
        public Nullable<int> PivotOid { get; set; }
        public Nullable<int> TargetOid { get; set; }
        public string ClassKey { get; set; }
        public string TypeKey { get; set; }
        public string XPath { get; set; }
        public string Kind { get; set; }
        public string Direction { get; set; }
        public string Value { get; set; }
    }
    /// <summary>
    /// Lower-case single text member, unlike the Value member of mf_GetFilterInValueTableResult.
    /// </summary>
    public class mf_GetXPathValueTableFromXmlResult
    {

        public string value { get; set; }
    }
    /// <summary>
    /// Oid and Acid are plain ints, unlike the nullable pair in the catalog lookup rows, while
    /// Sequence stays nullable. The single Icon member of those rows is split into IconSmall and
    /// IconLarge here.
    /// </summary>
    public class mf_SearchCatalogByNameRelatedXPathResult
    {

        public int Oid { get; set; }
        public int Acid { get; set; }
        public string TypeKey { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string IconSmall { get; set; }
        public string IconLarge { get; set; }
        public Nullable<int> Sequence { get; set; }
    }
    public class mf_SearchNodesByNameRelatedXPathResult
    {

        public int Oid { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public int ActiveFull { get; set; }
        public int ActiveClass { get; set; }
        public int ActiveType { get; set; }
        public int ActiveNode { get; set; }
        public int AccessControlOid { get; set; }
        public System.DateTime Created { get; set; }
        public System.DateTime Modified { get; set; }
        public int ClassOid { get; set; }
        public string ClassKey { get; set; }
        public string ClassName { get; set; }
        public int TypeOid { get; set; }
        public string TypeKey { get; set; }
        public string TypeName { get; set; }
        public string TypeDisplayKey { get; set; }
        public int TypeSequence { get; set; }
        public string IconSRC { get; set; }
        public string TreeIconSRC { get; set; }
        public string HREF { get; set; }
        public byte WorkUnit { get; set; }
        public int Searchable { get; set; }
        public int SearchTarget { get; set; }
        public int AuthorOid { get; set; }
        public string AuthorKey { get; set; }
        public string AuthorName { get; set; }
        public int EditorOid { get; set; }
        public string EditorKey { get; set; }
        public string EditorName { get; set; }
    }
    /// <summary>
    /// Sequence is a plain int, so segments can be ordered by it with no null handling. Segment
    /// itself may still be null.
    /// </summary>
    public class mf_SplitResult
    {

        public int Sequence { get; set; }
        public string Segment { get; set; }
    }
    /// <summary>
    /// The only row of the Pivot/Target XPath family that carries Name. It shares Level, PivotOid,
    /// TargetOid, ClassKey, TypeKey, XPath, Kind and Direction, all numbers as plain ints, with the
    /// rows that follow.
    /// </summary>
    public class mf_XPathNodesAnyResult
    {

        public int Level { get; set; }
        public int PivotOid { get; set; }
        public int TargetOid { get; set; }
        public string Name { get; set; }
        public string ClassKey { get; set; }
        public string TypeKey { get; set; }
        public string XPath { get; set; }
        public string Kind { get; set; }
        public string Direction { get; set; }
    }
    /// <summary>
    /// This row and the ClassAscendant, ClassDescendant, TypeAscendant and TypeDescendant rows have
    /// identical eight members, so a row of any one can be copied into another member by member.
    /// </summary>
    public class mf_XPathNodesAnyZigZagMultipleResult
    {

        public int Level { get; set; }
        public int PivotOid { get; set; }
        public int TargetOid { get; set; }
        public string ClassKey { get; set; }
        public string TypeKey { get; set; }
        public string XPath { get; set; }
        public string Kind { get; set; }
        public string Direction { get; set; }
    }
    public class mf_XPathNodesClassAscendantResult
    {

        public int Level { get; set; }
        public int PivotOid { get; set; }
        public int TargetOid { get; set; }
        public string ClassKey { get; set; }
        public string TypeKey { get; set; }
        public string XPath { get; set; }
        public string Kind { get; set; }
        public string Direction { get; set; }
    }
    public class mf_XPathNodesClassDescendantResult
    {

        public int Level { get; set; }
        public int PivotOid { get; set; }
        public int TargetOid { get; set; }
        public string ClassKey { get; set; }
        public string TypeKey { get; set; }
        public string XPath { get; set; }
        public string Kind { get; set; }
        public string Direction { get; set; }
    }
    /// <summary>
    /// Uses the parent/child naming of the fn_ XPath rows rather than Pivot/Target. All numbers are
    /// nullable, and an Option value is added.
    /// </summary>
    public class mf_XPathNodesResult
    {

        public Nullable<int> Level { get; set; }
        public Nullable<int> ParentNodeID { get; set; }
        public Nullable<int> ChildNodeID { get; set; }
        public string XPath { get; set; }
        public Nullable<int> Option { get; set; }
    }
    public class mf_XPathNodesTypeAscendantResult
    {

        public int Level { get; set; }
        public int PivotOid { get; set; }
        public int TargetOid { get; set; }
        public string ClassKey { get; set; }
        public string TypeKey { get; set; }
        public string XPath { get; set; }
        public string Kind { get; set; }
        public string Direction { get; set; }
    }
    public class mf_XPathNodesTypeDescendantResult
    {

        public int Level { get; set; }
        public int PivotOid { get; set; }
        public int TargetOid { get; set; }
        public string ClassKey { get; set; }
        public string TypeKey { get; set; }
        public string XPath { get; set; }
        public string Kind { get; set; }
        public string Direction { get; set; }
    }
    /// <summary>
    /// BadNestingTypeKey is the only member. mp_DeletePhysicalInstancesByTypeResult has the same
    /// single-member shape.
    /// </summary>
    public class mp_ClearOrphanNodesAndAttributesResult
    {

        public string BadNestingTypeKey { get; set; }
    }
    public class mp_CountNodesAttributesXPathResult
    {

        public Nullable<int> NodesCount { get; set; }
    }
    /// <summary>
    /// Six-member error row, repeated exactly in mp_CreateDomainViewsSetByTypeKeyResult,
    /// mp_ExistsAttributeValueLikeViewResult and mp_GenerateTypeViewRByTypeKeyResult. Because the
    /// numbers are nullable, a row whose ErrorNumber is null can be told apart from one whose
    /// ErrorNumber is 0.
    /// </summary>
    public class mp_CreateDomainViewsFullSystemResult
    {

        public Nullable<int> ErrorNumber { get; set; }
        public Nullable<int> ErrorSeverity { get; set; }
        public Nullable<int> ErrorState { get; set; }
        public string ErrorProcedure { get; set; }
        public Nullable<int> ErrorLine { get; set; }
        public string ErrorMessage { get; set; }
    }
    public class mp_CreateDomainViewsSetByTypeKeyResult
    {

        public Nullable<int> ErrorNumber { get; set; }
        public Nullable<int> ErrorSeverity { get; set; }
        public Nullable<int> ErrorState { get; set; }
        public string ErrorProcedure { get; set; }
        public Nullable<int> ErrorLine { get; set; }
        public string ErrorMessage { get; set; }
    }
    public class mp_DeletePhysicalInstancesByTypeResult
    {

        public string BadNestingTypeKey { get; set; }
    }
    /// <summary>
    /// A plain int rather than a bool. Callers compare it with a number themselves, and a fresh
    /// instance holds 0.
    /// </summary>
    public class mp_ExistsAttributeValueLikeResult
    {

        public int value { get; set; }
    }
    public class mp_ExistsAttributeValueLikeViewResult
    {

        public Nullable<int> ErrorNumber { get; set; }
        public Nullable<int> ErrorSeverity { get; set; }
        public Nullable<int> ErrorState { get; set; }
        public string ErrorProcedure { get; set; }
        public Nullable<int> ErrorLine { get; set; }
        public string ErrorMessage { get; set; }
    }
    public class mp_ExistsChildByTypeAttributeValueResult
    {

        public int value { get; set; }
    }
    /// <summary>
    /// Nullable Oid, so a null here stays null instead of reading as 0. Callers check HasValue
    /// before using it as an id.
    /// </summary>
    public class mp_FindChildByTypeAttributeValueResult
    {

        public Nullable<int> Oid { get; set; }
    }
    public class mp_GenerateTypeViewRByTypeKeyResult
    {

        public Nullable<int> ErrorNumber { get; set; }
        public Nullable<int> ErrorSeverity { get; set; }
        public Nullable<int> ErrorState { get; set; }
        public string ErrorProcedure { get; set; }
        public Nullable<int> ErrorLine { get; set; }
        public string ErrorMessage { get; set; }
    }
    /// <summary>
    /// Single plain int Oid, so a list of these maps straight to a list of ints.
    /// </summary>
    public class mp_GetAccessControlIdentitiesResult
    {

        public int Oid { get; set; }
    }
    public class mp_GetAccessControlRecipientsResult
    {

        public int Oid { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public int ActiveFull { get; set; }
        public int ActiveClass { get; set; }
        public int ActiveType { get; set; }
        public int ActiveNode { get; set; }
        public int AccessControlOid { get; set; }
        public System.DateTime Created { get; set; }
        public System.DateTime Modified { get; set; }
        public int ClassOid { get; set; }
        public string ClassKey { get; set; }
        public string ClassName { get; set; }
        public int TypeOid { get; set; }
        public string TypeKey { get; set; }
        public string TypeName { get; set; }
        public string TypeDisplayKey { get; set; }
        public int TypeSequence { get; set; }
        public string IconSRC { get; set; }
        public string TreeIconSRC { get; set; }
        public string HREF { get; set; }
        public byte WorkUnit { get; set; }
        public int Searchable { get; set; }
        public int SearchTarget { get; set; }
        public int AuthorOid { get; set; }
        public string AuthorKey { get; set; }
        public string AuthorName { get; set; }
        public int EditorOid { get; set; }
        public string EditorKey { get; set; }
        public string EditorName { get; set; }
    }
    /// <summary>
    /// Recipients is one string rather than a list. Splitting or parsing it is left to callers.
    /// </summary>
    public class mp_GetAccessControlRecipientsXMLResult
    {

        public string Recipients { get; set; }
    }
    public class mp_GetAttributeDataTypeResult
    {

        public string DataType { get; set; }
    }
    /// <summary>
    /// Has no members, so an instance carries no data. A list of these can report only how many
    /// rows it holds.
    /// </summary>
    public class mp_GetCatalogUsersWithQueueTypeKeyResult
    {
    }
    /// <summary>
    /// Also has no members, so it carries no data, like the class above.
    /// </summary>
    public class mp_GetCatalogUsersWithQueueTypeKeyXmlResult
    {
    }
    public class mp_GetChildNodesAttributeFilter_XMLResult
    {

        /// <summary>
        /// The column name contains hyphens, so it cannot serve as a C# identifier. The Column
        /// attribute from System.ComponentModel.DataAnnotations.Schema names the real column, and
        /// the property uses the same text without the hyphens.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("XML_F52E2B61-18A1-11d1-B105-00805F49916B")]
        public string XML_F52E2B6118A111d1B10500805F49916B { get; set; }
    }
    /// <summary>
    /// Flat row holding node members, then Ad, Tad and AttributeValue prefixed members, then Nes
    /// and Ned prefixed members. Node, Nes and Ned numbers are non-nullable, while every Ad, Tad
    /// and AttributeValue number is nullable, so within a row only that middle group can be null.
    /// </summary>
    public class mp_GetChildrenNodesAttributesResult
    {

        public int ParentOid { get; set; }
        public int ActiveFull { get; set; }
        public int ActiveNode { get; set; }
        /// <summary>
        /// Nullable, unlike ActiveFull and ActiveNode just above, in keeping with the rest of the
        /// attribute group.
        /// </summary>
        public Nullable<int> ActiveAttribute { get; set; }
        public Nullable<int> ActiveValue { get; set; }
        public int Oid { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public int ClassOid { get; set; }
        public string ClassKey { get; set; }
        public string ClassName { get; set; }
        public int TypeOid { get; set; }
        public string TypeKey { get; set; }
        public string TypeName { get; set; }
        public int TypeSequence { get; set; }
        public int AccessControlOid { get; set; }
        public System.DateTime Created { get; set; }
        public System.DateTime Modified { get; set; }
        public int AuthorOid { get; set; }
        public int EditorOid { get; set; }
        public string IconSRC { get; set; }
        public string TreeIconSRC { get; set; }
        public string HREF { get; set; }
        public byte WorkUnit { get; set; }
        public int Searchable { get; set; }
        public int SearchTarget { get; set; }
        public Nullable<int> AdOid { get; set; }
        public Nullable<int> AdOnNode { get; set; }
        public Nullable<int> AdSearchable { get; set; }
        public Nullable<int> AdSequence { get; set; }
        public Nullable<int> TadOid { get; set; }
        public string TadDisplayName { get; set; }
        /// <summary>
        /// The Encrypted members are nullable ints, not bools. Null, 0 and any other number are
        /// three distinct readings that callers must tell apart.
        /// </summary>
        public Nullable<int> TadEncrypted { get; set; }
        public string TadDefaultValue { get; set; }
        public Nullable<int> TadSequence { get; set; }
        public string AttributeKey { get; set; }
        public string AttributeName { get; set; }
        public string AttributeDataType { get; set; }
        public Nullable<int> AttributeValueOid { get; set; }
        public Nullable<int> AttributeValueEncrypted { get; set; }
        /// <summary>
        /// Content stays text whatever AttributeDataType holds. Converting it to a typed value is
        /// left to callers, who can use that data type string.
        /// </summary>
        public string AttributeValueContent { get; set; }
        /// <summary>
        /// Nullable, unlike Created and Modified above, so an attribute value with no timestamps
        /// reads as null rather than DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> AttributeValueCreated { get; set; }
        public Nullable<System.DateTime> AttributeValueModified { get; set; }
        public Nullable<int> AttributeValueAuthorOid { get; set; }
        public string AttributeValueAuthorKey { get; set; }
        public string AttributeValueAuthorName { get; set; }
        public Nullable<int> AttributeValueEditorOid { get; set; }
        public string AttributeValueEditorKey { get; set; }
        public string AttributeValueEditorName { get; set; }
        public int NesOid { get; set; }
        public int NesActive { get; set; }
        public int NedOid { get; set; }
        public int NedMaxInstances { get; set; }
        public int NedNumSpawn { get; set; }
        public int NedSequence { get; set; }
        public int NedPrimary { get; set; }
        public int NedContainer { get; set; }
        public string NedDisplayName { get; set; }
        public int NedActive { get; set; }
        /// <summary>
        /// Non-nullable like the node's own Created and Modified. Unset values read as
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime NesCreated { get; set; }
        public System.DateTime NesModified { get; set; }
        public int NesAuthorOid { get; set; }
        public string NesAuthorName { get; set; }
        public int NesEditorOid { get; set; }
        public string NesEditorName { get; set; }
        public int NesChildFullActive { get; set; }
        /// <summary>
        /// A plain int like AccessControlOid above, so both hold 0 on a new instance rather than
        /// null.
        /// </summary>
        public int ChildAcOid { get; set; }
    }
}
