/*
 * Plain data shapes for a screen's available views and methods: ViewsMethodsVm holds one list of
 * each, and Method and View carry identifiers, display keys and window or image settings with no
 * behaviour of their own.
 */
namespace Brabenia.WebUI.Shared.Common.Models;

public class ViewsMethodsVm
{
    public List<View> Views { get; set; }
    public List<Method> Methods { get; set; }
}

public class Method
{
    public int Oid { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// Description and Target are typed as object, so any value, including null, can be assigned.
    /// </summary>
    public object Description { get; set; }
    public bool HasControls { get; set; }
    public string DisplayKey { get; set; }
    public string DisplayClassKey { get; set; }
    public string Group { get; set; }
    public bool IsCustom { get; set; }
    public string Controller { get; set; }
    public string ImageLargeUrl { get; set; }
    public string ImageSmallUrl { get; set; }
    public int WindowWidth { get; set; }
    public int WindowHeight { get; set; }
    public bool AddNewRecord { get; set; }
    public bool Maximized { get; set; }
    public object Target { get; set; }
    public bool ShowActions { get; set; }
}

public class View
{
    public int Oid { get; set; }
    public string PluginName { get; set; }
    public string Name { get; set; }
    public bool IsHistory { get; set; }
    public string ClassKey { get; set; }
    public bool KeepExplorerView { get; set; }
    public string DisplayKey { get; set; }
}
