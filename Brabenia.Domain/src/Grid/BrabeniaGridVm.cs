using Brabenia.Domain.Common;
using static Brabenia.Domain.Common.Definitions;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static System.Net.Mime.MediaTypeNames;

namespace Brabenia.Domain.Grid
{
    /// <summary>
    /// Grid view model: column definitions, rows, actions and the cell and unique-column validation
    /// over them.
    /// </summary>
    public class BrabeniaGridVm
    {
        #region Datos locales para gestión de tarea.
        // Method Oid to with the original definition.
        private int _methodOid;

        // Control definition Oid.
        private int _controlOid;

        // Context (Method/context) to execute the activity. 
        private string? _contextIdentity;

        // Context xpath for method to execute.
        private string? _contextXPath;

        // Parameters
        private const string _coParameterActionGroupRowStyle = "actionGroupRowStyle";
        
        /// <summary>
        /// Style used for the action group when none is configured.
        /// </summary>
        private const string _coParameterActionGroupRowStyleDefault = "width:190px;";
        private const string _coParameterDecimalDigitskey = "DecimalDigits";

        // Order By
        private const string _coOrderByDirection = "orderByDirection";

        // Esta instrucción es útil para cuando se pide refrescar el método.        
        public string UID = Guid.NewGuid().ToString();

        private const string _coAttributeColumnStyle = "style";
        private const string _coAttributeControlKeyAlias = "controlKeyAlias";
        private const string _coAttributeColumnUnique = "unique";
        private const string _coAttributeMinValue = "min";
        private const string _coAttributeMaxValue = "max";
        private const string _coAttributePlaceHolder = "placeHolder";
        private const string _coAttributeMaxLength = "maxLength";        
        private const string _coAttributeCatalogItemValueKey = "itemValueKey";
        private const string _coAttributeCatalogItemNameKey = "itemNameKey";
        private const string _coCatItemDefaultValueKey = "Oid";
        private const string _coCatItemDefaultNameKey = "Name";
        private const string _coCatItemDefaultKeyKey = "Key";
        private const string _coListKindDropDownList = "dropdownlist";
        private const string _coListKindComboBox = "combobox";
        private const string _coAttributeColor = "color";
        private const string _coAttributeColumn = "column";
        private const string _coAttributeRow = "row";
        private const string _coAttributeValidator = "validator";
        private MDisplayControl? _displayControl;
        private const string _coParameterListKind = "listKind";
        private const string _coFeatureDefaultListKind = "DEFAULT_LIST_KIND";
        private const string _coSiblingControlsParName = "siblingControls";        

        /// <summary>
        /// No decimal digits are loaded from configuration until this is set; -1 means unset.
        /// </summary>
        private bool _decimalDigitsHasValue = false;
        private int _decimalDigitsFromConfig = -1;
        
        #endregion

        #region Propiedades Comunes.
        public bool? IsRecoveryGrid { get; set; } = false;
        #endregion

        #region Propiedades del objeto.
        /// <summary>
        /// All lists start empty so callers can add without null checks.
        /// </summary>
        public BrabeniaGridVm()
        {
            this.Columns = new List<BrabeniaColumn>();
            this.Rows = new List<BrabeniaRowDto>();
            this.GlobalActions = new List<ActionButton>();
            this.RowActions = new List<ActionButton>();
            this.OrderByColumns = new List<OrderByColumn>();
            this.ValidatorsForRow = new List<ValidatorSpec>();
        }

        public BrabeniaGridVm(int methodOid, int controlOid, string contextIdentity, string? contextXPath = null) : this()
        {            
            this._methodOid = methodOid;
            this._controlOid = controlOid;
            this._contextIdentity = contextIdentity;
            this._contextXPath = contextXPath;
        }

        #region Atributos del bloque de datos.
        public int ActionButtonsCount { get; set; }

        public string? ActionsHeaderStyle { get; set; }
                        
        /// <summary>
        /// Lista de columnas a visualizar.
        /// </summary>
        public List<BrabeniaColumn> Columns { get; set; }

        /// <summary>
        /// Filas resultado de tarea.
        /// </summary>
        public List<BrabeniaRowDto> Rows { get; set; }
                       
        /// <summary>
        /// Lista de comandos a nivel de 'datos'.
        /// </summary>
        public List<ActionButton> GlobalActions { get; set; }

        /// <summary>
        /// Lista de comandos aplicar a una fila.
        /// </summary>
        public List<ActionButton> RowActions { get; set; }

        public List<string>? SiblingControls { get; set; }
        public List<OrderByColumn>? OrderByColumns { get; set; }
        public List<ValidatorSpec>? ValidatorsForRow { get; set; }
        public bool OnLineEdit { get; set; }
        public bool OnLineDelete { get; set; }
        
