/*
 * Builds a view model of one node's attribute history for a MediatR query. It loads the history
 * for request.nodeId from the node repository and turns each entry into a WorkflowAtributeItems
 * row with an author, a date shifted into the system root's time zone, and an active flag. All
 * rows go into a single WorkflowAtributeVM. A null history returns null instead of a model.
 */
using MediatR;
using Brabenia.Domain.Common.Workflow;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.Nodes;

namespace Brabenia.Application.MyTasks.Queries
{
    public class GetAttributeHistoryQueryHandler : IRequestHandler<GetAttributeHistoryQuery, WorkflowAtributeVM>
    {
        private readonly INodeRepository _nodeRepository;

        public GetAttributeHistoryQueryHandler(INodeRepository nodeRepository)
        {
            _nodeRepository = nodeRepository;
        }

        public async Task<WorkflowAtributeVM> Handle(GetAttributeHistoryQuery request, CancellationToken cancellationToken)
        {
            List<Domain.Entities.MvAttributesDefinitionsValue> attributesHistory = await _nodeRepository.GetAttributesHistoryAsync(request.nodeId, null, 5, cancellationToken);
            // Only a null list ends the query early; an empty list still produces a model whose
            // Data is an empty list.
            if (attributesHistory == null)
            {
                return null;
            }
            // The zone id is read once from the system root's TIME_ZONE_INFO attribute, falls back
            // to "UTC" when that is null, and is used for every row.
            string utc = _nodeRepository.SystemRoot.GetAttributeValue("TIME_ZONE_INFO") ?? "UTC";
            var workflowAtributeItems = new List<WorkflowAtributeItems>();

            // ModifiedOn stays default(DateTime) when both timestamps are null. The DESCRIPTION
            // attribute takes its author name and other keys take the editor name, with "Admin"
            // when that name is null. Active is true only when ValueActive is exactly 1, so null
            // and 0 both give false.
            foreach (var attr in attributesHistory)
            {
                // Obtiene la fecha de creacion sino la de modificacion
                DateTime? date = attr.ValueCreationInfoCreated ?? attr.ValueCreationInfoModified;
                // oobitner el autor
                string author = attr.Key == "DESCRIPTION" ? attr.ValueCreationInfoAuthorName : attr.ValueCreationInfoEditorName;
                // Agregar el atributo item
                workflowAtributeItems.Add(new WorkflowAtributeItems
                {
                    DataType = attr.DataType,
                    Value = attr.ValueContent,
                    ModifiedBy = author ?? "Admin",
                    ModifiedOn = date.HasValue ? MMTimeZone.GetTimeZone(date.Value, utc) : default,
                    Name = attr.Name,
                    Sequence = attr.AdSequence,
                    Active = attr.ValueActive.GetValueOrDefault() == 1
                });
            }

            // Instancia unica con la lista de atributos.
            var model = new WorkflowAtributeVM
            {
                Data = workflowAtributeItems
            };
            return model;
        }
    }
}
