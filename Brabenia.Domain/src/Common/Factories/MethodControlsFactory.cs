/*
 * Turns the display configuration of one method into a list of control objects. BuildAsync orders
 * the method's display controls by Sequence and passes them to BuildControls, which calls
 * CreateControl for each entry. Node lists become MultipleControl, and every other entry goes
 * through CreateControlByType, which picks a class from the control style. Text controls whose
 * configured data type is not TEXT go through CreateControlByDataType, which rewrites the
 * control's Type and re-enters CreateControlByType once. Every control gets the shared Context,
 * and file controls also get MaxSizeFile, so both must be set before BuildAsync is called.
 */
using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

namespace Brabenia.Domain.Common.Factories
{
    /// <summary>
    /// Generador de controles de un nodo 
    /// </summary>
    public class MethodControlsFactory
    {
        /// <summary>
        /// Metodo que contiene la configuración de los controles
        /// </summary>
        private readonly MMethod _method;
        /// <summary>
        /// Shared by every control this factory builds; each control is handed whatever instance
        /// the property holds at the moment it is created.
        /// </summary>
        public MethodControlsContext Context { get; set; }
        /// <summary>
        /// Passed only to FileControl; it stays 0 unless it is set before BuildAsync.
        /// </summary>
        public int MaxSizeFile { get; set; }

        /// <summary>
        /// Configura niveles para el render de los nodos y un contexto de ejecución
        /// </summary>
        public MethodControlsFactory()
        {
            // Both constructors end up here, so a fresh Context exists before any build.
            Context = new MethodControlsContext();
        }

        /// <summary>
        /// Crea un generador de controles a partir de un método determinado
        /// </summary>
        public MethodControlsFactory(MMethod method):this()
        {
            // A null method is rejected here, so only the parameterless constructor leaves _method
            // null, which BuildAsync turns into an empty result.
            _method = method ?? throw new ArgumentNullException(nameof(method));
        }

        /// <summary>
        /// Genera una lista de controles basada en el display de un nodo crea estas
        /// instancias en una coleccion y la retorna por defecto esto se ejecuta en modo async
        /// </summary>
        private List<BaseControl> BuildControls(List<MDisplayControl> controls)
        {
            List<BaseControl> retControls = new List<BaseControl>();

            MNode node = Context.Node;

            // Iterates in the order given, so the Sequence ordering from BuildAsync is also the
            // order of the result.
            foreach (MDisplayControl control in controls)
            {
                BaseControl newControl = CreateControl(control, node);

                // CreateControlByType returns null when a control constructor throws, so such
                // entries are traced and dropped instead of aborting the build, and the returned
                // list can be shorter than the input.
                if (newControl != null)
                {
                    retControls.Add(newControl);
                }
            }

            return retControls;
        }

        /// <summary>
        /// Genera un tipo de control basado en la configuración de un control.
        /// </summary>
        /// <remarks>
        /// Este método hace uso de los datos configurados en el método display control
        /// </remarks>
        private BaseControl CreateControl(MDisplayControl control, MNode node)
        {
            // NODE_LIST is checked by action type before the style switch, so such an entry
            // becomes a MultipleControl whatever its Type says.
            if (control.ActionTypeKey == "NODE_LIST")
            {
                try
                {
                    return new MultipleControl(control, Context);
                }
                catch (Exception x)
                {
                    var message = $"CreateControl.MultipleControl-" + control.Name;
                    // Unlike the style-based controls, this failure is not swallowed but rethrown
                    // with the control name and the original exception as inner exception. Because
                    // BuildAsync is not an async method, it surfaces from the BuildAsync call
                    // itself rather than from the returned task.
                    throw new InvalidOperationException(message, x);
                }
            }
            else
            {
                // Everything that is not a node list, including a null ActionTypeKey, goes through
                // the style switch.
                return CreateControlByType(control);

            }
        }

