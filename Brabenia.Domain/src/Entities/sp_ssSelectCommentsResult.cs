/*
 * One comment row; only iID is non-nullable, while the comment id, name, text, user and creation
 * time may all be null.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectCommentsResult
{
    public int iID { get; set; }
    public int? iCommentID { get; set; }
    public string? vchrName { get; set; }
    public string? vchrComment { get; set; }
    public int? iUserID { get; set; }
    public string? vchrUserName { get; set; }
    public DateTime? dtCreated { get; set; }
}
