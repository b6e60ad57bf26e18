/*
 * Builds the MethodVM for a method id. It first copies the request's user into the shared current
 * user, then loads the method with its display and controls while repository security is on.
 * Autorender methods get controls derived from a type and a node id parsed from the request
 * context, filled with defaults and lookup catalogs. All other methods check the task context, set
 * the upload limit and each control's script, build controls from the display, read settings from
 * the display XML and copy stored context values onto matching controls. Both paths end in the
 * same view model.
 */
using AutoMapper;
using MediatR;
using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Common.Factories;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Enums;
using Brabenia.Domain.Repositories;
using Brabenia.Domain.Services;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.WebUI.Shared.Method;
using Brabenia.WebUI.Shared.Common;
using Brabenia.Domain.Configuration;

namespace Brabenia.Application.Method.Queries;

public class GetMethodQueryHandler : IRequestHandler<GetMethodQuery, MethodVM>
{
  private readonly IMethodRepository _repository;
  private readonly IMapper _mapper;
  private readonly IMethodApiService _methodService;
  private readonly IControlsValuesService _controlsValuesService;
  private readonly IFeatureRepository _featureRepository;
  private readonly ICurrentUser _currentUser;
  private readonly INodeRepository _nodeRepository;
  private readonly ITypeRepository _typeRepository;

  /// <summary>
  /// Feature key whose value is read in megabytes and converted to bytes below.
  /// </summary>
  private const string _coMaxSizeUploadFilesMb = "MAX_SIZE_UPLOAD_FILES_MB";
  /// <summary>
  /// Default upload limit in bytes: 50 × 1024 × 1024 = 52428800, which is 50 MB.
  /// </summary>
  private const int _coMaxFileSizeDefault = 52428800;

  public GetMethodQueryHandler(IMethodRepository repository, IMapper mapper, IMethodApiService methodService, IControlsValuesService controlsValuesService, IFeatureRepository featureRepository,ICurrentUser currentUser, INodeRepository nodeRepository, ITypeRepository typeRepository)
  {
    _repository = repository;
    // This false is overridden by the true set just before the item lookup in
    // GetMethodFromRepositoryAsync.
    _repository.UseSecurity = false; // bypass security to get MMethod object for methodKey
    _mapper = mapper;
    _methodService = methodService;
    _controlsValuesService = controlsValuesService;
    _featureRepository = featureRepository;
    _currentUser = currentUser;
    _nodeRepository = nodeRepository;
    _typeRepository = typeRepository;
  }

