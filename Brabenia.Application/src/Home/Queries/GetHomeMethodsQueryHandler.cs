/*
 * Builds the home page's shortcut list. Handle switches the method repository's security flag on
 * and fetches the items matched by the "HOME", "SHORTCUTS" and "/SYSTEM_ROOT" arguments. It
 * projects each item into a MethodDto whose group and description come from the item's display
 * parameters and whose action URI targets that item's oid. A private static helper builds a fixed
 * list of sample entries of the same shape.
 */
using MediatR; 
using Brabenia.Application.Common.Exceptions;
using Brabenia.Domain.Common.Language;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Home; 

namespace Brabenia.Application.Home.Queries;

public class GetHomeMethodsQueryHandler : IRequestHandler<GetHomeMehodsQuery, MethodVm>
{

    private readonly IMethodRepository _repository;

   
    public GetHomeMethodsQueryHandler(IMethodRepository repository)
    {
        _repository = repository;

    }

    public async Task<MethodVm> Handle(GetHomeMehodsQuery request, CancellationToken cancellationToken)
    {


        var vn = new MethodVm();
        // Set on every request, just before the query, so this call runs with security on whatever
        // value the repository held beforehand.
        _repository.UseSecurity = true;
        var homeMethods = await _repository.GetItemsFilteredAsync
            ("HOME", "SHORTCUTS", "/SYSTEM_ROOT", true);

        // Group and Description are read from the Display parameters with null passed as the
        // default. UriAction is composed from the oid, so an item with Oid 42 gets "/method/42".
        // ToList materializes the projection once, in the order the repository returned.
        var mDtos = homeMethods.Select(m=> new MethodDto()
        {
            Oid = m.Oid,
            Name = m.Name,
            Group = m.Display.GetParameterValue<string>("group", null,"parameter"),
            Description = m.Display.GetParameterValue<string>("description", null, "parameter"),
            Acid = m.Acid,
            Sequence = m.Sequence,
            DisplayKey = m.DisplayKey,
            ContextKey = m.ContextKey,
            ProcedureKey =  m.ProcedureKey,
            SectionKey = m.SectionKey,
            RegionKey = m.RegionKey,
            UriAction = $"/method/{m.Oid}"

        }).ToList();

         vn.HomeMethodsDtos = mDtos;
        // The view model is already complete, so Task.FromResult wraps it and the await returns
        // immediately.
        return await Task.FromResult(vn);
    }

    /// <summary>
    /// Returns ten hardcoded entries. Oids 6 and 7 each occur twice with different groups, and the
    /// last entry holds literal HTML script markup in Group and Name.
    /// </summary>
    private static MethodVm GetMethodItemsDummy()
    {

        var methVm = new MethodVm();
        var methodDto = new List<MethodDto>()
        {
            new MethodDto(){Oid = 1, Group="Regulatory Process", UriAction="/",
                Name="Create a New Regulatory Project", Description="Create a New Regulatory Project for Regulation, Legislation, Policy or Form"},
            new MethodDto(){Oid = 2, Group="Regulatory Process", UriAction="/",
                Name="Register a New Policy", Description="Create a New Regulatory Project for Regulation, Legislation, Policy or Form"},
            new MethodDto(){ Oid = 3, Group="Manage Organization",UriAction="/",
                Name = "Add Division Or Branch", Description = "Create a New Regulatory Project for Regulation, Legislation, Policy or Form"},
            new MethodDto(){Oid = 4, Group="Manage Organization", UriAction="/",
                Name="Deactive Division Or Branch", Description="Create a New Regulatory Project for Regulation, Legislation, Policy or Form"},
            new MethodDto(){Oid = 5, Group="Manage Organization", UriAction="/", Name="New Ministry", Description="Create a New Regulatory Project for Regulation, Legislation, Policy or Form"},
            new MethodDto(){Oid = 6, Group="Manage Users",UriAction="/",Name="Create a New User", Description="Create a New Regulatory Project for Regulation, Legislation, Policy or Form"},
            new MethodDto(){Oid = 7, Group="Manage Users", UriAction="/", Name="Assign Role To User", Description="Create a New Regulatory Project for Regulation, Legislation, Policy or Form"},
            new MethodDto(){Oid = 6, Group="Security", UriAction="/",Name="Create a New User", Description="Create a New Regulatory Project for Regulation, Legislation, Policy or Form"},
            new MethodDto(){Oid = 7, Group="Administration", UriAction="/", Name="Assign Role To User", Description="Create a New Regulatory Project for Regulation, Legislation, Policy or Form"},
            new MethodDto(){Oid = 8, Group="<script>alert('XSS Element')</script>", UriAction="/", Name="<script>alert('Create a New Regulatory Project')</script>", Description="Create a New Regulatory Project for Regulation, Legislation, Policy or Form"},
        };
        methVm.HomeMethodsDtos = methodDto;
        return methVm;
    }

}
