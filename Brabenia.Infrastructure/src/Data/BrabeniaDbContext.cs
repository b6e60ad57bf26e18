/*
 * Maps the node model onto SQLite and gives queries the current user. The constructor keeps the
 * user source, and the accessors read its oid, user id and session key on each call.
 * OnModelCreating first sets the keys and relations entity by entity, then names every DbSet's
 * table or view from the property name by reflection. Sets whose property starts with "Mv" become
 * keyless views; all the others become tables. mf_GetAccessControlsFromUserID builds on SsNestings
 * and SsAccessControlAccessEntries and stays an IQueryable, so ReadableAcids and NodesSecured can
 * fold it into their node queries.
 */
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Cache;
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Infrastructure.Identity;
using Microsoft.EntityFrameworkCore;

namespace Brabenia.Infrastructure.Data;

/// <summary>
/// The node model over SQLite. Tables are named after their set in snake case (SsNodes is
/// ss_nodes), the mv_ views likewise, and the table functions are queries composed over the sets,
/// so that a caller can join them inside one query.
/// </summary>
public partial class BrabeniaDbContext : DbContext, IBrabeniaDbContext, IApplicationDbContext
{
    /// <summary>
    /// Supplies the oid, id and session key of the user for this context. Nothing copies them, so
    /// each accessor call reads the current values.
    /// </summary>
    private readonly ICurrentUser _currentUser;

    public BrabeniaDbContext(DbContextOptions<BrabeniaDbContext> options, ICurrentUser currentUser) : base(options)
    {
        _currentUser = currentUser;
    }

    /// <summary>
    /// Defaults to true. PrepareXPathNodes and the smart-key lookups pass it to NodesSecured, which
    /// then keeps only nodes whose Acid is among the user's READ access controls. Setting it to
    /// false on an instance turns that filter off for every later query on the same context.
    /// </summary>
    public bool UseSecurity { get; set; } = true;

    /// <summary>
    /// The constructor never assigns this, so it stays null until a caller sets it; GetProcedures
    /// returns whatever it currently holds.
    /// </summary>
    public IBrabeniaDbContextProcedures Procedures { get; set; }

    public IBrabeniaDbContextProcedures GetProcedures() => Procedures;

