/*
 * Fetches control values for a method: all controls for a context XPath and identity, or the grid
 * data of one grid control.
 */
using Brabenia.Domain.Entities;
using Brabenia.Domain.Grid;
using Brabenia.WebUI.Shared.Common;
using System.Threading.Tasks;

namespace Brabenia.Domain.Services;

public interface IControlsValuesService
{
    Task<ControlsContextValueVm> GetContextControlsValue(int methodOid, string contextXPath, string contextIdentity);
    Task<BrabeniaGridVm> GetContextGridControlValue(int methodOid, int controlOid, string contextIdentity);
}
