using Brabenia.Domain.Cache;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Text.Json.Serialization;

namespace Brabenia.Domain.Common.Language
{
    /// <summary>
    /// Define un  wizard
    /// </summary>
    [XmlRoot("wizard")]
    public class Wizard : Parameter
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase
        /// <see cref="Wizard"/>
        /// </summary>
        public Wizard()
        {
            Steps = new List<Step>();
            Metadata = new Metadata();
            Parameters = new List<Parameter>();
        }

        /// <summary>
        /// Gets or sets the parameters
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        [XmlElement("parameter")]
        public List<Parameter> Parameters { get; set; }

        /// <summary>
        /// Obtiene o establece los pasos del wizard
        /// </summary>
        [XmlElement("step")]
        public List<Step> Steps { get; set; }

        /// <summary>
        /// Obtiene o establece la metadata del wizard
        /// </summary>
        /// <value>
        /// El argumento de metadata.
        /// </value>
        [XmlElement("metadata")]
        public Metadata Metadata { get; set; }

        /// <summary>
        /// Verifica que las expresiones de xpath son válidas
        /// </summary>
        /// <exception cref="XPathException">
        /// En caso de que una expresion no sea válida la excepción
        /// apuntará al condicional que tiene el error de sintaxis
        /// </exception>
        public void CheckXpathSyntax()
        {
            // Compiling every xpathlocal condition's TypeSource surfaces the first syntax error as
            // an XPathException; All is used only to force enumeration, so its result is
            // discarded.
            IEnumerable<Condition> xpathLocalConditions = GetStepsXPathConditions();
            // All stops only at a false result, and Compile never returns null here, so every
            // condition is compiled unless one throws.
            _ = xpathLocalConditions.All(c => XPathExpression.Compile(c.TypeSource) != null);
        }

        /// <summary>
        /// Obtiene los pasos visibles con base en las condiciones del wizard 
        /// </summary>
        /// <returns>Retorna los pasos visibles del wizard</returns>
        public IEnumerable<Step> GetVisibleSteps()
        {
            if (Steps.Count == 0)
            {
                yield break;
            }

            foreach (Step s in Steps)
            {
                if (s.Conditions.Count == 0)
                {
                    yield return s;
                    continue;
                }

                // Only xpathlocal conditions decide visibility; a step whose conditions are all of
                // other types is always shown.
                IEnumerable<Condition> conditions = s.Conditions.Where(c => c.Type.Equals("xpathlocal", StringComparison.InvariantCultureIgnoreCase));

                if (conditions.Count() == 0)
                {
                    yield return s;
                    continue;
                }

                // Short-circuiting is allowed only when every condition is AND (a null Logical
                // counts as AND), because a later OR could turn a false result back to true.
                bool allAreAnd = conditions.All(c => c.Logical == null || c.Logical.Equals("and", StringComparison.InvariantCultureIgnoreCase));
                bool? partial = null;
                foreach (Condition c in conditions)
                {
                    // Each condition is evaluated against this wizard, so the container must be
                    // set before GetValue is called.
                    c.Container = this;
                    bool currentValue = c.GetValue<bool>();
                    // Conditions fold left to right with no precedence: for example true AND false
                    // OR true gives (true & false) | true = true.
                    switch (c.Logical?.ToLowerInvariant())
                    {
                        case "or":
                            // An OR seen first starts from false, so a single OR condition yields
                            // its own value.
                            partial = (partial ?? false) | currentValue;
                            break;
                        default:
                            // An AND or unknown operator seen first starts from true, so a single
                            // AND condition also yields its own value.
                            partial = (partial ?? true) & currentValue;
                            break;
                    }
                    if ((!partial.Value) && allAreAnd)
                    {
                        break;
                    }
                }
                // Partial is always set here because conditions has at least one element; the step
                // is shown only when the fold ends true.
                if (partial.HasValue && partial.Value)
                {
                    yield return s;
                }
            }
        }

        /// <summary>
        /// Acelera el acceso a los controles de metadata
        /// </summary>
        public void PreloadMetadata()
        {
            IEnumerable<Control> stepMetadataControls = GetStepsMetadataControls();

            foreach (Control control in stepMetadataControls)
            {
                // Touching each step control key makes sure a matching metadata control exists
                // before it is used.
                Metadata.GetOrAddControl(control.Key);
            }
        }

        private IEnumerable<Control> GetStepsMetadataControls()
        {
            return Steps.SelectMany(s => s.Metadata.Controls);
        }

        private IEnumerable<Condition> GetStepsXPathConditions()
        {
            return Steps.SelectMany(s => s.Conditions).
                Where(c => c.Type.Equals("xpathlocal", StringComparison.InvariantCultureIgnoreCase));
        }


        /// <summary>
        /// Establece el valor de un control de la metadata del wizard
        /// </summary>
        /// <param name="key">El argumento de llave.</param>
        /// <param name="value">El argumento de valor.</param>
        public void SetMetadataValue(string key, object value)
        {
            Metadata.SetControlValue(key, value);
        }
        /// <summary>
        /// Obtiene el valor de un parametro
        /// </summary>
        public T GetParameterValue<T>(string name, T defaultValue = default)
        {
            var value = defaultValue;

            var valueString = GetParameterValue(name);

            if (valueString != null)
            {
                // Convert.ChangeType uses the invariant culture and throws FormatException or
                // InvalidCastException for text that does not convert; it is not caught.
                value = (T)Convert.ChangeType(valueString, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            }

            return value;
        }

        /// <summary>
        /// Obtiene el valor de un parametro
        /// </summary>
        public string GetParameterValue(string name, string defaultValue = null)
        {
            if (name is null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            var parameter = GetParameter(name);

            // A parameter that exists but has a null Value also falls back to defaultValue.
            return parameter?.Value ?? defaultValue;
        }

        /// <summary>
        /// Obtiene un parámetro, si no existe retorna null
        /// </summary>
        /// <param name="name">Nombre del parámetro a buscar</param>
        public Parameter GetParameter(string name)
        {
            // The lookup ignores case and returns the first match, so duplicate names differing
            // only in case hide later entries.
            return Parameters.Find(p => p.Name != null && p.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
        }
        /// <summary>
        /// Establece el valor de un parámetro
        /// </summary>
        public void SetParameterValue(string key, object value)
        {
            Parameter parameter = GetOrAddParameter(key);
            // Values are stored as text; a null value clears the parameter but leaves it in the
            // list.
            if (parameter.Value != value?.ToString())
            {
                parameter.Value = value is null ? null : value.ToString();
            }
        }
        /// <summary>
        /// Obtiene o agrega un parámetro
        /// </summary>

        public Parameter GetOrAddParameter(string name)
        {
            // Adding a parameter when none exists keeps names unique within the same
            // case-insensitive lookup.
            Parameter parameter = GetParameter(name);

            if (parameter == null)
            {
                parameter = new Parameter { Name = name };
                Parameters.Add(parameter);
            }

            return parameter;
        }

        /// <summary>
        /// Deserializa un Wizard desde xml
        /// </summary>
        /// <param name="xml">Xml del wizqard</param>
        /// <returns>Wizard</returns>
        public static Wizard LoadXml(string xml)
        {
            Wizard wizard = null;

            // The serializer comes from a cache so it is not built on every load.
            var ser = XmlSerializerFactoryCache.GetOrCreate(typeof(Wizard));

            using (StringReader r = new StringReader(xml))
            {
                wizard = (Wizard)ser.Deserialize(r);
                // The raw XML is kept on the instance so the source configuration stays with the
                // deserialized wizard.
                wizard.XmlConfig = xml;
            }
            return wizard;
        }
    }
}