    /// <summary>
    /// The Mv sets are mapped as keyless views by the naming loop at the end of OnModelCreating. EF
    /// Core does not track keyless entities, so these sets can be queried but not saved through.
    /// </summary>
    public DbSet<MvAttributesDefinition> MvAttributesDefinitions { get; set; }
    public DbSet<MvAttributesDefinitionsValue> MvAttributesDefinitionsValues { get; set; }
    public DbSet<MvAttributesSearch> MvAttributesSearches { get; set; }
    public DbSet<MvChildrenNodesAttribute> MvChildrenNodesAttributes { get; set; }
    public DbSet<MvChildrenTypesAttribute> MvChildrenTypesAttributes { get; set; }
    public DbSet<MvContainersNodesAttribute> MvContainersNodesAttributes { get; set; }
    public DbSet<MvNesting> MvNestings { get; set; }
    public DbSet<MvNestingsAttribute> MvNestingsAttributes { get; set; }
    public DbSet<MvNestingsChild> MvNestingsChildren { get; set; }
    public DbSet<MvNestingsContainer> MvNestingsContainers { get; set; }
    public DbSet<MvNestingsDefinition> MvNestingsDefinitions { get; set; }
    public DbSet<MvNode> MvNodes { get; set; }
    public DbSet<MvNodesAttribute> MvNodesAttributes { get; set; }
    public DbSet<MvNodesAttributesXmlText> MvNodesAttributesXmlTexts { get; set; }
    public DbSet<MvNodesSearchLike> MvNodesSearchLikes { get; set; }
    public DbSet<MvQueueHistory> MvQueueHistories { get; set; }
    public DbSet<MvSession> MvSessions { get; set; }
    public DbSet<MvType> MvTypes { get; set; }
    public DbSet<MvTypesAttribute> MvTypesAttributes { get; set; }
    /// <summary>
    /// The Ss sets are mapped as tables, and their rows are tracked and saved by the insert and
    /// attribute methods of this class.
    /// </summary>
    public DbSet<MAccessControlAccessEntry> SsAccessControlAccessEntries { get; set; }
    public DbSet<MAccessControlEntry> SsAccessControlEntries { get; set; }
    public DbSet<MAccessControl> SsAccessControls { get; set; }
    public DbSet<MAccessEntry> SsAccessEntries { get; set; }
    public DbSet<MActionClass> SsActionClasses { get; set; }
    public DbSet<MActionClassType> SsActionClassTypes { get; set; }
    public DbSet<MActionInfo> SsActionInfos { get; set; }
    public DbSet<MActionType> SsActionTypes { get; set; }
    public DbSet<MAlternateView> SsAlternateViews { get; set; }
    public DbSet<MAttributeDefinition> SsAttributeDefinitions { get; set; }
    public DbSet<MAttribute> SsAttributes { get; set; }
    public DbSet<MClass> SsClasses { get; set; }
    public DbSet<MContext> SsContexts { get; set; }
    public DbSet<MDataType> SsDataTypes { get; set; }
    public DbSet<MDisplayClass> SsDisplayClasses { get; set; }
    public DbSet<MDisplayControl> SsDisplayControls { get; set; }
    public DbSet<MDisplayParameter> SsDisplayParameters { get; set; }
    public DbSet<MDisplay> SsDisplays { get; set; }
    public DbSet<MInstruction> SsInstructions { get; set; }
    public DbSet<MLocalizationDictionary> SsLocalizationDictionaries { get; set; }
    public DbSet<MMethod> SsMethods { get; set; }
    public DbSet<MNestingDefinition> SsNestingDefinitions { get; set; }
    public DbSet<MNesting> SsNestings { get; set; }
    public DbSet<MNode> SsNodes { get; set; }
    public DbSet<MNodeTypeRelationship> SsNodeTypeRelationships { get; set; }
    public DbSet<MObjectType> SsObjectTypes { get; set; }
    public DbSet<MPermission> SsPermissions { get; set; }
    public DbSet<MProcedureClass> SsProcedureClasses { get; set; }
    public DbSet<MProcedure> SsProcedures { get; set; }
    public DbSet<MProcedureWorkflow> SsProcedureWorkflows { get; set; }
    public DbSet<MProcessBlob> SsProcessBlobs { get; set; }
    public DbSet<MProcess> SsProcesses { get; set; }
    public DbSet<MProcessLog> SsProcessLogs { get; set; }
    public DbSet<MRegion> SsRegions { get; set; }
    public DbSet<MSection> SsSections { get; set; }
    public DbSet<MSession> SsSessions { get; set; }
    public DbSet<MType> SsTypes { get; set; }
    public DbSet<MTypesAttributeDefinition> SsTypesAttributeDefinitions { get; set; }
    public DbSet<MView> SsViews { get; set; }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Runs the base configuration first, so the explicit settings below are applied on top of
        // it.
        base.OnModelCreating(modelBuilder);