        /// <summary>
        /// Crea un control específico
        /// </summary>
        protected virtual BaseControl CreateControlByType(MDisplayControl control)
        {
            // Stays null if the matching constructor throws, which is how BuildControls detects a
            // failed control.
            BaseControl bc = null;

            // Read before the switch, but only the Text case uses it.
            var configuredDataType = control.ConfiguredDataType;

            try
            {
                switch (control.Type)
                {
                    case ActionInfoInstructions.ControlStyle.Checkbox:
                        bc = new CheckboxControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Date:
                    case ActionInfoInstructions.ControlStyle.DatePicker:
                        bc = new DatePickerControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.DateRange:
                        bc = new DateRangeControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.DateTime:
                        bc = new DateTimeControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Email:
                        // Email and Hidden return directly instead of breaking; the result is the
                        // same as going through the break path.
                        return new EmailControl(control, Context);
                    case ActionInfoInstructions.ControlStyle.Grid:
                        bc = new GridControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Hidden:
                        return new HiddenControl(control, Context);
                    case ActionInfoInstructions.ControlStyle.Html:
                        bc = new HtmlControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Method:
                        bc = new MethodControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.MultipleCheck:
                        bc = new MultipleCheckBoxControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.MultipleRadio:
                        bc = new MultipleRadioControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.MultipleSelect:
                        bc = new MultipleSelectControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Radio:
                        bc = new RadioControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Search:
                        bc = new SearchControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Select:

                        // Example: a Select whose configuration has multiple set to true gets Type
                        // MultipleSelect and a MultipleSelectControl. If the setting is missing,
                        // the false default yields a plain SelectControl.
                        var multiple = control.GetControlConfigurationValue("multiple", false);
                        if (multiple)
                        {
                            control.Type = ActionInfoInstructions.ControlStyle.MultipleSelect;
                            bc = new MultipleSelectControl(control, Context);
                        }
                        else
                        {
                            bc = new SelectControl(control, Context);
                        }

                        break;
                    case ActionInfoInstructions.ControlStyle.Slider:
                        bc = new SliderControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Switch:
                        // Type is rewritten before construction so the CheckboxControl receives a
                        // Checkbox-styled configuration instead of Switch.
                        control.Type = ActionInfoInstructions.ControlStyle.Checkbox;
                        bc = new CheckboxControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.TextArea:
                        bc = new TextAreaControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Text:
                        // A text control with a different data type is re-mapped by
                        // CreateControlByDataType; TEXT and unknown data types stay text controls.
                        if (configuredDataType != "TEXT")
                        {
                            // Example: Text with data type MONEY gets Type Money,
                            // CreateControlByType runs again and builds a MoneyControl. Unknown
                            // data types, including null, come back as a TextControl.
                            bc = CreateControlByDataType(control, configuredDataType);
                        }
                        else
                        {
                            bc = new TextControl(control, Context);
                        }
                        break;
                    case ActionInfoInstructions.ControlStyle.TimePicker:
                        bc = new TimePickerControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Tree:
                        bc = new TreeControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.File:
                        // The only control that receives the size limit; if MaxSizeFile was never
                        // set, it gets 0.
                        bc = new FileControl(control, Context, this.MaxSizeFile);
                        break;
                    case ActionInfoInstructions.ControlStyle.View:
                        bc = new ViewControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Xml:
                        bc = new XmlControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Separator:
                        bc = new SeparatorControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Heading:
                        bc = new HeadingControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Url:
                        bc = new UrlControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.TextOnly:
                        bc = new TextOnlyControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Percentage:
                        bc = new PercentageControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Money:
                        bc = new MoneyControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Numeric:
                        bc = new NumericControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Integer:
                        bc = new IntegerControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.ReadOnly:
                        bc = new ReadOnlyControl(control, Context);
                        break;
                    case ActionInfoInstructions.ControlStyle.Report:
                        bc = new ReportControl(control, Context);
                        break;
                    default:
                        // A style without a case is not treated as an error: a warning is traced
                        // and a TextControl is still returned, with a placeholder naming the
                        // display key and Oid so the gap shows in the control itself.
                        var message = $"Missing implementation of display control Oid:{control.Oid}, Key:'{control.Key}', "
                            + $" Type:'{control.Type}'";
                        Trace.TraceWarning(message);
                        var text =  $"Not implemented control type. Check the config!: dk: {control.DisplayKey}, DcOid: {control.Oid}";
                        bc = new TextControl(control, Context)
                        {PlaceHolder = text};
                        break;
                }
            }
            catch (Exception x)
            {
                // Any constructor exception for these styles is traced with its message tree and
                // leaves bc null; nothing is rethrown.
                Trace.TraceError("Error! CreateControlByType: " + x.GetTreeMessage());
            }

            return bc;

        }

