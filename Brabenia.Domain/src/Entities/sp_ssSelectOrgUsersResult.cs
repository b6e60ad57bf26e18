/*
 * Pairs a node id with an optional name.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectOrgUsersResult
{
    public int iNodeID { get; set; }
    public string? vchrName { get; set; }
}
