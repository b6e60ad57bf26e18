/*
 * A non-interactive heading whose constructor reads style and collapsed settings from the display
 * control's configuration. It is never required, is always valid and reports itself as a header.
 */
using Brabenia.Domain.Entities;
using Newtonsoft.Json;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Brabenia.Domain.Common.Controls
{
    public class HeadingControl : NoInteractiveControl
    {
        public bool Collapsed { get; set; } = true;

        public HeadingControl() { }
        public HeadingControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
        {
            if (DisplayControl != null)
            {
                string cClassDisplay = this.DisplayControl.GetControlConfigurationValue<string>("display");
                Style = this.DisplayControl.GetControlConfigurationValue("style");
                if (!string.IsNullOrWhiteSpace(Style))
                {
                    // Configuration writes style pairs with '=', so "color=red" becomes the CSS
                    // form "color:red".
                    Style = Style.Replace("=", ":");
                }
                string cCollapsed = this.DisplayControl.GetControlConfigurationValue<string>("collapsed");
                // Collapsed keeps its default of true unless a non-blank "collapsed" value is
                // configured; in that case it is re-read as a bool with false as the fallback.
                if (!string.IsNullOrWhiteSpace(cCollapsed))
                {
                    this.Collapsed = this.DisplayControl.GetControlConfigurationValue("collapsed", false);
                }

            }
            Required = false;
            IsValidControl = true;
        }

        public override bool IsHeader()
        {
            return true;
        }
    }
}
