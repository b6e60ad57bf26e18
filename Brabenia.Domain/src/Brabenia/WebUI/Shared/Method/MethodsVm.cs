namespace Brabenia.WebUI.Shared.Method;

/// <summary>
/// A list of methods.
/// </summary>
public class MethodsVm
{
    public List<MethodVM> Methods { get; set; } = new();
}
