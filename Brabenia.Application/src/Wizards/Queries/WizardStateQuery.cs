using Brabenia.Domain.Common.Language;
using MediatR;

namespace Brabenia.Application.Wizards.Queries;

/// <summary>
/// Answered with the wizard state saved for node nodeOid and display key displayKey.
/// </summary>
public record WizardStateQuery(int nodeOid, string displayKey) : IRequest<Wizard>;