        modelBuilder.Entity<MAccessControlAccessEntry>(e =>
        {
            // The composite key links access controls to access entries many-to-many. A given pair
            // can appear only once.
            e.HasKey(x => new { x.AccessControlOid, x.AccessEntryOid });
            e.HasOne(x => x.AccessControl).WithMany(x => x.AccessControlAccessEntries).HasForeignKey(x => x.AccessControlOid);
            e.HasOne(x => x.AccessEntry).WithMany(x => x.AccessControlAccessEntries).HasForeignKey(x => x.AccessEntryOid);
        });
        modelBuilder.Entity<MAccessControlEntry>(e =>
        {
            e.HasKey(x => x.Oid);
            e.HasOne(x => x.ActionInfo).WithMany(x => x.AccessControlEntries).HasForeignKey(x => x.ActionInfoOid);
            // The foreign key targets MActionType.ActionTypeKey rather than its primary key
            // ActionTypeOid, so EF Core treats ActionTypeKey as an alternate key. That column must
            // then be unique and non-null.
            e.HasOne(x => x.ActionType).WithMany(x => x.AccessControlEntries).HasForeignKey(x => x.ActionTypeKey)
                .HasPrincipalKey(x => x.ActionTypeKey);
        });
        modelBuilder.Entity<MAccessControl>().HasKey(x => x.Oid);
        modelBuilder.Entity<MAccessEntry>(e =>
        {
            e.HasKey(x => x.Oid);
            e.HasOne(x => x.Node).WithMany(x => x.AccessEntries).HasForeignKey(x => x.NodeOid);
            e.HasOne(x => x.Permission).WithMany(x => x.AccessEntries).HasForeignKey(x => x.PermissionOid);
        });
        modelBuilder.Entity<MActionClass>().HasKey(x => x.ActionClassKey);
        modelBuilder.Entity<MActionClassType>(e =>
        {
            e.HasKey(x => new { x.ActionTypeKey, x.ActionClassKey });
            e.HasOne(x => x.ActionClass).WithMany(x => x.ActionClassTypes).HasForeignKey(x => x.ActionClassKey);
            e.HasOne(x => x.ActionType).WithMany(x => x.ActionClassTypes).HasForeignKey(x => x.ActionTypeKey)
                .HasPrincipalKey(x => x.ActionTypeKey);
        });
        modelBuilder.Entity<MActionInfo>().HasKey(x => x.Oid);
        modelBuilder.Entity<MActionType>(e =>
        {
            // The primary key is ActionTypeOid, while both access control entries and action class
            // types point to ActionTypeKey through HasPrincipalKey.
            e.HasKey(x => x.ActionTypeOid);
            e.HasOne(x => x.DefaultActionInfo).WithMany(x => x.ActionTypes).HasForeignKey(x => x.DefaultActionInfoOid);
        });
        modelBuilder.Entity<MAlternateView>(e =>
        {
            e.HasKey(x => x.Oid);
            e.HasOne(x => x.Type).WithMany(x => x.AlternateViews).HasForeignKey(x => x.TypeOid);
        });
        modelBuilder.Entity<MAttributeDefinition>(e =>
        {
            e.HasKey(x => x.Oid);
            // The unique index guarantees that a key names at most one definition.
            // SaveAttributesAsync and GetAttributeValueAsync rely on that when they find a
            // definition by its key.
            e.HasIndex(x => x.Key).IsUnique();
            e.HasOne(x => x.DataType).WithMany(x => x.AttributeDefinitions).HasForeignKey(x => x.DataTypeKey);
        });
        modelBuilder.Entity<MAttribute>(e =>
        {
            e.HasKey(x => x.Oid);
            // Each attribute value row points to one definition and one node. SaveAttributesAsync
            // keeps history by adding rows, and the row with Active 1 is the current value.
            e.HasOne(x => x.AttributeDefinition).WithMany(x => x.Attributes).HasForeignKey(x => x.DefinitionOid);
            e.HasOne(x => x.Node).WithMany(x => x.Attributes).HasForeignKey(x => x.NodeOid);
        });
        modelBuilder.Entity<MClass>().HasKey(x => x.Oid);
        modelBuilder.Entity<MContext>(e =>
        {
            e.HasKey(x => x.Key);
            e.HasOne(x => x.AccessControl).WithMany(x => x.Contexts).HasForeignKey(x => x.Acid);
        });
        modelBuilder.Entity<MDataType>().HasKey(x => x.Key);
        modelBuilder.Entity<MDisplayClass>().HasKey(x => x.Key);
        modelBuilder.Entity<MDisplayControl>(e =>
        {
            e.HasKey(x => x.Oid);
            e.HasOne(x => x.Display).WithMany(x => x.DisplayControls).HasForeignKey(x => x.DisplayKey);
            // The attribute definition is optional, so a display control can exist without one.
            e.HasOne(x => x.AttributeDefinition).WithMany(x => x.DisplayControls).HasForeignKey(x => x.AttributeDefinitionOid).IsRequired(false);
            // The foreign key joins to MActionInfo.Key, which becomes an alternate key, rather
            // than to the Oid key set just above.
            e.HasOne(x => x.ActionInfo).WithMany(x => x.DisplayControls).HasForeignKey(x => x.ActionInfoKey)
                .HasPrincipalKey(x => x.Key);
        });
        modelBuilder.Entity<MDisplayParameter>().HasKey(x => x.DisplayParametersOid);
        modelBuilder.Entity<MDisplay>(e =>
        {
            e.HasKey(x => x.Key);
            e.HasOne(x => x.DisplayClass).WithMany(x => x.Displays).HasForeignKey(x => x.DisplayClassKey);
            e.HasOne(x => x.AccessControl).WithMany(x => x.Displays).HasForeignKey(x => x.Acid);
        });
        modelBuilder.Entity<MInstruction>().HasKey(x => x.Key);
        modelBuilder.Entity<MLocalizationDictionary>(e =>
        {
            e.HasKey(x => x.Oid);
            e.HasOne(x => x.Instruction).WithMany(x => x.LocalizationDictionaries).HasForeignKey(x => x.InstructionKey);
            e.HasOne(x => x.ObjectType).WithMany(x => x.LocalizationDictionaries).HasForeignKey(x => x.ObjectTypeKey);
        });
        modelBuilder.Entity<MMethod>(e =>
        {
            e.HasKey(x => x.Oid);
            e.HasOne(x => x.Section).WithMany(x => x.Methods).HasForeignKey(x => x.SectionKey);
            e.HasOne(x => x.Context).WithMany(x => x.Methods).HasForeignKey(x => x.ContextKey);
            e.HasOne(x => x.Region).WithMany(x => x.Methods).HasForeignKey(x => x.RegionKey);
            e.HasOne(x => x.Procedure).WithMany(x => x.Methods).HasForeignKey(x => x.ProcedureKey);
            e.HasOne(x => x.Display).WithMany(x => x.Methods).HasForeignKey(x => x.DisplayKey);
            e.HasOne(x => x.AccessControl).WithMany(x => x.Methods).HasForeignKey(x => x.Acid);
        });
        modelBuilder.Entity<MNestingDefinition>(e =>
        {
            e.HasKey(x => x.Oid);
            e.HasOne(x => x.ParentType).WithMany(x => x.NestingDefinitionParentTypes).HasForeignKey(x => x.ParentTypeOid);
            e.HasOne(x => x.ChildType).WithMany(x => x.NestingDefinitionChildTypes).HasForeignKey(x => x.ChildTypeOid);
        });
        modelBuilder.Entity<MNesting>(e =>
        {
            e.HasKey(x => x.Oid);
            // A nesting's parent and child are both nodes. mf_XPathNodesAny walks parent to child
            // for direction "D" and child to parent for "A". mf_GetAccessControlsFromUserID uses
            // the parents of a user node as its groups.
            e.HasOne(x => x.ParentNode).WithMany(x => x.NestingParentNodes).HasForeignKey(x => x.ParentNodeOid);
            e.HasOne(x => x.ChildNode).WithMany(x => x.NestingChildNodes).HasForeignKey(x => x.ChildNodeOid);
            e.HasOne(x => x.NestingDefinition).WithMany(x => x.Nestings).HasForeignKey(x => x.NestingDefinitionOid);
        });
        modelBuilder.Entity<MNodeTypeRelationship>(e =>
        {
            e.HasKey(x => x.Oid);
            e.HasOne(x => x.Node).WithMany(x => x.NodeTypeRelationships).HasForeignKey(x => x.NodeOid);
            e.HasOne(x => x.Type).WithMany(x => x.NodeTypeRelationships).HasForeignKey(x => x.TypeOid);
        });
        modelBuilder.Entity<MNode>(e =>
        {
            e.HasKey(x => x.Oid);
            e.HasOne(x => x.Type).WithMany(x => x.Nodes).HasForeignKey(x => x.TypeOid);
            // Acid is the node's access control. NodesSecured compares it with the readable access
            // control oids.
            e.HasOne(x => x.AccessControl).WithMany(x => x.Nodes).HasForeignKey(x => x.Acid);
        });
        modelBuilder.Entity<MObjectType>().HasKey(x => x.Key);
        modelBuilder.Entity<MPermission>().HasKey(x => x.Oid);
        modelBuilder.Entity<MProcedureClass>().HasKey(x => x.Key);
        modelBuilder.Entity<MProcedure>(e =>
        {
            e.HasKey(x => x.Key);
            e.HasOne(x => x.ProcedureClass).WithMany(x => x.Procedures).HasForeignKey(x => x.ProcedureClassKey);
        });
        modelBuilder.Entity<MProcedureWorkflow>(e =>
        {
            e.HasKey(x => x.Oid);
            e.HasOne(x => x.Procedure).WithMany(x => x.ProcedureWorkflows).HasForeignKey(x => x.ProcedureKey);
        });
        modelBuilder.Entity<MProcess>().HasKey(x => x.Oid);
        modelBuilder.Entity<MProcessBlob>(e =>
        {
            e.HasKey(x => x.Oid);
            // Blobs join on MProcess.ProcessKey, an alternate key, not on the Oid primary key.
            e.HasOne(x => x.Process).WithMany(x => x.ProcessBlobs).HasForeignKey(x => x.ProcessKey)
                .HasPrincipalKey(x => x.ProcessKey);
        });
        modelBuilder.Entity<MProcessLog>().HasKey(x => x.Oid);
        modelBuilder.Entity<MRegion>().HasKey(x => x.Key);
        modelBuilder.Entity<MSection>(e =>
        {
            e.HasKey(x => x.Key);
            e.HasOne(x => x.AccessControl).WithMany(x => x.Sections).HasForeignKey(x => x.Acid);
        });
        modelBuilder.Entity<MSession>().HasKey(x => x.Oid);
        modelBuilder.Entity<MType>(e =>
        {
            e.HasKey(x => x.Oid);
            // Class is optional. A type without a class gives a null class key, so a class-kind
            // XPath step ("C") never matches nodes of that type.
            e.HasOne(x => x.Class).WithMany(x => x.Types).HasForeignKey(x => x.ClassOid).IsRequired(false);
        });
        modelBuilder.Entity<MTypesAttributeDefinition>(e =>
        {
            e.HasKey(x => x.Oid);
            e.HasOne(x => x.AttributeDefinition).WithMany(x => x.TypesAttributeDefinitions).HasForeignKey(x => x.AttributeDefinitionOid);
            e.HasOne(x => x.Type).WithMany(x => x.TypesAttributeDefinitions).HasForeignKey(x => x.TypeOid);
        });
        modelBuilder.Entity<MView>(e =>
        {
            e.HasKey(x => x.Oid);
            e.HasOne(x => x.Section).WithMany(x => x.Views).HasForeignKey(x => x.SectionKey);
            e.HasOne(x => x.Context).WithMany(x => x.Views).HasForeignKey(x => x.ContextKey);
            e.HasOne(x => x.Region).WithMany(x => x.Views).HasForeignKey(x => x.RegionKey);
            e.HasOne(x => x.Display).WithMany(x => x.Views).HasForeignKey(x => x.DisplayKey);
            e.HasOne(x => x.AccessControl).WithMany(x => x.Views).HasForeignKey(x => x.Acid);
        });

