/*
 * A clickable grid action described by key, display name, enabled flag and position data. New
 * buttons start enabled, and Clone returns copies whose string properties are rebuilt one by one.
 */
using Brabenia.Domain.Common.Extensions;
using System;
using System.Text;

namespace Brabenia.Domain.Grid
{
    public class ActionButton : ICloneable
    {
        public ActionButton()
        {
            this.Enabled = true;
        }

        /// <summary>
        /// Name is derived from key by ToProperName. The enabled argument overrides the default
        /// true only when a value is passed, so null keeps the button enabled.
        /// </summary>
        public ActionButton(string key, bool? enabled = null) : this()
        {
            this.Key = key;
            this.Name = key.ToProperName();
                        
            if (enabled != null)
                this.Enabled = enabled.Value;
        }
                        
        public string? Key { get; set; }
        public string? Name { get; set; }
        public bool Enabled { get; set; }
        public string? DisplayKey { get; set; }        
        public string? Identity { get; set; }        
        public string? XPath { get; set; }
        public int Oid { get; set; }
        public string? Icon { get; set; }
        public int RowIndex { get; set; }

        public object Clone()
        {
            // MemberwiseClone copies the value fields Enabled, Oid and RowIndex. The string
            // properties are then rebuilt, and a null one comes back as an empty string because a
            // StringBuilder built from null is empty.
            var actionButton = (ActionButton)this.MemberwiseClone();
            actionButton.Key = new StringBuilder(this.Key).ToString();
            actionButton.Name = new StringBuilder(this.Name).ToString();
            actionButton.DisplayKey = new StringBuilder(this.DisplayKey).ToString();
            actionButton.Icon = new StringBuilder(this.Icon).ToString();
            actionButton.Identity = new StringBuilder(this.Identity).ToString();
            actionButton.XPath = new StringBuilder(this.XPath).ToString();
            return actionButton;
        }
    }
}
