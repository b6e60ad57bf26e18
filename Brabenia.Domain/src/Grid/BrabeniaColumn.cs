/*
 * Describes one grid column: its data type, visibility and edit flags, input limits, display
 * hints, an optional catalog of choices and a list of validators.
 */
using static Brabenia.Domain.Common.Definitions;
using System.Collections.Generic;

namespace Brabenia.Domain.Grid
{
    public class BrabeniaColumn
    {
        /// <summary>
        /// New columns are visible, editable and not row-select. MaxLength is held as the string
        /// "3000", and Catalog and Validators start as empty lists rather than null.
        /// </summary>
        public BrabeniaColumn()
        {
            this.Visible = true;
            this.RowSelect = false;
            this.ReadOnly = false;
            this.MaxLength = "3000";
            this.Catalog = new List<CatItem>();
            this.Validators = new List<ValidatorSpec>();
        }

        public string? Name { get; set; }
        public DataType DataType { get; set; }
        public bool ReadOnly { get; set; }
        public string? Key { get; set; }
        public bool RowSelect { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// True only when Validators is non-null and holds at least one entry. It has no setter, so
        /// it follows the list's contents.
        /// </summary>
        public bool Summary
        {
            get { return this.Validators != null ? this.Validators.Count > 0 : false; }
        }

        public List<CatItem>? Catalog { get; set; }
        public bool IsVolatile { get; set; }
        public string? DefaultValue { get; set; }               
        public string? Style { get; set; }
        public bool Unique { get; set; }
        public bool Required { get; set; }
        public string? MinValue { get; set; }
        public string? MaxValue { get; set; }        
        public string? MaxLength { get; set; }
        public object? PlaceHolder { get; set; }
        public string? Format { get; set; }
        public string? KeyAlias { get; set; }
        public object? ListKind { get; set; }
        public string? DecimalDigits { get; set; }
        public string? SortByDirection { get; set; }
        public string? Color { get; set; }
        public List<ValidatorSpec>? Validators { get; set; }        
    }
}
