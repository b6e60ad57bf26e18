/*
 * Records a search in the current user's search history, which is the SEARCH_HISTORY node under
 * the user's own node. The entry's smart key is a hash of the category and phrase together. When
 * the history holds ten or more SEARCH_SIMPLE entries and no node with that hash is found, the
 * least recently modified entry is overwritten in place. Otherwise a new node is inserted. When
 * the user has no history node, nothing is stored, yet a node is still returned.
 */
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;


namespace Brabenia.Application.SearchGlobal.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.Json;
    using System.Threading;
    using System.Threading.Tasks;

    using AutoMapper;
    using Microsoft.EntityFrameworkCore;

    public class CreateSearchHistoryCommandHandler : IRequestHandler<CreateSearchHistoryCommand, MNode>
    {
        private readonly IBrabeniaDbContext _context;
        private readonly IMapper _mapper;
        private readonly ICurrentUser _currentUser;
        public CreateSearchHistoryCommandHandler(IBrabeniaDbContext context, ICurrentUser currentUser, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
            _currentUser = currentUser;
        }

        public async Task<MNode> Handle(CreateSearchHistoryCommand request, CancellationToken cancellationToken)
        {
            // The category comes before the phrase, so the same phrase in two categories gives
            // different hashes; a null category is treated as empty by string concatenation.
            var searchKey = request.category + request.phrase;
            var searchHash = searchKey.ToCleanText().ToHashKey();

            // Switched off before every lookup and write below.
            _context.UseSecurity = false;

            // get search history collection node
            var locationOid = await _context.FindXPathNodeAsync(_currentUser.Oid.GetValueOrDefault(), "/SEARCH_HISTORY", "T", "D",
                cancellationToken);



            // prepare new node
            var searchNode = new MNode("SEARCH_SIMPLE", searchHash, request.phrase);

            // if there is place to search
            if (locationOid > 0)
            {
                // if there is more then limit
                var count = await _context.CountXPathNodesAsync(_currentUser.Oid.GetValueOrDefault(), "/SEARCH_HISTORY/SEARCH_SIMPLE", "T", "D");
                // Below ten entries, the code always goes straight to inserting a new node.
                if (count >= 10)
                {
                    // if not stored yet
                    var findNodeEquals = await _context.FindNodeByTypeSmartAsync("SEARCH_SIMPLE", searchHash);
                    // The lookup gets only the type and the hash, not the user's node. A nonzero
                    // result skips the overwrite and falls through to inserting a new node, even
                    // with ten or more entries.
                    if (findNodeEquals == 0)
                    {
                        // retrieve oldest
                        var oldestNode = await _context.PrepareXPathNodesUnsecure(_currentUser.Oid.GetValueOrDefault(),
                                "/SEARCH_HISTORY/SEARCH_SIMPLE", "T", "D", true, false, false)
                            .OrderBy(n => n.ModifiedUtc)
                            .FirstOrDefaultAsync(cancellationToken);

                        // save only if found
                        if (oldestNode != null)
                        {
                            // The oldest entry is reused rather than removed, taking the new key,
                            // name and phrase.
                            oldestNode.SmartKey = searchHash;
                            oldestNode.Name = request.phrase;

                            oldestNode.SetAttribute("SEARCH_PHRASE", request.phrase);
                            // With an empty category, a SEARCH_CONTEXT left from the entry's
                            // earlier search stays as it was.
                            if (!string.IsNullOrEmpty(request.category))
                                oldestNode.SetAttribute("SEARCH_CONTEXT", request.category);

                            // SAVE
                            await _context.SaveNodeAttributesValueAsync(oldestNode);
                            return oldestNode;
                        }
                    }
                }

                // create new node
                searchNode.SetAttribute("SEARCH_PHRASE", request.phrase);
                if (!string.IsNullOrEmpty(request.category))
                    searchNode.SetAttribute("SEARCH_CONTEXT", request.category);

                // SAVE
                await _context.InsertNodeSmartAsync(locationOid, searchNode);
            }

            // Also returned when locationOid is zero or less, in which case this node was never
            // inserted.
            return searchNode;
        }
    }
}
