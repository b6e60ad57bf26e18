/*
 * Carries one method shortcut as plain settable properties with no logic; unset strings stay null
 * and Oid, Acid and Sequence stay 0. Nothing in this type orders by Sequence.
 */
namespace Brabenia.WebUI.Shared.Home;

/// <summary>
/// A method offered as a shortcut.
/// </summary>
public class MethodDto
{
    public int Oid { get; set; }
    public string Name { get; set; }
    public string Group { get; set; }
    public string Description { get; set; }
    public int Acid { get; set; }
    public int Sequence { get; set; }
    public string DisplayKey { get; set; }
    public string ContextKey { get; set; }
    public string ProcedureKey { get; set; }
    public string SectionKey { get; set; }
    public string RegionKey { get; set; }
    public string UriAction { get; set; }
}