        // Role has no DbSet property on this context, so the naming loop below never reaches it;
        // its table name is therefore set here.
        modelBuilder.Entity<Role>(e =>
        {
            e.ToTable("roles");
            // ConcurrencyStamp is a concurrency token, so an update fails if another writer has
            // changed the stamp since the row was read.
            e.Property(x => x.ConcurrencyStamp).IsConcurrencyToken();
        });

        // Every set is named after its property in snake case: SsNodes is ss_nodes, MvNodes the view
        // mv_nodes.
        foreach (var set in typeof(BrabeniaDbContext).GetProperties()
                     .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
        {
            // The single generic argument of DbSet<T> is the entity type. That is the type
            // configured here, and it is the same builder the explicit blocks above used.
            var entity = modelBuilder.Entity(set.PropertyType.GetGenericArguments()[0]);
            var name = ToSnakeCase(set.Name);
            // The prefix is checked on the property name, not on the entity type. For example
            // MvNodes gives the view mv_nodes, and SsNodes gives the table ss_nodes.
            if (set.Name.StartsWith("Mv"))
            {
                // Views need HasNoKey because none of the Mv entities gets a key in the
                // configuration above.
                entity.HasNoKey().ToView(name);
            }
            else
            {
                entity.ToTable(name);
            }
        }
    }

