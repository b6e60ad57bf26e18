/*
 * A grid cell's editing state: the stored Value, the user's EditedValue, a Dirty flag and a
 * validation result. IsValueChanged compares the two values after converting both to a chosen
 * type. ValidateCell checks EditedValue against a BrabeniaColumn's data type, min/max limits and
 * required flag, writing Valid and ValidationMessage as it goes, and GetValidationStyle turns
 * Valid into a style class. ValidateCellAsync runs the same check on a thread-pool task.
 */
using System;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using static Brabenia.Domain.Common.Definitions;
using Brabenia.Domain.Exceptions;

namespace Brabenia.Domain.Grid
{
    public class CeldValue
    {
        public string Key { get; set; }

        /// <summary>
        /// Valid and ValidationMessage are skipped by System.Text.Json, so they never travel with a
        /// serialized cell. Valid starts true, so a cell that has never been validated renders
        /// without the error class.
        /// </summary>
        [JsonIgnore]
        public bool Valid { get; set; } = true;

        private bool dirty = false;
        /// <summary>
        /// Nothing in this class sets Dirty; it changes only through its setter.
        /// </summary>
        public bool Dirty { get => dirty; set { dirty = value; } }

        /// <summary>
        /// Celda Original Value.
        /// </summary>
        
        public object Value { get; set; }

        /// <summary>
        /// Edited Value.
        /// </summary>
        
        public object EditedValue { get; set; }


        
        /// <summary>
        /// Check if the Value of the field is changed
        /// </summary>
       
        public bool IsValueChanged<T>()
        {
            // A null side is replaced by default(T) before conversion. With T int, a null and a 0
            // both become 0 and compare equal; with T string, a null stays null.
            T defaultValue = default(T);
            Type conversionType = typeof(T);

            // With T int, an EditedValue of "5" and a Value of 5 both convert to 5, so the cell
            // reports no change.
            object convertedValue = Convert.ChangeType(EditedValue ?? defaultValue, conversionType);
            object convertedValue2 = Convert.ChangeType(Value ?? defaultValue, conversionType);

            // The static Equals compares boxed values by value and treats two nulls as equal.
            return !Equals(convertedValue, convertedValue2);
        }



        /// <summary>
        /// Returns the style class for the current validation state.
        /// </summary>
        /// <returns></returns>
       
        public string GetValidationStyle()
        {
            // Reading the style clears the message of a valid cell, because VerifyMinMaxValue
            // writes limit text even when a check passes.
            if (Valid == true)
            {
                ValidationMessage = null;
            }
            return Valid ? "" : "e-error";
        }

        /// <summary>
        /// Validation message of the cell.
        /// </summary>
        
        [JsonIgnore]
        public string ValidationMessage { get; set; }

        public async Task<bool> ValidateCellAsync(BrabeniaColumn definitionColumn)
        {
            // Wraps ValidateCell in Task.Run and returns its result. The same side effects on
            // Valid and ValidationMessage apply.
            return await Task.Run(() => this.ValidateCell(definitionColumn));
        }

        public bool ValidateCell(BrabeniaColumn mColumn)
        {
            bool Verified = true;

            // An early return here leaves Valid and ValidationMessage untouched, so a result from
            // an earlier run still stands.
            if (mColumn == null)
                return Verified;

            if (EditedValue == null)
                return Verified;

            switch (mColumn.DataType)
            {
                // Integer, Numeric, Money, Percentage and DateTime go through VerifyMinMaxValue,
                // and Boolean is checked inline. Any other type gets only the required check
                // below.
                case DataType.Integer:
                    Verified = VerifyMinMaxValue(mColumn);
                    break;
                case DataType.Numeric:
                case DataType.Money:
                case DataType.Percentage:
                    Verified = VerifyMinMaxValue(mColumn);
                    break;
                case DataType.Boolean:
                    // A boolean is checked only when required. Blank text fails with a message.
                    // Otherwise Valid becomes the value itself, so a required boolean must be
                    // true: "false" fails with the message left as it was, and text that is not
                    // "True" or "False" makes Convert.ToBoolean throw.
                    if (mColumn.Required == true)
                    {
                        if (EditedValue.ToString().Trim() == "")
                        {
                            Valid = false;
                            ValidationMessage = " Is required and is currently missing.";
                        }
                        else
                        {
                            Valid = Convert.ToBoolean(EditedValue);
                        }
                        Verified = Valid;
                    }

                    break;
                case DataType.DateTime:
                    Verified = VerifyMinMaxValue(mColumn);
                    break;
            }

            // Runs after the type checks; a required non-boolean column that is blank or "0"
            // fails, and otherwise the result of the type checks stands.
            if (mColumn.Required == true && mColumn.DataType != DataType.Boolean)
            {
                // Zero counts as missing here. An int 0 or a double 0.0 prints as "0" and fails,
                // while a decimal 0.00m prints as "0.00" and passes this test.
                if (EditedValue?.ToString()?.Trim() == "" || EditedValue?.ToString()?.Trim() == "0")
                {
                    Valid = false;
                    ValidationMessage = $" is required and is currently missing.";
                    Verified = false;
                }
                else if (Verified)
                {
                    Valid = true;
                    Verified = true;
                }
            }
            return Verified;
        }

