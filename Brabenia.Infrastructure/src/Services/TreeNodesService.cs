/*
 * Lists the readable descendants of a form's context item as a tree. GetTreeNodesAsync walks the
 * active nestings breadth-first, one query per level, mapping each parent to its children sorted
 * by name; Branch then builds the nested nodes from that map, starting at the context item and
 * filtering on the way back up.
 */
using Brabenia.Domain.Entities.Tree;
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

public class TreeNodesService : ITreeNodesService
{
    private readonly BrabeniaDbContext _context;

    public TreeNodesService(BrabeniaDbContext context)
    {
        _context = context;
    }

    /// <summary>
    /// The readable items below the context item, down active nestings and by name at each level,
    /// for a tree control of the method. A filter keeps the items whose name holds it, with the
    /// items above them.
    /// </summary>
    public async Task<MTreeNodes> GetTreeNodesAsync(int methodOid, string controlKey, string filter, string contextXpath, string contextIdentity, string procedure)
    {
        var method = await MethodForms.LoadAsync(_context, methodOid);
        int root = MethodForms.ContextOid(contextIdentity);
        // An unknown method, or a control key not on its display, gives an empty tree; an identity
        // whose last part isn't a number makes the root oid 0.
        if (method == null || !method.Display.DisplayControls.Any(c => c.Key == controlKey))
        {
            return new MTreeNodes { TreeNodes = [] };
        }
        var readable = _context.NodesSecured(true);
        var children = new Dictionary<int, List<(int Oid, string Name)>>();
        var seen = new HashSet<int> { root };
        for (var level = new List<int> { root }; level.Count > 0;)
        {
            var parents = level;
            var rows = await _context.SsNestings.Where(n => n.Active == 1 && parents.Contains(n.ParentNodeOid))
                .Join(readable, n => n.ChildNodeOid, c => c.Oid, (n, c) => new { n.ParentNodeOid, c.Oid, c.Name }).OrderBy(r => r.Name).ToListAsync();
            rows.ForEach(r => children.TryAdd(r.ParentNodeOid, []));
            rows.ForEach(r => children[r.ParentNodeOid].Add((r.Oid, r.Name)));
            // seen.Add is false for an oid already reached, so each node's children are queried
            // once, and a cycle such as 1→2→1 ends the loop with an empty level.
            level = rows.Select(r => r.Oid).Where(seen.Add).ToList();
        }
        return new MTreeNodes { TreeNodes = Branch(root, children, filter, [root]) };
    }

    private static List<MTreeNode> Branch(int parent, Dictionary<int, List<(int Oid, string Name)>> children, string filter, HashSet<int> path)
    {
        var nodes = new List<MTreeNode>();
        foreach (var (oid, name) in children.GetValueOrDefault(parent) ?? [])
        {
            // path holds the oids from the root down, so a child already on it closes a cycle and
            // is shown without children.
            var items = path.Add(oid) ? Branch(oid, children, filter, path) : [];
            path.Remove(oid);
            // With a filter, a node stays when its name holds it, ignoring case, or when any
            // descendant stayed, so matches keep their ancestors.
            if (string.IsNullOrEmpty(filter) || items.Count > 0 || name?.Contains(filter, StringComparison.OrdinalIgnoreCase) == true)
            {
                nodes.Add(new MTreeNode { Id = oid.ToString(), Text = name, Enabled = true, HasChildren = items.Count > 0, Items = items.Cast<object>().ToList() });
            }
        }
        return nodes;
    }
}
