/*
 * Holds one flat row pairing a type with one attribute definition through Ad* and Tad* properties.
 * Unlike mp_GetTypesAttributesResult, the Ad* and Tad* numbers and dates here are non-nullable, so
 * every row carries attribute values, reading 0 or DateTime.MinValue when unset; TadEncrypted is
 * the only nullable property.
 */
using System;

namespace Brabenia.Domain.Entities
{
    public class mp_GetTypeAttributesResult
    {
        public int ActiveFull { get; set; }
        public int TypeOid { get; set; }
        public string TypeKey { get; set; }
        public int AdOid { get; set; }
        /// <summary>
        /// AdActive, TadActive and TypeActive are separate ints alongside ActiveFull.
        /// </summary>
        public int AdActive { get; set; }
        public int TadActive { get; set; }
        public int TypeActive { get; set; }
        public int AdOnNode { get; set; }
        public int AdSearchable { get; set; }
        public int AdSequence { get; set; }
        public DateTime AdCreated { get; set; }
        public DateTime AdModified { get; set; }
        public int TadOid { get; set; }
        public string TadDisplayName { get; set; }
        public int? TadEncrypted { get; set; }
        public string TadDefaultValue { get; set; }
        public int TadSequence { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string DataType { get; set; }
        public int TadAuthorOid { get; set; }
        public string TadAuthorKey { get; set; }
        public string TadAuthorName { get; set; }
        public int TadEditorOid { get; set; }
        public string TadEditorKey { get; set; }
        public string TadEditorName { get; set; }
        public DateTime TadCreated { get; set; }
        public DateTime TadModified { get; set; }
    }
}