        /// <summary>
        /// Sets Valid and ValidationMessage as a side effect and returns Valid; Valid starts true, so
        /// an earlier failure does not stand once the value is corrected.
        /// </summary>
        private bool VerifyMinMaxValue(BrabeniaColumn column)
        {
            Valid = true;
            switch (column.DataType)
            {
                case DataType.Integer:
                    // Convert.ToInt32 turns a null limit into 0, but an empty string throws, so
                    // an empty limit is also taken as 0 before the emptiness checks below.
                    int minValue = column.MinValue == null || column.MinValue == "" ? 0 : Convert.ToInt32(column.MinValue);
                    int maxValue = column.MaxValue == null || column.MaxValue == "" ? 0 : Convert.ToInt32(column.MaxValue);
                    // A string such as "12.5" makes Convert.ToInt32 throw, while a double 12.5
                    // rounds to even and gives 12.
                    int _editedValue = Convert.ToInt32(EditedValue);

                    // A limit of 0 or below is not enforced for integers, because only minValue >
                    // 0 applies. With MinValue "-5", both 3 and -10 pass, and a MaxValue of "0"
                    // means no upper limit.
                    if (column.MinValue != null && column.MinValue != "")
                    {
                        if (minValue > 0)
                        {
                            Valid = _editedValue < minValue ? false : true;
                            // The message is written even when the check passes, which is why
                            // GetValidationStyle clears it for a valid cell.
                            ValidationMessage = $" Min Value is {column.MinValue}";
                        }
                    }

                    // The upper limit is tested only if the lower one passed, so the message names
                    // the last limit checked. With min 5, max 10 and an edited 12, the min check
                    // passes and the message ends as " Max Value is 10".
                    if (Valid == true && column.MaxValue != null && column.MaxValue != "")
                    {
                        if (maxValue > 0)
                        {
                            Valid = _editedValue > maxValue ? false : true;
                            ValidationMessage = $" Max Value is {column.MaxValue}";
                        }
                    }

                    if (Valid == true)
                    {
                        if (column.Required == true)
                        {
                            // When the edited text is exactly "0", the required block in
                            // ValidateCell later replaces this message with its shorter one.
                            if (_editedValue == 0)
                            {
                                Valid = false;
                                ValidationMessage = $" The column {column.Name} is required and is currently missing.";
                            }
                        }
                    }
                    break;
                case DataType.Money:
                case DataType.Numeric:

                    // Unlike integers, Money and Numeric apply any non-empty limit, including zero
                    // or a negative one. With MinValue "0", an edited -1 fails.
                    double NumericValueTarget2 = Convert.ToDouble(EditedValue);
                    double minValue2 = column.MinValue == "" ? 0 : Convert.ToDouble(column.MinValue);
                    double maxValue2 = column.MaxValue == "" ? 0 : Convert.ToDouble(column.MaxValue);

                    if (column.MinValue != null && column.MinValue != "")
                    {
                        Valid = NumericValueTarget2 < minValue2 ? false : true;
                        ValidationMessage = $" Min Value is {column.MinValue}";
                    }

                    if (Valid == true && column.MaxValue != null && column.MaxValue != "")
                    {
                        Valid = NumericValueTarget2 > maxValue2 ? false : true;
                        ValidationMessage = $" Max Value is {column.MaxValue}";
                    }
                    break;
                case DataType.Percentage:

                    double PercentaValue = Convert.ToDouble(EditedValue);

                    // The edited number is divided by 100 before comparison, so limits are on the
                    // fraction scale. An edited 50 becomes 0.5, which fails MaxValue "0.4" and
                    // passes MaxValue "0.6".
                    double NumericValue0 = PercentaValue / 100;

                    double minValue3 = column.MinValue == "" ? 0 : Convert.ToDouble(column.MinValue);
                    double maxValue3 = column.MaxValue == "" ? 0 : Convert.ToDouble(column.MaxValue);
                    if (column.MinValue != null && column.MinValue != "")
                    {
                        Valid = NumericValue0 < minValue3 ? false : true;
                        ValidationMessage = $" Min Value is {column.MinValue}";
                    }

                    if (Valid == true && column.MaxValue != null && column.MaxValue != "")
                    {
                        Valid = NumericValue0 > maxValue3 ? false : true;
                        ValidationMessage = $" Max Value is {column.MaxValue}";
                    }

                    break;
                case DataType.DateTime:
                    // The limits and the edited value are parsed with Convert.ToDateTime, which
                    // reads strings in the current culture.
                    DateTime? dMinValue = column.MinValue == "" ? null : Convert.ToDateTime(column.MinValue);
                    DateTime? dMaxValue = column.MaxValue == "" ? null : Convert.ToDateTime(column.MaxValue);
                    DateTime? dEditedValue = Convert.ToDateTime(EditedValue);

                    if (column.MinValue != null && column.MinValue != "")
                    {
                        Valid = dEditedValue < dMinValue ? false : true;
                        ValidationMessage = $" Min Value is {column.MinValue}";
                    }

                    if (Valid == true && column.MaxValue != null && column.MaxValue != "")
                    {
                        // No message is written for the upper limit, so ValidationMessage keeps
                        // the min text or whatever an earlier run left.
                        Valid = dEditedValue > dMaxValue ? false : true;
                    }
                    break;
            }
            // The result is also left on the cell in Valid, which ValidateCell copies into its own
            // return value.
            return Valid;
        }
    }

}
