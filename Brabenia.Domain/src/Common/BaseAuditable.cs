using System.ComponentModel.DataAnnotations;

namespace Brabenia.Domain.Common
{
    ///<summary>
    ///BaseAuditable is an model for audit columns
    ///</summary>

    public abstract class BaseAuditable<TAuditId> : IBaseAuditable<TAuditId>
    {
        /// <summary>
        ///  Record creation timestamp
        /// </summary>
        public DateTime CreatedUtc { get; set; }
        /// <summary>
        ///  Author external ID
        /// </summary>
        public TAuditId AuthorOid { get; set; }
        /// <summary>
        ///  Last modification datetime
        /// </summary>
        public DateTime ModifiedUtc { get; set; }
        /// <summary>
        ///  Last modification user ID
        /// </summary>
        public TAuditId EditorOid { get; set; }
    }

    /// <summary>
    /// Audit user identifiers are int for this shorthand.
    /// </summary>
    public abstract class BaseAuditable : BaseAuditable<int>;
}
