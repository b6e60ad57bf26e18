/*
 * View entity that assigns a display to a section, context and region triple under access control.
 * Parameter and XPath reads are delegated to the attached display. Cloning copies the view and
 * gives the clone its own shallow copy of that display.
 */
using System;
using Brabenia.Domain.Common;
using Brabenia.Domain.Configuration.Xml;
using Brabenia.Domain.Security;

namespace Brabenia.Domain.Entities
{
    /// <summary>
    /// A view is assigned to a section, context, regions tiple. This indexes or "assigns" a view to a side/context/content triple
    /// </summary>
    public class MView : BaseAuditableEntityBrabenia, IAccessControl, IXmlParameters, ICloneable, IContextFilterable
    {
        public string SectionKey { get; set; }
        public string ContextKey { get; set; }
        public string DisplayKey { get; set; }
        public string RegionKey { get; set; }
        public int Acid { get; set; } = 0;
        public string Name { get; set; }
        public int Sequence { get; set; } = 0;


        public virtual MAccessControl AccessControl { get; set; }
        public virtual MContext Context { get; set; }
        public virtual MRegion Region { get; set; }
        public virtual MSection Section { get; set; }
        public virtual MDisplay Display { get; set; }

        public string GetParameterValue(string name, string defaultValue = null, string descendantXName = "parameter")
        {
            // Returns defaultValue when no display is attached.
            return Display == null ? defaultValue : Display.GetParameterValue(name, defaultValue, descendantXName);
        }
        public T GetParameterValue<T>(string name, T defaultValue = default, string descendantXName = "parameter")
        {
            // With no display attached, the lookup runs against a new empty MDisplay, so callers
            // need no null check.
            return (Display ?? new MDisplay()).GetParameterValue<T>(name, defaultValue, descendantXName);
        }

        public string GetXPathValue(string xPath, string defaultValue = null)
        {
            return GetXPathValue<string>(xPath, defaultValue);
        }
        public T GetXPathValue<T>(string xPath, T defaultValue = default)
        {
            // Same empty-display fallback as the generic parameter lookup, so an XPath read never
            // throws for a missing display.
            return (Display ?? new MDisplay()).GetXPathValue<T>(xPath, defaultValue);
        }

        /// <summary>
        /// ICloneable entry point; returns the same result as DeepCopy.
        /// </summary>
        public object Clone()
        {
            return DeepCopy();
        }
        public MView DeepCopy()
        {
            var clone = ShalowCopy();
            // The display is copied one level deep; Section, Region, Context and AccessControl
            // stay shared with the original view.
            clone.Display = Display?.ShalowCopy();
            return clone;
        }
        public MView ShalowCopy()
        {
            // MemberwiseClone copies field values, so every reference property of the copy points
            // to the same object as the original.
            return this.MemberwiseClone() as MView;
        }
    }
}
