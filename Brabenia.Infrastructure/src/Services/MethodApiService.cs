/*
 * Returns a single display control's value on the context item, delegating to MethodForms. An
 * unknown method or control gives an error message instead of a value.
 */
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using Brabenia.WebUI.Shared.Common;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

public class MethodApiService : IMethodApiService
{
    private readonly BrabeniaDbContext _context;

    public MethodApiService(BrabeniaDbContext context)
    {
        _context = context;
    }

    /// <summary>
    /// The control's value on the context item, or for a select its catalog narrowed by the filter.
    /// </summary>
    public async Task<MControlValue> GetControlValueAsync(int methodOid, int controlOid, string filter, string contextXPath, string contextIdentity)
    {
        var control = await MethodForms.ControlAsync(_context, methodOid, controlOid);
        // This is null when the method has no display, or when the oid is not one of the display's
        // active controls.
        if (control == null)
        {
            return new MControlValue { ErrorMessage = $"The method {methodOid} has no control {controlOid}." };
        }
        // If the user cannot read the context item, it comes back null and the control's own
        // default value is used.
        return await MethodForms.ValueAsync(_context, control, await MethodForms.ContextItemAsync(_context, contextIdentity), filter);
    }
}
