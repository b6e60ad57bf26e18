using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.Views;


namespace Brabenia.Application.Views.Queries
{
    /// <summary>
    /// Query handler for retrieving attributes to display in the browse view.
    /// </summary>
    internal class GetAttributesBrowseQueryHandler : IRequestHandler<GetAttributesBrowseQuery, NodeAttributesVm>
    {
        private readonly IBrabeniaDbContext _brabeniaDbContext;
        private readonly ICurrentUser _currentUser;
        private readonly IMapper _mapper;
        private readonly IAttributeRepository _attributeRepository;

        public GetAttributesBrowseQueryHandler(IBrabeniaDbContext brabeniaDbContext, ICurrentUser currentUser, IMapper mapper, IAttributeRepository attributeRepository)
        {
            _brabeniaDbContext = brabeniaDbContext;
            _currentUser = currentUser;
            _mapper = mapper;
            _attributeRepository = attributeRepository;
        }

        /// <summary>
        /// Method to handle the query
        /// </summary>
        public Task<NodeAttributesVm?> Handle(GetAttributesBrowseQuery request, CancellationToken cancellationToken)
        {
            return GetAttributes(request.criteria);
        }


        /// <summary>
        /// This method will combine the returned data from the uspGetDefinitionsValues and mf_GetOnNodeAttributes
        /// into one list. The uspGetDefinitionsValues is only returning data that has been populated for the
        /// specific attribute for the node. The mf_GetOnNodeAttributes returns all attributes for the node (a little
        /// bit faster process on the server side or less processing), which is why this complicated combined list process
        /// is needed to ensure that all attributes are returned.
        /// the results returned from the uspGetDefinitionsValues is the prefered list because it includes all the 
        /// alias (displayname overriding the attribute name), sequences and validation expressions info for
        /// the attribute which is not part of the returned data for mf_GetOnNodeAttributes
        /// </summary>
        private async Task<NodeAttributesVm?> GetAttributes(NodeAttributesVm? criteria)
        {
            var Attributes = new NodeAttributesVm();

            if (criteria is not null && criteria.Attributes is not null)
            {
                if (criteria.Attributes.Count > 0)
                {
                    // Every criteria attribute is assumed to belong to one node, so the node id is
                    // read from the first entry only. A missing or null NodeOid fails the check
                    // below and yields an empty result rather than an error.
                    int? NodeOid = criteria.Attributes?.ToList().FirstOrDefault()?.NodeOid;
                    if (NodeOid > 0)
                    {
                        string[]? criteriaKeys = criteria.Attributes?.Select(x => x.Key).ToArray();
                        // Both lookups run once per request, before the loop. They run
                        // sequentially because awaiting each call keeps only one query active on
                        // the shared context at a time.
                        var results = await _attributeRepository.GetDefinitionsValues(NodeOid, criteriaKeys);
                        var onNodeAttributes = await _attributeRepository.GetOnNodeAttributes(NodeOid, true);

                        // Output follows the order of criteria.Attributes, not the order of the
                        // repository results. A key found in neither source is dropped silently,
                        // so the result can hold fewer entries than the criteria.
                        foreach (var attr in criteria.Attributes!)
                        {
                            // A defined value takes precedence because it carries the alias,
                            // sequence and definition oid. Find returns the first match, so a
                            // duplicate key in the results is shadowed.
                            var r = results.Find(n => n.Key == attr.Key);
                            if (r is not null)
                            {
                                Attributes.Attributes.Add(new AttributeDto
                                {
                                    Oid = r.AdOid,
                                    Key = r.Key,
                                    DataType = r.DataType,
                                    Name = r.Name,
                                    Alias = r.TadDisplayName,
                                    Value = r.ValueContent,
                                    NodeOid = NodeOid ?? 0,
                                    Sequence = r.AdSequence
                                });
                            }
                            else
                            {
                                // This is the fallback for attributes with no populated definition
                                // value. Oid 0 and an empty Alias mark these entries as having no
                                // definition row, and a null sequence becomes 0.
                                var onNode = onNodeAttributes.Find(n => n.Key == attr.Key);

                                if (onNode is not null)
                                {
                                    Attributes!.Attributes.Add(new AttributeDto
                                    {
                                        Oid = 0,
                                        Key = onNode.Key,
                                        DataType = onNode.Type,
                                        Name = onNode.Name,
                                        Alias = "",
                                        Value = onNode.Value,
                                        NodeOid = NodeOid ?? 0,
                                        Sequence = onNode.Sequence ?? 0
                                    });
                                }

                            }
                        }


                    }
                }
            }


            // This is never null, even though the signature allows it. Null or empty criteria
            // produce an empty NodeAttributesVm.
            return Attributes;
        }
    }

}
