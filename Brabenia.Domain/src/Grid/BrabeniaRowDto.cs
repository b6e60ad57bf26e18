using Brabenia.Domain.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Brabenia.Domain.Grid
{
    /// <summary>
    /// Row of a grid: cells in column order, edit actions and validation state.
    /// </summary>
    public class BrabeniaRowDto
    {
        /// <summary>
        /// Fila con atributos con el mismo orden que la primera fila.
        /// </summary>
        public BrabeniaRowDto()
        {
            this.Attributes = new List<CeldValue>();
            this.EditGridActions = new List<ActionButton>();
        }

        public int Oid { get; set; }
        public string? Key { get; set; }
        /// <summary>
        /// A fresh Guid per instance identifies the row during unique-column checks and cell
        /// marking.
        /// </summary>
        public string Uid = Guid.NewGuid().ToString();
        public string? UniqueKey { get; set; }
        public string? Name { get; set; }
        public List<ActionButton>? EditGridActions { get; set; }
        public bool EditableRow { get; set; }
        
        /// <summary>
        /// Runtime-only state excluded from System.Text.Json output.
        /// </summary>
        [JsonIgnore]
        public bool MethodLoaded { get; set; } = false;

        [JsonIgnore]
        public bool ActionIsExecuting { get; set; } = false;

        [JsonIgnore]
        public Message[]? Messages { get; set; } = null;
        /// <summary>
        /// Columnas y Estado de las celdas de la fila.
        /// </summary>
        public List<CeldValue> Attributes { get; set; }

        public List<MColum>? Columns { get; set; }

        /// <summary>
        /// Bandera para indicar si la fila es nueva.
        /// <para><see cref="true"/> indica fila agregada despues de la construcción de grid.</para>
        /// <para><see cref="false"/> indica fila agregada inicialmente al grid.</para>
        /// </summary>
        public bool AddedAsNew { get; set; } = false;
        /// <summary>
        /// True when any cell holds an edit not yet accepted.
        /// </summary>
        public bool Dirty
        {
            get { return this.Attributes.Any(a => a.Dirty); }
        }

        public void Undirty()
        {
            // Edited cells commit EditedValue into Value; clean cells reset EditedValue to Value;
            // every cell ends not dirty.
            this.Attributes.ForEach(c => { if (c.Dirty) { c.Value = c.EditedValue; } else { c.EditedValue = c.Value; } c.Dirty = false; });
        }

        public string? ErrorMessage { get; set; }

        /// <summary>
        /// Valida las celdas de esta fila cotejando con las reglas  de cada columna.
        /// </summary>
        /// <param name="definitionColumns">Definicion de columnas para cotejar contra sus reglas</param>
        /// <returns></returns>
        public async Task<Boolean> ValidateCellsAsync(List<BrabeniaColumn> definitionColumns)
        {
            var results = new List<Task<bool>>();
            foreach (CeldValue cell in this.Attributes)
            {
                BrabeniaColumn definitionCell = definitionColumns.FirstOrDefault(dc => dc.Key == cell.Key);
                results.Add(cell.ValidateCellAsync(definitionCell));
            }
            bool[] res = await Task.WhenAll(results);                

            return res.Any(r => r == false) ? false : true;
        }

        /// <summary>
        /// The async flag is not read; validation is always sequential and keeps going after a
        /// failure.
        /// </summary>
        public bool ValidateCells(List<BrabeniaColumn> definitionColumns, bool async = false)
        {
            bool result = true;
            BrabeniaColumn definitionCell;
            
            foreach (CeldValue cell in this.Attributes)
            {
                definitionCell = definitionColumns.FirstOrDefault(dc => dc.Key == cell.Key);
                var cellResult = cell.ValidateCell(definitionCell);
                result &= cellResult;
            }
            return result;
        }

        /// <summary>
        /// Builds ErrorMessage from invalid cells, naming them by column Name when Columns is set,
        /// otherwise by key.
        /// </summary>
        public bool IsRowValid()
        {
            ErrorMessage = string.Empty;
            string message = "";
            var messages = this.Attributes.Count(c => c.Valid == false);
            if (messages > 0)
            {
                message = ": ";
                for (int i = 0; i < this.Attributes.Count; i++)
                {
                    if (!this.Attributes[i].Valid)
                    {
                        var key = this.Attributes[i].Key;
                        if(this.Columns != null && this.Columns.Count > 0)
                        {
                            var name = this.Columns.FirstOrDefault(c => c.Key == this.Attributes[i].Key);
                            key = name?.Name ?? this.Attributes[i].Key;
                        }
                        message += key + " " + this.Attributes[i].ValidationMessage + ", \n";
                    }
                }

                // Each entry ends with ", \n"; cutting three characters removes the last
                // separator.
                ErrorMessage = message.Substring(0, message.Length - 3); // Takes out the final coeficent ", ".
                return false;
            }

            return true;
        }
    }
}
