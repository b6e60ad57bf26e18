/*
 * Gets one control's value for a method, given a filter, a context XPath and a context identity.
 */
using Brabenia.WebUI.Shared.Common;
using System.Threading.Tasks;


namespace Brabenia.Domain.Services;

public interface IMethodApiService
{
    Task<MControlValue> GetControlValueAsync(int methodOid, int controlOid, string filter, string contextXPath, string contextIdentity);
}
