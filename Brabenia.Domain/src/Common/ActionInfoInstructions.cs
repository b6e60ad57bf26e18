// This class show all parameters that we can use to configure a objects in XML format


using System.Text.Json.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common
{
    /// <summary>
    /// XmlSerializer reads and writes this class under an "actioninfo" root element.
    /// XmlInfoManager.GetParameterValue falls back to reading attributes on a root of that same
    /// name.
    /// </summary>
    [XmlRoot("actioninfo")]
    public class ActionInfoInstructions: ICloneable
    {
        private readonly object thisLock = new object();

        private const string _coParameterDisplay = "display";
        private const string _coParameterSiblingControls = "siblingControls";

        public ActionInfoInstructions() { }

        /// <summary>
        /// Returns a shallow copy made by MemberwiseClone, so reference fields such as the lock
        /// object are shared between the original and the copy.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// XmlEnum gives the lowercase token XmlSerializer writes and accepts for each member, such
        /// as "multipleselect" for MultipleSelect. None is the first member, so it is 0 and the
        /// default of an unset field.
        /// </summary>
        [Serializable]
        public enum ControlStyle
        {
            [XmlEnum("none")]
            None,
            [XmlEnum("nodisplay")]
            NoDisplay,
            [XmlEnum("readonly")]
            ReadOnly,
            [XmlEnum("report")]
            Report,
            [XmlEnum("hidden")]
            Hidden,
            [XmlEnum("date")]
            Date,
            [XmlEnum("datetime")]
            DateTime,
            [XmlEnum("datepicker")]
            DatePicker,
            [XmlEnum("daterange")]
            DateRange,
            [XmlEnum("select")]
            Select,
            [XmlEnum("text")]
            Text,
            [XmlEnum("email")]
            Email,
            [XmlEnum("textarea")]
            TextArea,
            [XmlEnum("file")]
            File,
            [XmlEnum("grid")]
            Grid,
            [XmlEnum("checkbox")]
            Checkbox,
            [XmlEnum("radio")]
            Radio,
            [XmlEnum("separator")]
            Separator,
            [XmlEnum("heading")]
            Heading,
            [XmlEnum("html")]
            Html,
            [XmlEnum("xml")]
            Xml,
            [XmlEnum("tree")]
            Tree,
            [XmlEnum("percentage")]
            Percentage,
            [XmlEnum("multiple")]
            Multiple,
            [XmlEnum("method")]
            Method,
            [XmlEnum("multipleselect")]
            MultipleSelect,
            [XmlEnum("multipleradio")]
            MultipleRadio,
            [XmlEnum("multiplecheck")]
            MultipleCheck,
            [XmlEnum("searchfree")]
            SearchFree,
            [XmlEnum("search")]
            Search,
            [XmlEnum("slider")]
            Slider,
            [XmlEnum("switch")]
            Switch,
            [XmlEnum("textonly")]
            TextOnly,
            [XmlEnum("timepicker")]
            TimePicker,
            [XmlEnum("url")]
            Url,
            [XmlEnum("view")]
            View,
            [XmlEnum("integer")]
            Integer,
            [XmlEnum("numeric")]
            Numeric,
            [XmlEnum("money")]
            Money
        }

        /// <summary>
        /// DropDownList is the first member and therefore the default value.
        /// </summary>
        public enum ListBehavior
        {
            [XmlEnum("dropdownlist")]
            DropDownList,
            [XmlEnum("combobox")]
            ComboBox
        }

        /// <summary>
        /// Lookup is the first member and therefore the default value.
        /// </summary>
        public enum ListStyle
        {
            [XmlEnum("lookup")]
            Lookup,
            [XmlEnum("find")]
            Find,
            [XmlEnum("dynamic")]
            Dynamic,
            [XmlEnum("static")]
            Static,
            [XmlEnum("findsearchfree")]
            FindSearchFree
        }

    }
    /// <summary>
    /// Holds settings for removing or replacing text by regular-expression pattern, with optional
    /// case and accent insensitivity. The static presets are private, and each public preset
    /// property hands out a fresh clone, so callers can edit their copy without changing the shared
    /// preset.
    /// </summary>
    public class CleanTextOptions: ICloneable
    {
        /// <summary>
        /// Matches one character that is neither a word character nor one of $ - _ . + ! * ' ( ) or
        /// a comma.
        /// </summary>
        private const string _coPatternNonWordExceptUrl = @"[^\w$\-_.+!*'(),]";
        private const string _coPatternNonWordSpace = @"[\s\W]+";
        private const string _coPatternNonWord = @"\W";
        /// <summary>
        /// Matches a run of one or more underscores, such as "___" in "a___b".
        /// </summary>
        private const string _coPatternMultipleLowLine = @"_+";
        private const string _coPatternSpace = @"\s";
        private const string _coSeparatorLowLine = @"_";
        public bool RemoveAllPunctuations { get; set; }
        public bool UpperInsensitive { get; set; }

        /// <summary>
        /// Each read returns a new copy of the private preset through Clone.
        /// </summary>
        public static CleanTextOptions Default
        {
            get { return (CleanTextOptions) _default.Clone(); }
        }
        public static CleanTextOptions Full
        {
            get { return (CleanTextOptions)_full.Clone(); }
        }
        public static CleanTextOptions UrlFileName
        {
            get { return (CleanTextOptions)_urlFileName.Clone(); }
        }

        /// <summary>
        /// MemberwiseClone alone would leave both objects sharing the two lists, so adding to
        /// CharsToRemove on a preset copy would change the static preset. New lists built from the
        /// current contents prevent that.
        /// </summary>
        public object Clone()
        {
            CleanTextOptions clone = (CleanTextOptions)MemberwiseClone();
            clone.CharsToRemove = new List<char>(CharsToRemove);
            clone.PatternsChained = new List<string>(PatternsChained);

            return clone;
        }

        /// <summary>
        /// A new instance is accent and case insensitive, and it removes whitespace by default.
        /// </summary>
        public bool AccentInsensitive { get; set; } = true;
        public bool CaseInsensitive { get; set; } = true;
        public string PatternToRemove { get; set; } = _coPatternSpace;

        public List<string> PatternsChained { get; set; } = [];
        public List<char> CharsToRemove { get; set; } = [];
        public string ReplacementValue { get; set; } = string.Empty;

        private static readonly CleanTextOptions _default = new CleanTextOptions();
        /// <summary>
        /// Same as the default preset, except that it targets every non-word character instead of
        /// only whitespace.
        /// </summary>
        private static readonly CleanTextOptions _full = new CleanTextOptions()
        {
            PatternToRemove = _coPatternNonWord
        };
        /// <summary>
        /// Replaces characters outside the URL set with an underscore and chains the underscore-run
        /// pattern. It is the only preset with case insensitivity turned off.
        /// </summary>
        private static readonly CleanTextOptions _urlFileName = new CleanTextOptions()
        {
            PatternToRemove = _coPatternNonWordExceptUrl,
            ReplacementValue = _coSeparatorLowLine,
            PatternsChained = [_coPatternMultipleLowLine],
            CaseInsensitive = false
        };
    }
}
