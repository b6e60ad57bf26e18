/*
 * Saves a grid row through the control grid service, then, if the submitted row has a
 * notificationUniqueKey cell with a non-null value, adds that value to the returned result as a
 * control value message tagged NOTIFICATION. The save completes first, so the message is attached
 * to whatever result the service produced.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Services;
using MediatR;

namespace Brabenia.Application.Grid.Commands
{
    public class SaveGridRowCommandHandler : IRequestHandler<SaveGridRowCommand, MWorkflowResult>
    {
        const string _coNotificationUniqueKey = "notificationUniqueKey";
        private readonly IControlGridServices _service;

        public SaveGridRowCommandHandler(IControlGridServices service)
        {
            _service = service;
        }

        public async Task<MWorkflowResult> Handle(SaveGridRowCommand request, CancellationToken cancellationToken)
        {
            MWorkflowResult result = await _service.SaveAsync(request.MethodOid, request.ControlOid, request.Identity, request.Row);
            TryAddNotificationUniqueKey(request, result);
            
            return result;
        }

        /// <summary>
        /// Leaves the result untouched for a null row, a row whose attributes fail HasElements, a
        /// row without the key cell, or a key cell whose value is null.
        /// </summary>
        private static void TryAddNotificationUniqueKey(SaveGridRowCommand request, MWorkflowResult result)
        {
            if (request.Row is not null && request.Row.Attributes.HasElements())
            {
                Domain.Grid.CeldValue? attribute = request.Row.Attributes.Find(c => c.Key == _coNotificationUniqueKey);

                if (attribute is not null && attribute.Value is not null)
                {
                    result.AddControlValueMessage(attribute.Key, attribute.Value.OrEmpty(), "NOTIFICATION");
                }
            }
        }
    }
}
