namespace Brabenia.Domain.Common
{
    /// <summary>
    /// Marker of an entity that carries audit data.
    /// </summary>
    public interface IBaseAuditable
    {
    }

    /// <summary>
    /// Author and editor ids share one type; the times are meant to be in UTC.
    /// </summary>
    public interface IBaseAuditable<TAuditId> : IBaseAuditable
    {
        TAuditId AuthorOid { get; set; }

        DateTime CreatedUtc { get; set; }

        TAuditId EditorOid { get; set; }

        DateTime ModifiedUtc { get; set; }
    }
}
