using Brabenia.WebUI.Shared.Home;

namespace Brabenia.WebUI.Shared.Experiments;

/// <summary>
/// The methods offered as experiments.
/// </summary>
public class ExperimentsVm
{
    public List<MethodDto> Methods { get; set; }
}