    /// <summary>
    /// Lower-cases every character and puts an underscore before each upper-case letter except the
    /// first. For example "SsAccessControlAccessEntries" becomes
    /// "ss_access_control_access_entries". Each capital in a run gets its own underscore, so "ABc"
    /// gives "a_bc".
    /// </summary>
    private static string ToSnakeCase(string name) =>
        string.Concat(name.Select((c, i) => i > 0 && char.IsUpper(c) ? "_" + char.ToLowerInvariant(c) : char.ToLowerInvariant(c).ToString()));

    /// <summary>
    /// Returns 0 when the user source has no oid. That 0 is then stored as author and editor on
    /// inserts and edits, and passed as the user to the access control lookup.
    /// </summary>
    public int GetCurrentUserOid() => _currentUser.Oid ?? 0;

    public string GetCurrentUserId() => _currentUser.UserId;

    public string GetCurrentUserSessionKey() => _currentUser.SessionKey;

    /// <summary>
    /// The access controls that grant the permission to the user node, or to a group node that
    /// holds the user through an active nesting. Each id comes once.
    /// </summary>
    public IQueryable<mf_GetAccessControlsFromUserIDResult> mf_GetAccessControlsFromUserID(int? UserID, string PermissionKey = "READ")
    {
        // Holders are the direct parents of the user node through active nestings, one level only.
        // A grandparent of the user grants nothing unless it also has a direct nesting to the
        // user.
        var holders = SsNestings.Where(n => n.ChildNodeOid == UserID && n.Active == 1).Select(n => n.ParentNodeOid);
        // An access control qualifies when one of its access entries carries the permission key
        // and belongs to the user node itself or to a holder. Distinct collapses controls reached
        // through several entries or groups, so ReadableAcids gets each oid once.
        return SsAccessControlAccessEntries
            .Where(ace => ace.AccessEntry.Permission.Key == PermissionKey
                && (ace.AccessEntry.NodeOid == UserID || holders.Contains(ace.AccessEntry.NodeOid)))
            .Select(ace => ace.AccessControlOid)
            .Distinct()
            .Select(oid => new mf_GetAccessControlsFromUserIDResult { AccessControlID = oid });
    }
}
