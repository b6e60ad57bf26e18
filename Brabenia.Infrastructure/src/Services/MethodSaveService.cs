using Brabenia.Domain.Common;
using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Common.Factories;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

public partial class MethodSaveService : IMethodSaveService
{
    /// <summary>
    /// A method whose procedure is of this class makes a new item instead of editing the context item.
    /// </summary>
    private const string _coCreateProcedureClass = "CREATE";

    private readonly BrabeniaDbContext _context;

    public MethodSaveService(BrabeniaDbContext context)
    {
        _context = context;
    }

    /// <summary>
    /// Puts each submitted value (keyed by control oid; a missing one counts as empty) in its control
    /// and lets the control validate it; any refusal answers Validation, one message a control, and
    /// nothing is written. Otherwise the submitted values go to the attributes of the context item,
    /// or, when the method's procedure is of class CREATE, of a new item of the last type of the
    /// context XPath under the context item (the system root when the identity names none).
    /// </summary>
    public async Task<MWorkflowResult> SaveAsync(int methodOid, string contextXPath, string contextIdentity, Dictionary<string, string> controls)
    {
        var method = await MethodForms.LoadAsync(_context, methodOid);
        if (method == null)
        {
            return MWorkflowResult.BuildErrorResult($"Unknown method {methodOid}.");
        }
        var factory = new MethodControlsFactory(method);
        factory.Context.Method = method;
        var inputs = (await factory.BuildAsync()).OfType<InputControlBase>().Where(c => c.HasInputControl && c.AttributeKey != null).ToList();
        controls ??= [];
        inputs.ForEach(c => c.ValueString = controls.GetValueOrDefault(c.Oid.ToString()) ?? string.Empty);
        var refused = inputs.Where(c => !c.IsValid()).ToList();
        if (refused.Count > 0)
        {
            var result = new MWorkflowResult { Name = method.Name, Status = MWorkflowResult.STATUS_VALIDATION };
            refused.ForEach(c => result.AddMessage(c.AttributeKey, c.Oid.ToString(), "Validation", MWorkflowResult.STATUS_VALIDATION)
                .Description = (c.DisplayControl.GetDisplayName() + c.ValidationErrorMessage).Trim());
            return result;
        }
        var attributes = inputs.Where(c => controls.ContainsKey(c.Oid.ToString()))
            .Select(c => new MAttribute(c.AttributeKey, controls[c.Oid.ToString()], c.DisplayControl.AttributeDefinition.DataTypeKey)).ToList();
        MNode item;
        string done = "Saved";
        if (method.Procedure?.ProcedureClassKey == _coCreateProcedureClass)
        {
            string typeKey = contextXPath?.Split('/', StringSplitOptions.RemoveEmptyEntries).LastOrDefault();
            if (typeKey == null)
            {
                return MWorkflowResult.BuildErrorResult("The context XPath names no type to create.");
            }
            int parent = MethodForms.ContextOid(contextIdentity);
            item = new MNode(typeKey) { Attributes = attributes };
            done = "Created";
            await _context.InsertNodeSmartAsync(parent > 0 ? parent : (int)Definitions.SpecialNodeOid.SYSTEM_ROOT, item);
        }
        else
        {
            item = await MethodForms.ContextItemAsync(_context, contextIdentity);
            if (item == null)
            {
                return MWorkflowResult.BuildErrorResult("The context item was not found.");
            }
            item.Attributes = attributes;
            await _context.SaveNodeAttributesValueAsync(item);
        }
        var saved = MWorkflowResult.BuildSuccessResult(done);
        saved.Name = method.Name;
        saved.Oid = item.Oid;
        return saved;
    }
}
