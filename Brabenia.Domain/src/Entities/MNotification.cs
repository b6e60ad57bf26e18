/*
 * Notification record with a key, name, title, path, type string and metadata string, plus a Read
 * flag.
 */
using Brabenia.Domain.Common;
using System.ComponentModel.DataAnnotations;

namespace Brabenia.Domain.Entities
{
    public class MNotification : BaseEntity<int>
        {
        public string Key { get; set; }
        public string Name { get; set; }
        public bool Read { get; set; }
        public string Title { get; set; }
        public string Path { get; set; }
        public string Type { get; set; }
        public string Metadata { get; set; }
    }
}
