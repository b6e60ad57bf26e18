/*
 * Attribute value attached to a node, stored in one of three columns chosen by its definition's
 * data type key: Value for short scalar kinds, TxtValue for large text kinds and ImgValue bytes
 * for IMAGE. The keyed constructors build a fresh MAttributeDefinition so that GetValue and
 * SetValue route to the same column. Without a definition, reads fall back to TxtValue, then
 * Value.
 */
using Ardalis.GuardClauses;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Common;
using Brabenia.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;

namespace Brabenia.Domain.Entities
{
    public class MAttribute : BaseAuditableEntityBrabenia, IActivable
    {
        /// <summary>
        /// Leaves AttributeDefinition and Key unset, so reads use TxtValue ?? Value and writes
        /// without a type key go to Value.
        /// </summary>
        public MAttribute()
        {
            
        }

        public MAttribute(string key, string dataTypeKey = null)
        {
            // Whitespace-only keys are rejected too. Key and DataTypeKey are not mapped and live
            // only on this instance, while the new definition carries the same pair as mapped
            // properties.
            if (string.IsNullOrWhiteSpace(key))
                throw new ArgumentException("\"key\" can´t be NULL or empty.", nameof(key));

            Key = key;
            DataTypeKey = dataTypeKey;

            AttributeDefinition = new MAttributeDefinition
            {
                Key = key,
                DataTypeKey = dataTypeKey
            };
        }

        public MAttribute(string key, object value, string dataTypeKey = null) : this(key, dataTypeKey)
        {
            // The chained constructor has already put dataTypeKey on the definition, so SetValue
            // routes by it. A null key sends the value's text to Value.
            SetValue(value, dataTypeKey);
        }

        /// <summary>
        /// The enum name is upper-cased to form the key, so a member named Url would route as
        /// "URL".
        /// </summary>
        public MAttribute(string key, object value, AttributeDataType dataType) : this(key, dataType.ToString().ToUpperInvariant())
        {
            SetValue(value, dataType);
        }

        public int DefinitionOid { get; set; }
        public int NodeOid { get; set; }
        public string Value { get; set; }
        public string TxtValue { get; set; }
        public byte[] ImgValue { get; set; }
        public int Encrypted { get; set; }
        public int Active { get; set; }

        [NotMapped]
        public string Key { get; protected set; }

        [NotMapped]
        public string DataTypeKey { get; protected set; }

        public virtual MAttributeDefinition AttributeDefinition { get; set; }
        public virtual MNode Node { get; set; }


        public T GetValue<T>(T defaultValue = default(T))
        {
            T returnValue = defaultValue;
            var result = GetValue();

            // A null result returns defaultValue unconverted. Otherwise Convert.ChangeType parses
            // the stored text: "42" with T int gives 42, while "" with T int throws
            // FormatException.
            if (result != null)
                returnValue = (T)Convert.ChangeType(result, typeof(T));

            return returnValue;
        }

        public string GetValue()
        {
            if (AttributeDefinition == null)
                return TxtValue ?? Value;

            // Keys are matched exactly and case-sensitively. A key outside these lists, such as
            // "text", falls through to TxtValue ?? Value.
            switch (AttributeDefinition.DataTypeKey)
            {
                case "TEXT":
                case "NUMERIC":
                case "INTEGER":
                case "MONEY":
                case "BOOLEAN":
                case "DATE":
                case "DATETIME":
                case "TIME":
                case "EMAIL":
                case "PERCENTAGE":
                case "PHONE":
                case "RANGE":
                case "URL":
                    return Value;
                case "LARGETEXT":
                case "FILE":
                case "HTML":
                case "XML":
                case "CUSTOMCODE":
                    return TxtValue;
                case "IMAGE":
                    // Bytes are decoded as UTF-16, mirroring how SetValue encodes a string, so
                    // SetValue("ab") on an IMAGE attribute reads back as "ab". An empty array
                    // reads as null.
                    return ImgValue != null && ImgValue.Length > 0
                        ? System.Text.Encoding.Unicode.GetString(ImgValue)
                        : null;
            }

            return TxtValue ?? Value;
        }

        public void SetValue(object value, AttributeDataType dataType)
        {
            SetValue(value, dataType.ToString().ToUpperInvariant());
        }

        public void SetValue(object value, string dataTypeKey = null)
        {
            // The definition's type wins over the argument, so passing "IMAGE" to an attribute
            // whose definition says "TEXT" still writes Value.
            string dtKey = AttributeDefinition?.DataTypeKey ?? dataTypeKey;

            if (dtKey == null)
            {
                Value = value == null ? null : value.ToString();
                return;
            }

            string valueString = value.EnsureValidAttributeStringValue(dtKey);

            switch (dtKey)
            {
                case "LARGETEXT":
                case "FILE":
                case "HTML":
                case "XML":
                case "CUSTOMCODE":
                    TxtValue = value == null ? null : value.ToString();
                    break;
                case "IMAGE":
                    // Only byte arrays and strings are stored. A useful value of any other type
                    // leaves ImgValue unchanged.
                    if (value.IsUseful())
                    {
                        if (value is byte[] imgValueAsByteArray)
                        {
                            ImgValue = imgValueAsByteArray;
                        }
                        else if (value is string imgValueAsString)
                        {
                            ImgValue = System.Text.Encoding.Unicode.GetBytes(imgValueAsString);
                        }
                    }
                    else
                    {
                        ImgValue = null;
                    }
                    break;
                case "TEXT":
                case "NUMERIC":
                case "INTEGER":
                case "MONEY":
                case "BOOLEAN":
                case "DATE":
                case "DATETIME":
                case "TIME":
                case "EMAIL":
                case "PERCENTAGE":
                case "PHONE":
                case "RANGE":
                case "URL":
                default:
                    Value = value == null ? null : value.ToString();
                    break;
            }
        }
    }
}
