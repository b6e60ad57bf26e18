/*
 * Holds a file-upload control's limits and its required check. The constructor reads the size
 * limit and allowed extensions from the display control's configuration and falls back to built-in
 * values when they are absent. IsValid checks only whether a value is present. SetValidation lets
 * callers store a result and message decided outside IsValid.
 */
using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace Brabenia.Domain.Common.Controls
{
    public class FileControl : InputControlBase
    {
        private const string _coFileMaxLengthFeature = "max";
        private const string _coFilesAllowedExtensions = "AllowedExtensions";
        public long MaxLengthFile { get; set; }
        private int _maxFileMB = 50;
        /// <summary>
        /// Fallback extensions, used when the configuration gives none; each entry includes the
        /// leading dot.
        /// </summary>
        private List<string> _defaultAllowedExtensions = new List<string>() { ".pdf", ".doc", ".docx", ".dot", ".dotm", ".dotx", ".epub", ".xls", ".xlsm", ".xlsx", ".xlam", ".jpg", ".jpeg", ".png", ".tiff", ".bmp", ".ppt", ".pptx", ".txt", ".mp4" };

        public List<string> AllowedExtensions { get; set; } = new List<string> { };
        public FileControl() { }
        public FileControl(MDisplayControl control, MethodControlsContext context, int MaxFile = 5) : base(control, context)
        {
            ReadOnly = false;
            IsValidControl = true;
            long cMaxFileLength = this.DisplayControl.GetControlConfigurationValue<long>(_coFileMaxLengthFeature, 0);
            string cFileAllowedExtensions = this.DisplayControl.GetControlConfigurationValue<string>(_coFilesAllowedExtensions);

            if (cFileAllowedExtensions.IsUseful())
            {
                // The configured list is split on commas without trimming, so ".pdf, .doc" yields
                // ".pdf" and " .doc" with a leading space.
                AllowedExtensions = cFileAllowedExtensions?.Split(',').ToList();
            }
            else
            {
                AllowedExtensions = this._defaultAllowedExtensions;
            }

            // A limit of 0, which is also the fallback passed above, selects the default of 50 *
            // 1024 * 1024 = 52,428,800 bytes.
            MaxLengthFile = cMaxFileLength == 0 ? (_maxFileMB * 1024 * 1024) : cMaxFileLength;
        }

        /// <summary>
        /// When Required is true, the check is presence only and no message is set. When optional,
        /// the control always passes and the message is cleared.
        /// </summary>
        public override bool IsValid()
        {
            if (Required is true)
            {
                IsValidControl = !string.IsNullOrEmpty(this.ValueString);
                return IsValidControl;
            }
            else
            {
                IsValidControl = true;
                ValidationErrorMessage = string.Empty;
                return IsValidControl;
            }
        }

        public void SetValidation(bool isValid, string message = "")
        {
            ValidationErrorMessage = message;
            IsValidControl = isValid;
        }
    }
}
