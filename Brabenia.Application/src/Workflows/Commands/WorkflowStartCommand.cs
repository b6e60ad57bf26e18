using Brabenia.Domain.Common;
using MediatR;

namespace Brabenia.Application.Workflows.Commands;

/// <summary>
/// Starts the workflow of node NodeOid with the given start content.
/// </summary>
public record WorkflowStartCommand(int NodeOid, WfStartContent Content) : IRequest<MWorkflowResult>;
