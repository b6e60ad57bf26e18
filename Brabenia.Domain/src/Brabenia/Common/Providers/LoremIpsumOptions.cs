/*
 * Provider settings: FilesCount defaults to 1 and IncludeTagsForXml to true.
 */
namespace Brabenia.Common.Providers;

public class LoremIpsumOptions
{
    public LoremIpsumOptions()
    {
        FilesCount = 1;
    }

    public int FilesCount { get; set; }

    public bool IncludeTagsForXml { get; set; } = true;
}
