/*
 * Forwards a grid-row delete to the control grid service with the command's method, control,
 * identity and row, and returns the service's task directly without awaiting it.
 */
using MediatR;
using Brabenia.Domain.Common;
using Brabenia.Domain.Services;

namespace Brabenia.Application.Grid.Commands
{
    public class DeleteGridRowCommandHandler : IRequestHandler<DeleteGridRowCommand, MWorkflowResult>
    {
        private readonly IControlGridServices _service;

        public DeleteGridRowCommandHandler(IControlGridServices service)
        {
            _service = service;
        }
        
        public Task<MWorkflowResult> Handle(DeleteGridRowCommand request, CancellationToken cancellationToken)
        {
            return _service.DeleteAsync(request.MethodOid, request.ControlOid, request.Identity, request.Row);
        }
    }
}
