/*
 * One stored chunk of a process, linked by ProcessKey, holding its content as an XML string with
 * item counts and its own execute status. ExecutedUtc is nullable, unlike CreatedUtc.
 */
using System.ComponentModel.DataAnnotations;

namespace Brabenia.Domain.Entities
{
    public class MProcessBlob
    {
        public int Oid { get; set; }

        public virtual MProcess Process { get; set; }

        public Guid ProcessKey { get; set; }
        public int BlobOid { get; set; }
        public int ItemCount { get; set; }
        public int CumulativeCount { get; set; }
        public string XmlConfig { get; set; }
        public string ExecuteStatus { get; set; }
        public DateTime? ExecutedUtc { get; set; }
        public DateTime CreatedUtc { get; set; }
        public string CreatedBy { get; set; }
    }
}