        /// <summary>
        /// Associated Type Key (BOC) to a grid row
        /// </summary>
        public string? RowTypeKey { get; set; }
        #endregion

        /// <summary>
        /// True when any cell of any row was edited and not yet undirtied.
        /// </summary>
        public bool Dirty
        {
            get { return this.Rows.Any(r => r.Dirty); }
        }

        /// <summary>
        /// Builds an HTML list of invalid cells; cells whose key has no column are left out, and
        /// with no errors the result is just the empty list tags.
        /// </summary>
        public string GetValidationGridMessage()
        {            
            // Recupera los errores detectados.
            string message = "<ul style=\"margin-left: 2rem;\">";
            BrabeniaColumn col;

            // Column lookup is linear per cell, so cost grows with rows × cells × columns.
            foreach (BrabeniaRowDto row in this.Rows)
            {
                foreach (CeldValue cell in row.Attributes)
                {
                    col = this.Columns.FirstOrDefault(dc => dc.Key == cell.Key);
                    if (col == null)
                        continue;

                    if (!cell.Valid)
                        message += $"<li>{col.Name}:{cell.ValidationMessage}</li>";                    
                }
            }

            message += "</ul>";
            return message;
        }

        /// <summary>
        /// Runs synchronously and wraps the result in a Task.
        /// </summary>
        public Task<Boolean> ValidateRows()
        {
            bool result = true;
            if (this.Rows.Count > 0)
            {
                foreach (BrabeniaRowDto r in this.Rows)
                {
                    var rowResult = r.ValidateCells(this.Columns);
                    // &= keeps validating every row after a failure, so all cells get their
                    // messages.
                    result &= rowResult;
                }

                //Validación de Columnas Unicas.
                var isAnyUnique = this.Columns.Any(c => c.Unique);

                // Duplicate marks are written onto the cells and fold into the returned result.
                if (isAnyUnique)
                {                    
                    this.ValidateUniqueRows();                    
                    result &= this.Rows.All(r => r.Attributes.All(a => a.Valid));
                }
            }

            return Task.FromResult(result);
        }
        /// <summary>
        /// Validate the Unique rows. 
        /// If some Row has a Unique Column
        /// </summary>
        private void ValidateUniqueRows()
        {
            // Clears and revalidates every cell first, so duplicate marks from an earlier run do
            // not linger.
            this.ResetValidateStatusRows();

            // Accumulates every unique-column value seen so far across all rows; columnsError is
            // recomputed from it.
            List<MUniqueColum> columnsAll = new List<MUniqueColum>();
            List<MUniqueColum>? columnsError = new List<MUniqueColum>();
            //iterate all rows
            foreach (BrabeniaRowDto? row in Rows)
            {
                if (columnsError != null)
                    columnsError.Clear();

                //iterate columns with Unique = true
                 foreach (BrabeniaColumn? col in this.Columns)
                 {
                    // Only columns flagged Unique take part; null or empty edited values are never
                    // recorded.
                    if (col.Unique)
                    {
                        //get the attribute with the column's key
                        var Celvalue = row.Attributes.FirstOrDefault(attr => attr.Key == col.Key);

                        //Validamos si no existe el mismo valor para la misma columna
                        var found = columnsAll.Exists(muc => muc.ColumnKey == col.Key &&
                                                              muc.ColumnValue == Celvalue?.EditedValue?.ToString() &&
                                                               muc.RowUid == row.Uid);

                        //if there is no row with that value
                        if (!found)
                        {
                            //Obtiene el texto capturado.
                            if(!string.IsNullOrEmpty(Celvalue?.EditedValue?.ToString()))
                            {
                                // Display text is taken now so the error message can show the
                                // catalog text rather than the raw key.
                                var textValue = GetTextValue(col, Celvalue);                                

                                //Un valor cero solo se considera si la columna no es lookup
                                if (Celvalue?.EditedValue?.ToString() == "0" && !IsLookup(col))
                                {                                    
                                    columnsAll.Add(new MUniqueColum
                                    {
                                        ColumnKey = col.Key,
                                        ColumnValue = Celvalue?.EditedValue?.ToString(),
                                        ColumnText = textValue,
                                        RowUid = row.Uid
                                    });
                                }
                                else if (Celvalue?.EditedValue?.ToString() != "0")
                                {
                                    columnsAll.Add(new MUniqueColum
                                    {
                                        ColumnKey = col.Key,
                                        ColumnValue = Celvalue?.EditedValue?.ToString(),
                                        ColumnText = textValue,
                                        RowUid = row.Uid
                                    });
                                }                                                                
                            }
                        }
                        //filter the list that contains rows with the same values in different rows
                        columnsError = columnsAll
                        .GroupBy(v => new { v.ColumnValue, v.ColumnKey })
                        .Where(g => g.Count() > 1)
                        .SelectMany(g => g.ToList())
                        .ToList();

                        //if there is any row with the same values in different rows
                        if (columnsError != null && columnsError.Count() > 0)
                        {
                            foreach (var item in columnsError)
                            {
                                var message = $"The indicated value " +
                                $"<strong>\"{item.ColumnText}\"</strong> " +
                                $"is already registered in another row.";                                
                                // A null Uid or key becomes "", which finds no row or cell.
                                SetValidationCell(item.RowUid ?? "", item.ColumnKey ?? "", false, message);
                            }
                        }
                    }
                 }                
            }            
        }

