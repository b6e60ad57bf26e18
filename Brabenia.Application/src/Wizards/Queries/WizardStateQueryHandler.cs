/*
 * Restores a saved wizard state by finding the executed-wizard node keyed by node id and display
 * key, then parsing its XML_CONFIG attribute back into a Wizard. It returns null when either is
 * missing.
 */
using Brabenia.Domain.Common.Language;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

namespace Brabenia.Application.Wizards.Queries;

public class WizardStateQueryHandler :
    IRequestHandler<WizardStateQuery, Wizard>
{
    private readonly INodeRepository _nodeRepository;

    public WizardStateQueryHandler(INodeRepository nodeRepository)
    {
        _nodeRepository = nodeRepository;
    }

    public async Task<Wizard> Handle(WizardStateQuery request, CancellationToken cancellationToken)
    {
        // The lookup key joins both values with an underscore, e.g. nodeOid 15 and displayKey
        // "main" give "15_main".
        var wizardNode = await _nodeRepository.GetByTypeSmartAsync("EXECUTED_WIZARD", $"{request.nodeOid}_{request.displayKey}", true);
        if (wizardNode == null)
            return null;

        var wizardState = wizardNode.GetAttributeValue("XML_CONFIG");
        if (wizardState == null)
            return null;

        return Wizard.LoadXml(wizardState);
    }
}
