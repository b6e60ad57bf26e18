using Brabenia.Domain.Common;
using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Common.Factories;
using Brabenia.Domain.Entities;
using Xunit;

namespace Brabenia.Tests;

/// <summary>
/// Domain rules the jobs rest on: the stored file list, required fields and search history keys.
/// </summary>
public class DomainRulesTests
{
    [Fact]
    public void FileValueManager_keeps_two_files_through_its_xml()
    {
        var manager = new FileValueManager();
        manager.Add("report.pdf", 1200);
        manager.Add("photo.PNG", 300);

        var xml = manager.GetValue();

        Assert.StartsWith("<valueinfo><files><file ", xml);
        Assert.True(FileValueManager.TryGetItem(xml, out var read));
        Assert.Equal(2, read.Count);
        Assert.Equal(manager[0], read[0]);
        Assert.Equal(manager[1], read[1]);
        var photo = read.FindFile("PHOTO.png");
        Assert.Equal("image/png", photo.ContentType);
        Assert.Equal(300, photo.ContentLength);
        Assert.Equal(manager[1].StoreName, photo.StoreName);
        Assert.False(FileValueManager.TryGetItem("not xml", out _));
    }

    [Fact]
    public async Task Required_text_control_with_empty_value_is_not_valid()
    {
        var control = new MDisplayControl
        {
            Oid = 7,
            Name = "Title",
            ActionInfoKey = "TEXT_DEFAULT",
            Mandatory = 1,
            Value = null
        };
        var method = new MMethod { Display = new MDisplay() };
        method.Display.DisplayControls.Add(control);

        var controls = await new MethodControlsFactory(method).BuildAsync();

        var text = Assert.IsType<TextControl>(Assert.Single(controls));
        Assert.False(text.IsValid());
        Assert.False(text.IsValidControl);
        Assert.Equal(" is required.", text.ValidationErrorMessage);

        text.ValueString = "Budget 2024";
        Assert.True(text.IsValid());
    }

    [Fact]
    public void Search_history_key_is_stable_for_the_same_phrase()
    {
        var first = ("DOCS" + "Budget  Plan").ToCleanText().ToHashKey();
        var again = ("docs" + "budget plan").ToCleanText().ToHashKey();
        var other = ("DOCS" + "Budget Report").ToCleanText().ToHashKey();

        Assert.Equal(first, again);
        Assert.NotEqual(first, other);
    }

    [Fact]
    public void Time_zone_conversion_uses_the_named_zone_and_falls_back_to_utc()
    {
        var noon = new DateTime(2024, 1, 15, 12, 0, 0, DateTimeKind.Utc);

        Assert.Equal(7, Brabenia.WebUI.Shared.Common.MMTimeZone.GetTimeZone(noon, "America/New_York").Hour);
        Assert.Equal(12, Brabenia.WebUI.Shared.Common.MMTimeZone.GetTimeZone(noon, "No/Such_Zone").Hour);
    }
}