        /// <summary>
        /// Obtiene el texto a partir del catalogo o del valor en celda
        /// </summary>
        /// <param name="col"></param>
        /// <param name="celdValue"></param>
        /// <returns>Texto del catalogo o del valor de la celda</returns>
        private string GetTextValue(BrabeniaColumn col, CeldValue celdValue)
        {
            //textValue must have a value in any case to be displayed
            string textValue = string.Empty;            
            //if the DatType is empty, get the recognized datatype
            DataType dataType = col?.DataType ?? default(DataType);
            // A non-empty catalog overrides the declared data type so the catalog text is shown.
            if (col?.Catalog != null)
            {
                if (col.Catalog.Count > 0)
                {
                    //get the datatype of listlookup to get the name of the catalog
                    dataType = DataType.ListLookup;
                }
            }

            switch (dataType)
            {
                case DataType.Integer:
                case DataType.Decimal:
                case DataType.Currency:                                       
                case DataType.String:
                    // EditedValue is dereferenced before the fallback, so a null edited value
                    // throws instead of falling back to Value.
                    textValue = celdValue?.EditedValue.ToString() ?? celdValue?.Value.ToString();
                    break;
                case DataType.Percentage:
                    // A null edited value converts to 0; e.g. 25 becomes "0.25%".
                    var value = Convert.ToDouble(celdValue?.EditedValue);
                    textValue = (value / 100.00).ToString() + "%";
                    break;
                case DataType.ListLookup:
                    // Matches on catalog Key; with no match the text stays empty.
                    var textIsSelected = col?.Catalog.FirstOrDefault(c => c.Key == celdValue?.EditedValue?.ToString())?.Text;
                    if(textIsSelected != null)
                    {
                        textValue = textIsSelected;
                    }                    
                break;                
                default:
                    // Same dereference order as the typed cases above.
                    textValue = celdValue?.EditedValue.ToString() ?? celdValue?.Value.ToString();
                    break;
            }

            return textValue;
        }

        /// <summary>
        /// Verify if the column is a look up or there is a catalogue
        /// </summary>
        /// <param name="col"></param>
        /// <returns>A boolean with the values if the column is a look up or there is a catalogue</returns>
        private bool IsLookup(BrabeniaColumn col)
        {
            // Any non-null catalog counts, even an empty one.
            return col?.Catalog != null ? true : false;
        }
      
        /// <summary>
        /// Reinicica el estatus de la validación por fila y por columna.
        /// </summary>
        private void ResetValidateStatusRows()
        {
            foreach (BrabeniaRowDto? row in this.Rows)
            {
                foreach (CeldValue? attribute in row.Attributes)
                {
                    // A cell whose key has no column gets a null definition passed to
                    // ValidateCell.
                    BrabeniaColumn? definitionCell = this.Columns.FirstOrDefault(dc => dc.Key == attribute.Key);
                    attribute.Valid = true;
                    attribute.ValidationMessage = "";
                    // The result is not used; the call only refreshes Valid and ValidationMessage
                    // on the cell.
                    attribute.ValidateCell(definitionCell);
                }                
            }
        }

        /// <summary>
        /// Agrega mensaje de validación a una celda de una fila específica.
        /// </summary>        
        /// <param name="rowUid">Identificador de la fila.</param>
        /// <param name="keyColumn">Clave que identifica la columna.</param>
        /// <param name="isValid">Bandera de entrada para indicador de error.</param>
        /// <param name="message">Texto del mensaje de error.</param>
        private void SetValidationCell(string rowUid, string keyColumn, bool isValid = true, string message = "")
        {
            // An unknown row Uid is ignored silently.
            BrabeniaRowDto? row = this.Rows.FirstOrDefault(k => k.Uid == rowUid);
            if (row == null)
            {
                return;
            }

            //add the attribute in the list (only to the unique attribute)
            foreach (var attribute in row.Attributes)
            {
                // The loop repeats the same lookup once per cell; a key with no matching cell
                // gives null and throws here.
                CeldValue cel = row.Attributes.FirstOrDefault(attr => attr.Key == keyColumn);
                cel.Valid = isValid;            
                cel.ValidationMessage = message;
            }
        }

        #endregion
    }
}
