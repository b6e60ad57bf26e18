/*
 * Tracks one batch process under its ProcessKey. It records the process type and description,
 * total blob size and item count, and separate compile and execute statuses with descriptions. It
 * also holds the ProcessedItems counter, the session key and audit fields, with its content split
 * across ProcessBlobs.
 */
using System.ComponentModel.DataAnnotations;

namespace Brabenia.Domain.Entities
{
    public class MProcess
    {
        public int Oid { get; set; }

        public virtual ICollection<MProcessBlob> ProcessBlobs { get; set; } = new List<MProcessBlob>();

        public Guid ProcessKey { get; set; }
        public string ProcessTypeKey { get; set; }
        public string ProcessDescription { get; set; }
        public int BlobSize { get; set; }
        public int ItemCount { get; set; }
        public string CompileStatus { get; set; }
        public string CompileDescription { get; set; }
        public int ProcessedItems { get; set; }
        public string ExecuteStatus { get; set; }
        public string ExecuteDescription { get; set; }
        public Guid SessionKey { get; set; }
        public DateTime CreatedUtc { get; set; }
        public string CreatedBy { get; set; }
        public DateTime ModifiedUtc { get; set; }
        public string ModifiedBy { get; set; }
    }
}
