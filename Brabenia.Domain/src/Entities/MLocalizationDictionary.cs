/*
 * Localization entry that points to an instruction and an object type through their keys and
 * navigation properties. It has an optional target id and Us and Mx variants of both the short and
 * the extended name.
 */
namespace Brabenia.Domain.Entities
{
    public class MLocalizationDictionary
    {
        public int Oid { get; set; }
        public string ObjectTypeKey { get; set; }
        public string InstructionKey { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Nullable, so an entry need not point at any particular target.
        /// </summary>
        public int? TargetOid { get; set; }
        public string Key { get; set; }
        public string NameUs { get; set; }
        public string NameMx { get; set; }
        public DateTime CreatedUtc { get; set; }
        public string ReviewStatus { get; set; }
        public string ExtendedNameUs { get; set; }
        public string ExtendedNameMx { get; set; }
        public virtual MInstruction Instruction  { get; set; }

        public virtual MObjectType ObjectType  { get; set; }
    }
}
