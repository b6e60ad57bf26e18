/*
 * Holds lower-case named properties that are all strings or int?, so every member can be null.
 * None of them is computed, and active, mandatory, sequence and vaid accept any integer or null.
 */
namespace Brabenia.Domain.Entities;

public class mp_MigrateDisplayControlsResult
{
    public string dispkey { get; set; }
    public string dispctrlkey { get; set; }
    public int? active { get; set; }
    public string xpath { get; set; }
    public string aikey { get; set; }
    public string atkey { get; set; }
    public string name { get; set; }
    public string value { get; set; }
    public string vakey { get; set; }
    public int? vaid { get; set; }
    public int? sequence { get; set; }
    public int? mandatory { get; set; }
    public string javascript { get; set; }
}
