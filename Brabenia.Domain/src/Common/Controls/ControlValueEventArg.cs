/*
 * Event data carrying a control's string value and an isRecovered flag, both set through the
 * constructor, with the flag false by default.
 */
using System;
using System.Text.Json.Serialization;

namespace Brabenia.Domain.Common.Controls
{
    public class ControlValueEventArg : EventArgs
    {
        public bool isRecovered { get; set; } = false;
        public ControlValueEventArg(string value, bool isrecovered = false)
        {
            Value = value;
            isRecovered = isrecovered;
        }

        public string Value { get; }
    }
}
