/*
 * Seeds a newly created database in two saves, after the embedded views script has run. The first
 * save stores the data type, class, type and permission rows, access control 2 and the system root
 * with three TEXT attributes. The second save stores the administrators group and the
 * administrator user, their nestings under the root, and a READ entry for the group in access
 * control 2. Class oids come from the ClassKey enum, and the class dictionary built along the way
 * is what places each type in a class. When the database already exists, none of this runs.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using static Brabenia.Domain.Common.Definitions;

namespace Brabenia.Infrastructure.Data;

/// <summary>
/// Gives a new database its schema and the base data: the data types, the classes and types the
/// code names, the mv_ views, the permissions, access control 2, the system root with its attributes and one
/// administrator user in the administrators group.
/// </summary>
public static class BrabeniaDbInitialiser
{
    /// <summary>
    /// Access control oid given to every node created here and to the DEFAULT access control row;
    /// the administrators' READ entry is linked to it as well.
    /// </summary>
    public const int DefaultAcid = 2;
    public const string AdministratorKey = "admin";
    public const string AdministratorsGroupKey = "GROUP_ADMINISTRATORS";

    private static readonly string[] DataTypeKeys =
    [
        "TEXT", "NUMERIC", "INTEGER", "MONEY", "BOOLEAN", "DATE", "DATETIME", "TIME", "EMAIL", "PERCENTAGE",
        "PHONE", "RANGE", "URL", "LARGETEXT", "FILE", "HTML", "XML", "CUSTOMCODE", "IMAGE"
    ];

    public static async Task InitialiseAsync(BrabeniaDbContext context)
    {
        // EnsureCreatedAsync returns false when the database already exists, so the views script
        // and all seeding run only on the call that creates it.
        if (!await context.Database.EnsureCreatedAsync())
        {
            return;
        }
        using (var views = new StreamReader(typeof(BrabeniaDbInitialiser).Assembly.GetManifestResourceStream("Brabenia.Infrastructure.Data.Views.sql")))
        {
            await context.Database.ExecuteSqlRawAsync(await views.ReadToEndAsync());
        }

        DateTime now = DateTime.UtcNow;
        // All seeded rows share this single timestamp for both created and modified.
        context.SsDataTypes.AddRange(DataTypeKeys.Select(k => new MDataType { Key = k, Active = 1, CreatedUtc = now, ModifiedUtc = now }));

        // Only enum values above zero become classes, and DistinctBy keeps one name for members
        // that share a value, so each oid is inserted once; the dictionary maps name to oid for
        // the type lookup below.
        var classes = Enum.GetValues<ClassKey>().Where(c => (int)c > 0).DistinctBy(c => (int)c)
            .ToDictionary(c => c.ToString(), c => (int)c);
        context.SsClasses.AddRange(classes.Select(c => new MClass
        {
            Oid = c.Value, Key = c.Key, Name = c.Key.ToProperName(), Active = 1, CreatedUtc = now, ModifiedUtc = now
        }));
        // A type belongs to the class of the same key, else to the class NONE; public users are of
        // class USER.
        context.SsTypes.AddRange(Enum.GetValues<TypeKey>().Where(t => (int)t > 0).DistinctBy(t => (int)t).Select(t => new MType
        {
            Oid = (int)t, Key = t.ToString(), Name = t.ToString().ToProperName(), Active = 1, CreatedUtc = now, ModifiedUtc = now,
            ClassOid = classes.GetValueOrDefault(t == TypeKey.USER_PUBLIC ? nameof(ClassKey.USER) : t.ToString(), (int)ClassKey.NONE)
        }));
        // Each permission's oid and sequence both equal its enum value, so permissions sort in
        // enum order; None and anything below it are skipped.
        context.SsPermissions.AddRange(Enum.GetValues<PermissionKey>().Where(p => p > PermissionKey.None).Select(p => new MPermission
        {
            Oid = (int)p, Key = p.ToString(), Name = p.ToString().ToProperName(), Sequence = (int)p, CreatedUtc = now, ModifiedUtc = now
        }));
        context.SsAccessControls.Add(new MAccessControl { Oid = DefaultAcid, Key = "DEFAULT", Description = "Default access", CreatedUtc = now, ModifiedUtc = now });

        var root = Node(TypeKey.SYSTEM_ROOT, nameof(TypeKey.SYSTEM_ROOT), "System Root", now);
        // The root's oid is set rather than generated, because SystemRoot in EntityRepository
        // finds the root by this oid.
        root.Oid = (int)SpecialNodeOid.SYSTEM_ROOT;
        foreach (var (key, value) in new[] { ("TIME_ZONE_INFO", "UTC"), ("DEFAULT_CULTURE", "en-US"), ("ENVIRONMENT", "DEV") })
        {
            // Each attribute gets its own new TEXT definition marked OnNode, and both are saved
            // with the root through its Attributes collection.
            var definition = new MAttributeDefinition { Key = key, Name = key.ToProperName(), DataTypeKey = "TEXT", Active = 1, OnNode = 1, CreatedUtc = now, ModifiedUtc = now };
            root.Attributes.Add(new MAttribute { AttributeDefinition = definition, Value = value, Active = 1, CreatedUtc = now, ModifiedUtc = now });
        }
        context.SsNodes.Add(root);
        // The root keeps its own oid, so it is stored before the nodes that take generated ones.
        await context.SaveChangesAsync();

        var administrators = Node(TypeKey.GROUP, AdministratorsGroupKey, "Administrators", now);
        var administrator = Node(TypeKey.USER_PUBLIC, AdministratorKey, "Administrator", now);
        context.SsNodes.AddRange(administrators, administrator);
        // The nestings reference node objects rather than oids, so the generated oids of the group
        // and user are filled in when the second save stores them.
        context.SsNestings.AddRange(Nesting(root, administrators, now), Nesting(administrators, administrator, now));

        // Grants the administrators group READ; the link row below places that entry in access
        // control 2, the one every seeded node carries.
        var entry = new MAccessEntry { Node = administrators, PermissionOid = (int)PermissionKey.READ, CreatedUtc = now, ModifiedUtc = now };
        context.SsAccessControlAccessEntries.Add(new MAccessControlAccessEntry { AccessControlOid = DefaultAcid, AccessEntry = entry, CreatedUtc = now, ModifiedUtc = now });

        await context.SaveChangesAsync();
    }

    /// <summary>
    /// Every node built here is active and placed under access control 2.
    /// </summary>
    private static MNode Node(TypeKey type, string smartKey, string name, DateTime now)
        => new() { TypeOid = (int)type, SmartKey = smartKey, Name = name, Active = 1, Acid = DefaultAcid, CreatedUtc = now, ModifiedUtc = now };

    private static MNesting Nesting(MNode parent, MNode child, DateTime now)
        => new() { ParentNode = parent, ChildNode = child, Active = 1, CreatedUtc = now, ModifiedUtc = now };
}
