/*
 * Declares a property bag whose non-nullable strings are initialized with null!, which silences
 * nullable warnings but still leaves them null until assigned.
 */
namespace Brabenia.Domain.Entities;

public class MvAttributesSearch
{
    public int NodeOid { get; set; }
    public int Oid { get; set; }
    public string Key { get; set; } = null!;
    public string Name { get; set; } = null!;
    public string Type { get; set; } = null!;
    /// <summary>
    /// The Active members are bool?, so each can be true, false or null, and a test such as if
    /// (ActiveFull) will not compile without handling null.
    /// </summary>
    public bool? ActiveFull { get; set; }
    public bool? ActiveAttribute { get; set; }
    public bool? ActiveAd { get; set; }
    public bool? ActiveTad { get; set; }
    public int Sequence { get; set; }
    public string Value { get; set; } = null!;
    public string? ValueOrDefault { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public int AuthorOid { get; set; }
    public int EditorOid { get; set; }
}
