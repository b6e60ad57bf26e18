/*
 * Builds a MethodVM for a method loaded by key with repository security off. It follows the same
 * steps as the non-autorender path of the id-based handler: fill each display control's script,
 * build controls, read settings from the display XML and copy stored context values onto matching
 * controls. It does not set the current user, check task context or look up an upload limit.
 */
using AutoMapper;
using MediatR;
using Brabenia.Domain.Repositories;
using Brabenia.Domain.Services;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Common.Factories;
using Brabenia.WebUI.Shared.Method;
using Brabenia.WebUI.Shared.Common;
using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Configuration;

namespace Brabenia.Application.Method.Queries;

public class GetMethodQueryKeyHandler : IRequestHandler<GetMethodQueryKey, MethodVM>
{
  private readonly IMethodRepository _repository;
  private readonly IMapper _mapper;
  private readonly IControlsValuesService _controlsValuesService;

  public GetMethodQueryKeyHandler(IMethodRepository repository, IMapper mapper, ITokenService tokenService, IControlsValuesService controlsValuesService)
  {
    _repository = repository;
    _repository.UseSecurity = false; // bypass security to get MMethod object for methodKey
    _mapper = mapper;
    _controlsValuesService = controlsValuesService;
  }

  public async Task<MethodVM> Handle(GetMethodQueryKey request, CancellationToken cancellationToken)
  {
    
    return await GetMethodFromRepositoryAsync(request);
  }
  
  private async Task<MethodVM> GetMethodFromRepositoryAsync(GetMethodQueryKey request)
  {
    // configura que se debe cargar en el método
    MethodLoadOptions options = MethodLoadOptions.WithControls;
    options.IncludeDisplay = true;
    _repository.UseSecurity = false;
    // A missing method throws, and the message names the key and the options key.
    Domain.Entities.MMethod method = await _repository.GetItemAsync(request.Key, options);

    if (method == null) throw new InvalidOperationException("Unknown method with DisplayKey: " + request.Key + " and Options: " + options.GetSelfKey());

    // Each display control gets its script parsed from XmlConfig, or "" when that config is not
    // useful. This happens before the factory builds controls.
    foreach (MDisplayControl dc in method.Display.DisplayControls)
    {
      if (dc.XmlConfig.IsUseful())
      {
        string jsconfiguration = dc.XmlConfig;
        Domain.Common.Language.IConfigurationManager<Domain.Common.Language.Parameter> jsConfig = Domain.Common.Language.ControlJavaScriptManager.LoadXml(jsconfiguration);
        dc.JsCutomCode=jsConfig.GetValue(null);
      }
      else
      {
        dc.JsCutomCode = "";
      }
    }

    // generate Control's list 
    MethodControlsFactory factory = new(method);
    // MaxSizeFile is not set here, so the factory uses whatever limit it has by default.
    List<BaseControl> controls = await factory.BuildAsync();

    // Recover values from xml metadata 
    Domain.Common.Language.IDisplayInfoManager dsConfig = Domain.Common.Language.DisplayInfoManager.LoadXml(method.Display.XmlConfig);
    // Every "action" parameter is kept. Description is null when absent, editable defaults to
    // false, and mode defaults to "editable".
    List<string> actions = dsConfig.GetParameters("action").Select(p => p.Value).ToList();
    string description = dsConfig.GetParameterValue("description", null);
    bool editable = dsConfig.GetParameterValue<bool>("editable", false);
    Domain.Enums.MethodViewMode mode = dsConfig.GetParameterValue("mode", "editable").ToEnum<Domain.Enums.MethodViewMode>();

    // add randomness for multiple objects in the same domain
    Random Random = new Random();
    // Random five-digit fallback from 10000 to 99998, replaced by the first control's prefix when
    // any controls exist.
    string methodPrefix = Random.Next(10000, 99999).ToString();

    if (controls.Count > 0 )
    {
      methodPrefix = controls.FirstOrDefault()!.Prefix;
      // Get all node values for this method config.
      ControlsContextValueVm controlsValues = await _controlsValuesService.GetContextControlsValue(method.Oid, request.ContextXpath, request.ContextIdentity);

      // update control objects with node values after they're
      //  loaded from method definition
      foreach (BaseControl control in controls)
      {
        foreach (KeyValuePair<string, MControlValue> controlValue in controlsValues.ControlsValues)
        {
          // A value whose key equals control.Oid.ToString() sets MethodOid on the control. Only
          // InputControlBase or ReadOnlyControl instances receive the value itself.
          if (controlValue.Key.Equals(control.Oid.ToString()))
          {
            control.MethodOid = method.Oid;
            if (control is InputControlBase)
            {
              control.ControlValue = controlValue.Value;
            }

            if (control is ReadOnlyControl)
            {
              control.ControlValue = controlValue.Value;
            }
          }
        } // forEach value for the node
      } // foreach control for translation
    }

    // Unlike the id-based handler, ProcedureKey and SaveButtonText are not set here, and
    // FillObserversInfo is not called on the model.
    MethodVM model = new()
    {
      Oid = method.Oid,
      Acid = method.Acid,
      Name = method.Name,
      Controls = controls,
      Description = description,
      XmlConfig = method.Display.XmlConfig.Trim(),
      ViewMode = mode,
      Actions = actions,
      Prefix = methodPrefix, // to be used in inputs grouping
      Editable = editable,
      DisplayKey = method.DisplayKey
    };

    return model;
  }
}
