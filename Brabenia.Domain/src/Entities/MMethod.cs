/*
 * Method entity that links a section, context and region key to a display, optionally through a
 * procedure, with its own access control id and sequence. Every parameter and XPath lookup is
 * delegated to the attached display. Cloning copies the method and gives the clone its own shallow
 * copy of that display.
 */
using System.Xml.Serialization;
using Brabenia.Domain.Common;
using Brabenia.Domain.Configuration.Xml;
using Brabenia.Domain.Security;

namespace Brabenia.Domain.Entities;

/// <summary>
/// A method associates a display with a section-context-region. This is abstracted to procedure since a procedure
/// might fit multiple section-context-region criteria.
/// </summary>
public class MMethod : BaseAuditableEntityBrabenia, IAccessControl, IXmlParameters, ICloneable, IContextFilterable
{
    public string SectionKey { get; set; }
    public string ContextKey { get; set; }
    public string RegionKey { get; set; }
    public string ProcedureKey { get; set; }
    public string DisplayKey { get; set; }
    public int Acid { get; set; } = 0;
    public string Name { get; set; }
    public int Sequence { get; set; } = 0;

    public virtual MAccessControl AccessControl { get; set; }
    public virtual MContext Context { get; set; }
    public virtual MProcedure Procedure { get; set; }
    public virtual MRegion Region { get; set; }
    public virtual MSection Section { get; set; }
    public virtual MDisplay Display { get; set; }

    public object Clone()
    {
        return DeepCopy();
    }
    public MMethod DeepCopy()
    {
        var clone = ShalowCopy();
        // Only the display is copied one level deep; Procedure, Section, Region, Context and
        // AccessControl stay shared with the original method.
        clone.Display = Display?.ShalowCopy();
        return clone;
    }
    public MMethod ShalowCopy()
    {
        return this.MemberwiseClone() as MMethod;
    }
    /// <summary>
    /// When no display is attached this returns null, not defaultValue, unlike the generic overload
    /// below.
    /// </summary>
    public string GetParameterValue(string name, string defaultValue = null, string descendantXName = "parameter")
    {
        return Display?.GetParameterValue(name, defaultValue, descendantXName);

    }
    public T GetParameterValue<T>(string name, T defaultValue = default, string descendantXName = "parameter")
    {
        // With no display attached, the lookup runs against a new empty MDisplay, so callers need
        // no null check.
        return (Display??new MDisplay()).GetParameterValue(name, defaultValue, descendantXName);

    }

    public string GetXPathValue(string xPath, string defaultValue = null)
    {
        return GetXPathValue<string>(xPath, defaultValue);
    }
    public T GetXPathValue<T>(string xPath, T defaultValue = default)
    {
        return (Display ?? new MDisplay()).GetXPathValue<T>(xPath, defaultValue);
    }

    public bool IsAutorender()
    {
        // False when no display is attached.
        return Display?.IsAutorender() ?? false;
    }

}
