/*
 * Extension methods that expose the string flag attributes enabled, visible, required and editable
 * as booleans, and that join multi-line element text into one string. Each setter writes
 * bool.ToString(), so the XML holds True or False, and each getter reads the text back through
 * ToValidBoolean.
 */
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Configuration;
using System;
using System.Linq;

namespace Brabenia.Domain.Common.Language
{
    public static class LanguageExtensions
    {
        public static void SetEnabled(this IParameterBase parameter, bool enabled)
        {
            parameter.Enabled = enabled.ToString();
        }
        public static bool GetEnabled(this IParameterBase parameter)
        {
            return parameter.Enabled.ToValidBoolean();
        }
        public static void SetVisible(this IParameterBase parameter, bool visible)
        {
            parameter.Visible = visible.ToString();
        }
        public static bool GetVisible(this IParameterBase parameter)
        {
            return parameter.Visible.ToValidBoolean();
        }
        public static void SetRequired(this IParameterBase parameter, bool required)
        {
            parameter.Required = required.ToString();
        }
        public static bool GetRequired(this IParameterBase parameter)
        {
            return parameter.Required.ToValidBoolean();
        }
        public static void SetEditable(this IParameterBase parameter, bool editable)
        {
            parameter.Editable = editable.ToString();
        }
        public static bool GetEditable(this IParameterBase parameter)
        {
            return parameter.Editable.ToValidBoolean();
        }

        public static string? GetValueText(this IParameterBase parameter)
        {
            // Null and empty arrays both give null, which lets callers such as Parameter.GetValue
            // fall through with ?? to a default.
            if (parameter.ValueText == null) return null;
            if (parameter.ValueText.Length == 0) return null;
            // Example: lines a and b become a, Environment.NewLine, b, and a single line comes
            // back unchanged.
            return parameter.ValueText.Aggregate((c, n) => c + Environment.NewLine + n);
        }

        /// <summary>
        /// Applies the same joining to a configuration document's own element text.
        /// </summary>
        public static string? GetValueText<T>(this IConfigurationManager<T> configurator) where T: IParameterBase
        {
            if (configurator.ValueText == null) return null;
            if (configurator.ValueText.Length == 0) return null;
            return configurator.ValueText.Aggregate((c, n) => c + Environment.NewLine + n);
        }
    }
}
