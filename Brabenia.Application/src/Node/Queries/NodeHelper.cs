/*
 * Builds a display DTO for one node. It loads the node with its attributes, filters it through the
 * current user's READ access, and then adds author and editor details, creation and modification
 * times converted to a configured time zone, and a work-unit flag. The zone id is the
 * TIME_ZONE_INFO attribute value read for id 1, with UTC as the fallback. Callers get null when
 * the node is missing or unreadable, and an empty DTO when anything throws.
 */
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Common.Security;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.Nodes;

namespace Brabenia.Application.Node.Queries
{
    public class NodeHelper
    {
        private readonly INodeRepository _repository;
        private readonly ICurrentUser _currentUser;
        private readonly IBrabeniaDbContext _brabeniaDbContext;
        public NodeHelper(INodeRepository repository, ICurrentUser currentUser, IBrabeniaDbContext brabeniaDbContext)
        {
            _repository = repository;
            _currentUser = currentUser;
            _brabeniaDbContext = brabeniaDbContext;
        }
        public async Task<MNodeDto> GetNodeDtoByIdAsync(int oid)
        {
            try
            {
                var node = await _repository.GetNodeByIdAsync(oid, includeAttributes: true);
                // The security intersection can also return null, so the null check below covers
                // both a missing node and one the user may not read.
                node = node?.ApplySecurityIntersec(_currentUser.Acids, "READ");

                if (node == null)
                {
                    return null;
                }

                bool hasAttributes = node.Attributes.Any();

                var authorInfo = await _repository.GetAuthorInfo(oid);
                var tziId = await _brabeniaDbContext.GetAttributeValueAsync(1, "TIME_ZONE_INFO");
                // An id that is not useful, such as a blank one, is replaced with UTC before any
                // conversion.
                if (!tziId.IsUseful())
                {
                    tziId = "UTC";
                }

                DateTime CreatedTimeZone = GetTimeZone(node.CreatedUtc, tziId);
                DateTime ModifiedTimeZone = GetTimeZone(node.ModifiedUtc, tziId);
                byte workUnit = GetWorkUnit(node.Oid);


                // Null author or editor names show as "Admin". IsWorkUnit is true only when
                // GetWorkUnit returns 1.
                var item = new MNodeDto
                {
                    Oid = node.Oid,
                    Key = node.SmartKey,
                    Name = node.Name,
                    TypeKey = node.Type.Key,
                    TypeName = node.Type.Name,
                    Acid = node.Acid,
                    Created = node.CreatedUtc,
                    Modified = node.ModifiedUtc,
                    AuthorOid = node.AuthorOid,
                    AuthorKey = authorInfo.AuthorKey,
                    AuthorName = (authorInfo.AuthorName == null ? "Admin" : authorInfo.AuthorName),
                    EditorOid = node.EditorOid,
                    EditorKey = authorInfo.EditorKey,
                    EditorName = (authorInfo.EditorName == null ? "Admin" : authorInfo.EditorName),
                    ClassKey = node.Type.Class.Key,
                    CreatedTimeZone = CreatedTimeZone,
                    ModifiedTimeZone = ModifiedTimeZone,
                    IsWorkUnit = workUnit == 1,
                    HasAttributes = hasAttributes
                };

                return item;
            }
            catch (Exception)
            {
                // Any failure, including a missing Type or Class, returns a DTO with every field
                // at its default value, so Oid is 0.
                return new MNodeDto();
            }
        }

        private DateTime GetTimeZone(DateTime date, string tziId)
        {

            TimeZoneInfo tz = null;
            try
            {
                tz = TimeZoneInfo.FindSystemTimeZoneById(tziId);
            }
            catch (TimeZoneNotFoundException e)
            {
                var messageTzi = new ArgumentException($"Warning! BAD Time Zone Info with ID '{tziId}'. Please review the SystemRoot.TIME_ZONE_INFO value. It must be a UniqueKey from catalog list item. The UTC is configured.", nameof(tziId), e);
                // An id that the system does not know falls back to UTC, so the conversion below
                // still gets a zone.
                tz = TimeZoneInfo.FindSystemTimeZoneById("UTC");
            }
            catch (Exception)
            {
                throw;
            }
            // The source zone for the conversion is taken from date.Kind.
            return TimeZoneInfo.ConvertTime(date, tz);
        }

        private byte GetWorkUnit(int nodeOid)
        {
            try
            {
                var isWorkUnit = _repository.NodeIsWorkunit(nodeOid);
                // Result blocks until the repository call finishes. If the call throws, the catch
                // below returns 0, so a failed lookup counts as not a work unit.
                return (byte)(isWorkUnit.Result ? 1 : 0);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
