/*
 * Builds the view model that lists the methods for a section, region and XPath context. Methods
 * come from the repository with security turned on. For each method, a controls factory builds its
 * controls, and its display XML is parsed for a description, a view mode and actions. The
 * resulting models are sorted by Sequence before they are returned.
 */
using AutoMapper;
using Brabenia.Domain.Common;
using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Common.Factories;
using Brabenia.Domain.Common.Language;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Enums;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Method;
using MediatR;

namespace Brabenia.Application.Method.Queries;

public class GetMethodsQueryHandler : IRequestHandler<GetMethodsQuery, MethodsVm>
{
    readonly IMethodRepository _repository;
    readonly IMapper _mapper;

    public GetMethodsQueryHandler(IMethodRepository repository, IMapper mapper)
    {
        _repository = repository;
        _repository.UseSecurity = true;
        _mapper = mapper;
    }

    /// <summary>
    /// Handles the specified request.
    /// </summary>
    /// <param name="request">The request.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns></returns>
    public async Task<MethodsVm> Handle(GetMethodsQuery request, CancellationToken cancellationToken)
    {
        return await GetMethodsFromRepositoryAsync(request);
    }
    /// <summary>
    /// Get resultsView from db
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    async Task<MethodsVm> GetMethodsFromRepositoryAsync(GetMethodsQuery request)
    {
        MethodsVm methodsVm = new();
        MethodLoadOptions options = MethodLoadOptions.WithControls;
        options.IncludeDisplay = true;
        _repository.UseSecurity = true;
        var methods = await _repository.GetItemsFilteredAsync(request.Section, request.Region, request.XpathContext, true);
        // A null list is treated as an error rather than as an empty result, while an empty list
        // simply produces an empty MethodsVm.
        if (methods == null)
            throw new InvalidOperationException($"There are no methods: {request.Section} {request.Region} {request.XpathContext} and Options: {options.GetSelfKey()}");
        foreach (MMethod m in methods)
        {
            MethodControlsFactory factory = new(m);
            List<BaseControl> controls = await factory.BuildAsync();

            //get xml config
            IDisplayInfoManager dsConfig = DisplayInfoManager.LoadXml(m.Display.XmlConfig);
            // The second argument acts as the fallback, so a missing description becomes null and
            // a missing mode becomes "editable" before it is converted to MethodViewMode.
            string description = dsConfig.GetParameterValue("description", null);
            MethodViewMode mode = dsConfig.GetParameterValue("mode", "editable").ToEnum<MethodViewMode>();

            //get actions
            List<string> actions = dsConfig.GetParameters("action").Select(p => p.Value).ToList();

            var model = new MethodVM
            {
                Oid = m.Oid,
                Name = m.Name,
                Controls = controls,
                Description = description,
                XmlConfig = m.Display.XmlConfig.Trim(),
                ViewMode = mode,
                Actions = actions,
                Sequence = m.Sequence,
                Acid = m.Acid
            };

            methodsVm.Methods.Add(model);
        }

        // Sorting happens after all models are built. OrderBy is stable, so methods that share a
        // Sequence keep their repository order; for example, sequences 2, 1, 2 become 1, 2, 2, and
        // the two 2s keep their original relative order.
        methodsVm.Methods = methodsVm.Methods.OrderBy(m => m.Sequence).ToList();
        return methodsVm;
    }
}
