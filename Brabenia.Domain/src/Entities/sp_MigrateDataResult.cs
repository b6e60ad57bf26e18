/*
 * Holds one result row in which all thirteen properties are nullable: nine strings and four ints,
 * so any of them may stay null.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_MigrateDataResult
    {
        public string? dispkey { get; set; }

        public string? dispctrlkey { get; set; }

        /// <summary>
        /// active and mandatory are int?, not bool, so code reading them compares numbers rather
        /// than testing true or false.
        /// </summary>
        public int? active { get; set; }

        public string? xpath { get; set; }

        public string? aikey { get; set; }

        public string? atkey { get; set; }

        public string? name { get; set; }

        public string? value { get; set; }

        public string? vakey { get; set; }

        public int? vaid { get; set; }

        public int? sequence { get; set; }

        public int? mandatory { get; set; }

        public string? javascript { get; set; }
    }
}
