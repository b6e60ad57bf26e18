namespace Brabenia.WebUI.Shared.Home;

/// <summary>
/// The methods of the home page.
/// </summary>
public class MethodVm
{
    public List<MethodDto> HomeMethodsDtos { get; set; }
}