        /// <summary>
        /// Sobreescribible, se puede usar para configurar el datatype que adjudica al control
        /// </summary>
        protected virtual BaseControl CreateControlByDataType(MDisplayControl control, string datatype)
        {
            // IMAGE and FILE both map to File. Every other listed type maps to its own style by
            // rewriting control.Type before the second pass.
            switch (datatype)
            {
                case "IMAGE":
                case "FILE":
                    control.Type = ActionInfoInstructions.ControlStyle.File;
                    break;
                case "XML":
                    control.Type = ActionInfoInstructions.ControlStyle.Xml;
                    break;
                case "DATETIME":
                    control.Type = ActionInfoInstructions.ControlStyle.DateTime;
                    break;
                case "TIME":
                    control.Type = ActionInfoInstructions.ControlStyle.TimePicker;
                    break;
                case "LARGETEXT":
                    control.Type = ActionInfoInstructions.ControlStyle.TextArea;
                    break;
                case "EMAIL":
                    control.Type = ActionInfoInstructions.ControlStyle.Email;
                    break;
                case "DATE":
                    control.Type = ActionInfoInstructions.ControlStyle.DatePicker;
                    break;
                case "HTML":
                    control.Type = ActionInfoInstructions.ControlStyle.Html;
                    break;
                case "URL":
                    control.Type = ActionInfoInstructions.ControlStyle.Url;
                    break;
                case "BOOLEAN":
                    control.Type = ActionInfoInstructions.ControlStyle.Checkbox;
                    break;
                case "INTEGER":
                    control.Type = ActionInfoInstructions.ControlStyle.Integer;
                    break;
                case "MONEY":
                    control.Type = ActionInfoInstructions.ControlStyle.Money;
                    break;
                case "NUMERIC":
                    control.Type = ActionInfoInstructions.ControlStyle.Numeric;
                    break;
                case "PERCENTAGE":
                    control.Type = ActionInfoInstructions.ControlStyle.Percentage;
                    break;
                case "TEXT":
                // TEXT and unknown types must return here instead of falling through to
                // CreateControlByType. A Text style with a non-TEXT data type would be sent
                // straight back to this method and recurse without end.
                default:
                    control.Type = ActionInfoInstructions.ControlStyle.Text;
                    return new TextControl(control, Context);
            }

            // The rewritten Type is never Text here, so the second CreateControlByType pass takes
            // the mapped case and does not come back.
            return CreateControlByType(control);
        }

        /// <summary>
        /// Básicamente genera el Json correspondiente conbase en el objeto y su
        /// display
        /// </summary>
        public Task<List<BaseControl>> BuildAsync()
        {
            if (_method == null)
            {
                // Returns an empty list rather than null, so callers can iterate the result
                // without a check.
                return Task.FromResult(new List<BaseControl>());
            }

            // OrderBy is stable, so controls with equal Sequence keep their configured order.
            var controlsAll = _method.Display.DisplayControls.OrderBy(dc => dc.Sequence).ToList();

            // All the work runs synchronously on the calling thread, and the task is already
            // completed when it is returned.
            return Task.FromResult(this.BuildControls(controlsAll));
        }
    }
}
