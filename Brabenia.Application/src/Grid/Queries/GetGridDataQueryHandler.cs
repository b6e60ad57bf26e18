/*
 * Answers a grid-data query by passing the request's method oid, control oid and identity to the
 * controls-values service and returning the grid view model that call yields. Handle itself
 * contains no await: it reads the value through the returned object's Result property.
 */
using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Exceptions;
using Brabenia.Domain.Exceptions;
using Brabenia.Domain.Grid;
using Brabenia.Domain.Repositories; 
using Brabenia.Domain.Services;


namespace Brabenia.Application.Grid.Queries;

public class GetGridDataQueryHandler : IRequestHandler<GetGridDataQuery,BrabeniaGridVm>
{
    private readonly IMethodRepository _repository;
    private readonly IMapper _mapper;
    private readonly IMethodApiService _methodService;
    private readonly IControlsValuesService _controlsValuesService;

    public GetGridDataQueryHandler(IMethodRepository repository, IMapper mapper, IMethodApiService methodService, IControlsValuesService controlsValuesService) 
    {
        _repository = repository;
        // The repository's security flag is cleared once here, at construction, before any Handle
        // call runs.
        _repository.UseSecurity = false;
        _mapper = mapper;
        _methodService = methodService;
        _controlsValuesService = controlsValuesService;
    }

    public async Task<BrabeniaGridVm> Handle(GetGridDataQuery request, CancellationToken cancellationToken)
    {
      
        var mg =  _controlsValuesService.GetContextGridControlValue(request.methodOid,request.controlOid,request.identity);

       return mg.Result;
    
    } 

}