  public async Task<MethodVM> Handle(GetMethodQuery request, CancellationToken cancellationToken)
  {
    // Replaces the shared current user only when it differs from request.User, before any
    // repository work starts.
    if (_currentUser.User != request.User)
    {
      _currentUser.User = request.User;
    }

    return await GetMethodFromRepositoryAsync(request);
  }
  
  
  /// <summary>
  /// Carga el Método 
  /// *Verifica validaciones.
  /// *Carga los controles del método.
  /// </summary>
  private async Task<MethodVM> GetMethodFromRepositoryAsync(GetMethodQuery request)
  {
    // configura que se debe cargar en el método
    MethodLoadOptions options = MethodLoadOptions.WithControls;
    int maxSizeFile = _coMaxFileSizeDefault;
    options.IncludeDisplay = true;
    // Security is on for this handler's item lookup, unlike the constructor's setting.
    _repository.UseSecurity = true;
    List<BaseControl> controls = new();

    List<string> actions = new();
    string description = string.Empty;
    string savebuttontext = "Save";
    MethodViewMode mode = MethodViewMode.Editable;
    bool editable = false;

    // add randomness for multiple objects in the same domain
    Random Random = new Random();
    // Fallback prefix, a five-digit number from 10000 to 99998 because Next excludes its upper
    // bound. The non-autorender path replaces it with the first control's prefix when any controls
    // exist; the autorender path keeps it.
    string methodPrefix = Random.Next(10000, 99999).ToString();

    // get DMethod and DisplayMethod objects
    Domain.Entities.MMethod method = await _repository.GetItemAsync(request.methodOid, options);

    if (method == null) throw new InvalidOperationException($"Unknown method with ID: {request.methodOid} and Options: {options.GetSelfKey()}");

    if (method.IsAutorender())
    {
      // The type key is the last token SplitByNoWords yields from ContextXpath. The node id is the
      // last '_' part of ContextIdentity, so "A_17" gives 17, while "A_x" fails the parse and
      // returns an empty MethodVM, as does an unusable type key.
      string typeKey = request.ContextXpath.SplitByNoWords().LastOrDefault();
      int nid;
      if(!Int32.TryParse(request.ContextIdentity.Split('_').LastOrDefault(), out nid) || !typeKey.IsUseful()) return new MethodVM();

      var type = await _typeRepository.GetByKeyAsync(typeKey, includeAttributes: true);
      // The display controls are replaced by those built from the type, the display, the node
      // repository and the node id. MethodControlsFactory then turns them into controls, with the
      // default upload limit, because the feature lookup happens only in the other path.
      Application.Common.Factories.TypeControlsFactory tcf = new Application.Common.Factories.TypeControlsFactory(type,method.Display,_nodeRepository,nid);
      var tControlos = tcf.Build();

      method.Display.DisplayControls = tControlos;
      MethodControlsFactory factory = new(method);
      factory.MaxSizeFile = maxSizeFile;
      controls = await factory.BuildAsync();

      // Autorender controls take their values from their defaults and lookup catalogs, not from
      // stored context values.
      await this.FillControlValues(controls, nid);
    }
    else
    {

      string section = method.SectionKey;
      string identity = request.ContextIdentity.OrEmpty();
      string xpath = request.ContextXpath.OrEmpty();

      // Runs before any controls are built, so a failed MYTASKS check throws before the factory
      // does any work.
      await this.ValidateTaskInCurrentContext(section, identity, xpath);

      savebuttontext = method.Display.GetParameterValue("buttonsavetext", "Save");
      bool thereareFileControl = method.Display.DisplayControls.Any(dc => dc.Type == Domain.Common.ActionInfoInstructions.ControlStyle.File);
      if (thereareFileControl)
      {
        // The feature default is the current limit in MB: 52428800 / 1048576 = 50. A feature value
        // of 20 then gives 20 × 1048576 = 20971520 bytes. The lookup only runs when some display
        // control has the File style.
        maxSizeFile = await _featureRepository.GetFeatureValueAsync< int >(_coMaxSizeUploadFilesMb, maxSizeFile / (1024 * 1024)) * 1024 * 1024;
      }

      foreach (MDisplayControl dc in method.Display.DisplayControls)
      {
        // Every display control ends the loop with a script string: the value parsed from its
        // XmlConfig, or "" when that config is not useful.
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
      // The limit passed to the factory is either the 50 MB default or the feature value.
      factory.MaxSizeFile = maxSizeFile;
      controls = await factory.BuildAsync();

      // Recover values from xml metadata
      Domain.Common.Language.IDisplayInfoManager dsConfig = Domain.Common.Language.DisplayInfoManager.LoadXml(method.Display.XmlConfig);
      // Every "action" parameter is kept. Description is null when absent, editable defaults to
      // false, and mode defaults to "editable" before the enum conversion.
      actions = dsConfig.GetParameters("action").Select(p => p.Value).ToList();
      description = dsConfig.GetParameterValue("description", null);
      editable = dsConfig.GetParameterValue<bool>("editable", false);
      mode = dsConfig.GetParameterValue("mode", "editable").ToEnum<MethodViewMode>();

        if (controls.Count > 0 )
        {
          // Context values are fetched once for the method id, xpath and identity, and then
          // matched to controls.
          methodPrefix = controls.FirstOrDefault()!.Prefix;
          // Get all node values for this method config.
          ControlsContextValueVm controlsValues = await _controlsValuesService.GetContextControlsValue(request.methodOid, request.ContextXpath, request.ContextIdentity);

          // update control objects with node values after they're
          //  loaded from method definition
          foreach (BaseControl control in controls)
          {
            foreach (KeyValuePair<string, MControlValue> controlValue in controlsValues.ControlsValues)
            {
              // Matching is by the value's key string against control.Oid.ToString(). MethodOid is
              // set on any matched control, but the value is only assigned to InputControlBase or
              // ReadOnlyControl instances. Controls without a match keep the value the factory
              // gave them.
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

    }


    // On the autorender path, Description stays empty, Actions empty, ViewMode Editable, Editable
    // false and SaveButtonText "Save".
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
      DisplayKey = method.DisplayKey,
      ProcedureKey = method.ProcedureKey,
      SaveButtonText = savebuttontext
    };

    model.FillObserversInfo();

    return model;

  }
  
  /// <summary>
  /// Each control gets a new value holding its DefaultValue (empty when null) and the node id as
  /// its source. For select controls, the LOOKUP_LIST node whose smart key is the control's
  /// attribute key supplies the "/LIST_ITEM" children of the current page as options. An option is
  /// marked selected when its smart key equals the default.
  /// </summary>
  private async Task FillControlValues(List<BaseControl> controls,int nid)
  {
    foreach (var c in controls)
    {
      var controlValue = new MControlValue();
      ControlItem controlItem = new ControlItem();
      controlItem.value = c.DefaultValue.OrEmpty();
      controlItem.sourceNodeOid = nid;
      
      controlValue.item = controlItem;
      if (c is SelectControl)
      {
        var catalognode = await _nodeRepository.GetByTypeSmartAsync("LOOKUP_LIST", c.AttributeKey);
        var items = await _nodeRepository.GetXPathNodesPageAsync(catalognode.Oid, "/LIST_ITEM");
        controlValue.isCatalog = true;
        controlValue.catalog = new Catalog();
        controlValue.catalog.values = items.CurrentPage.Select(i => new Values()
        {
          Text = i.Name,Value = i.SmartKey,Selected = i.SmartKey == controlItem.value
        }).ToList();
      }

      c.ControlValue = controlValue;
    }
  }

  private async Task ValidateTaskInCurrentContext(string section, string identity, string xpath)
    {
      // Only the MYTASKS section is checked; every other section passes. An identity without '_',
      // such as "42", is allowed as an object being created. One like "Q_42" must exist under the
      // xpath, or an exception is thrown.
      switch (section)
      {
        case "MYTASKS":
          if (identity.Split('_').Length == 1)
          {
            // to Allow create object outside his queue
            return;
          }
          else
          {
            // verificar que la instancia que invoca el método tambien esté en elobejetivo de la tarea
            bool exists = await _repository.IdentityPathExistsAsync(xpath, identity);
            if (!exists)
            {
              throw new InvalidOperationException("The item task is not found under current context queue.");
            }
          }

          break;
      }
    }
}
