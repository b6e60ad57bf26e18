/*
 * Builds a browse view model from the SsViews and SsDisplays tables, taking a view whose display
 * key is PROJECT1_BROWSE. Handle delegates to GetView, which joins each view to its display on the
 * display key, copies the view columns into an MView, and copies the display's name, class key and
 * XML configuration into an MDisplay attached to it. When no row matches, the handler returns a
 * freshly constructed MView rather than null.
 */
using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Entities;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.Common.Models;
using Brabenia.WebUI.Shared.Views;
using Microsoft.EntityFrameworkCore;

namespace Brabenia.Application.Views.Queries
{

    /// <summary>
    /// Query handler when configuration is taken from the View table. Not an ideal process but used for backwards compatability
    /// of the old versions of brabenia.
    /// </summary>
    public class GetBrowseViewQueryHandler : IRequestHandler<GetBrowseViewQuery, MView?>
    {
        private readonly IBrabeniaDbContext _brabeniaDbContext;
        private readonly ICurrentUser _currentUser;
        private readonly IMapper _mapper;

        public GetBrowseViewQueryHandler(IBrabeniaDbContext brabeniaDbContext, ICurrentUser currentUser, IMapper mapper)
        {
            _brabeniaDbContext = brabeniaDbContext;
            _currentUser = currentUser;
            _mapper = mapper;
        }

        public async Task<MView?> Handle(GetBrowseViewQuery request, CancellationToken cancellationToken)
        {
            return await Task.FromResult(GetView());
        }

        private MView GetView()
        {
            MView view = new MView();


            // The query is deferred until it is enumerated below. The inner join drops views whose
            // DisplayKey has no display. The projection renames the display's Name and XmlConfig
            // so they don't clash with the view's own Name.
            var results = from v in _brabeniaDbContext.SsViews
                          join d in _brabeniaDbContext.SsDisplays on v.DisplayKey equals d.Key
                          where d.Key.Equals("PROJECT1_BROWSE")
                          select new
                          {
                              v.SectionKey,
                              v.ContextKey,
                              v.DisplayKey,
                              v.RegionKey,
                              v.Acid,
                              v.Name,
                              v.Sequence,
                              DisplayName = d.Name,
                              d.DisplayClassKey,
                              DisplayXML = d.XmlConfig
                          };

            // With zero matches, view keeps the empty MView created above. Without an OrderBy, the
            // database decides which row First returns when several views share the display.
            if (results != null && results.Count() > 0)
            {
                var r = results.First();

                view = new MView
                {
                    SectionKey = r.SectionKey,
                    ContextKey = r.ContextKey,
                    DisplayKey = r.DisplayKey,
                    RegionKey = r.RegionKey,
                    Acid = r.Acid,
                    Name = r.Name,
                    Sequence = r.Sequence,

                };

                // The display values come from the same joined row, so view.Display always belongs
                // to view.DisplayKey.
                MDisplay display = new MDisplay
                {
                    Name = r.DisplayName,
                    DisplayClassKey = r.DisplayClassKey,
                    XmlConfig = r.DisplayXML
                };

                view.Display = display;
            }

            return view;
        }

    }
}
