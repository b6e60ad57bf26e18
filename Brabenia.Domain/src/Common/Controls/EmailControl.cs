/*
 * Validates an e-mail input. The constructor sets the "email" validator, a pattern string and a
 * max length with 128 as the fallback. IsValid first runs the base minimum-length check, then
 * tests the text against a static regular expression built once for the type.
 */
using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Entities;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using Brabenia.Domain.Common.Extensions;

namespace Brabenia.Domain.Common.Controls
{
    public class EmailControl : InputControlBase
    {
        #region Privates
        /// <summary>
        /// Before '@' it accepts word characters, hyphens and dots. After '@' come one or more
        /// dot-terminated labels and a final segment of two to four word or hyphen characters, so a
        /// final segment of five or more characters is rejected.
        /// </summary>
        private static readonly Regex _regexEmail = new Regex(@"^[\w-\.]+@([\w-]+\.)+[\w-]{2,4}$");
        #endregion
        #region Constructors

        public EmailControl() { }


        public EmailControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
        {
            Validator = "email";
            Pattern = @"^[\w-\.]+@([\w-]+\.)+[\w-]{2,4}$";
            MaxLength = control.GetControlConfigurationValue(_coMaxlength, 128);
        }
        #endregion
        public override bool IsValid()
        {
            // If the base minimum-length check has already marked the control invalid, that result
            // is returned before the required and pattern checks run.
            base.ValidateMinChar();
            if (!IsValidControl)
            {
                return IsValidControl;
            }
            else if (Required is true)
            {
                IsValidControl = !string.IsNullOrEmpty(this.ValueString);
                if (IsValidControl)
                {           
                    // Pattern only decides whether the check runs; the matching itself always uses
                    // _regexEmail. The pattern message is set even when the match succeeds.
                    if (Pattern.IsUseful())
                    {
                        IsValidControl = _regexEmail.IsMatch(ValueString);
                        SetValidationMessage(_coPattern);
                    }                  
                    return IsValidControl;
                }
                else
                {
                    SetValidationMessage(_coRequired);
                    return IsValidControl;
                }
            }
            else
            {
                IsValidControl = string.IsNullOrEmpty(this.ValueString);
                if (IsValidControl)
                {
                    IsValidControl = true;
                    return IsValidControl;
                }
                else
                {
                    IsValidControl = _regexEmail.IsMatch(ValueString);
                    if (IsValidControl)
                    {
                        IsValidControl = true;
                        return IsValidControl;
                    }
                    else
                    {
                        IsValidControl = false;
                        SetValidationMessage(_coPattern);
                        return IsValidControl;
                    }
                }
            }
        }
        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public override string GetErrorValid()
        {
            return "";
        }
    }
}
