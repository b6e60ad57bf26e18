namespace Brabenia.WebUI.Shared.Common.Models;

/// <summary>
/// Header of an information page.
/// </summary>
public class InfoPageVm
{
    public string Name { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public string SectionKey { get; set; }
    public string Xpath { get; set; }
    public string Identity { get; set; }
    public string SubTitle { get; set; }

    /// <summary>
    /// A page that has no section behind it: titled with its name, under the system root.
    /// </summary>
    public static InfoPageVm BuildVirtual(string name, string sectionKey)
    {
        return new InfoPageVm
        {
            Name = name,
            Title = name,
            Description = "",
            SectionKey = sectionKey,
            Xpath = "SYSTEM_ROOT",
            Identity = "1",
            SubTitle = "",
        };
    }
}
