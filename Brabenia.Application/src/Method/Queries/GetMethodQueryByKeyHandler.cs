/*
 * Looks up one method entity by its display key, section and region through the method repository,
 * with the repository's security flag turned off, and returns it as the MediatR query result.
 */
using AutoMapper;
using MediatR;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Method;

namespace Brabenia.Application.Method.Queries;

public class GetMethodQueryByKeyHandler : IRequestHandler<GetMethodQueryByKey, Domain.Entities.MMethod>
{
  private readonly IMethodRepository _repository;
  private readonly IMapper _mapper;

  public GetMethodQueryByKeyHandler(IMethodRepository repository, IMapper mapper)
  {
    _repository = repository;
    _repository.UseSecurity = false; // to bypass security
    _mapper = mapper;
  }

  public async Task<Domain.Entities.MMethod> Handle(GetMethodQueryByKey request, CancellationToken cancellationToken)
  {
    return await GetMethodFromRepositoryAsync(request);
  }
  
  private async Task<Domain.Entities.MMethod> GetMethodFromRepositoryAsync(GetMethodQueryByKey request)
  {
    Domain.Entities.MMethod method = new Domain.Entities.MMethod();
    try
    {
      Domain.Configuration.MethodLoadOptions options = Domain.Configuration.MethodLoadOptions.WithControls;
      options.IncludeDisplay = true;
      _repository.UseSecurity = false; // bypass security to get MMethod object for methodKey
      // FirstOrDefault gives null when nothing matches. If the repository call throws, the catch
      // returns the empty MMethod created above, so callers can receive null, an empty entity or a
      // loaded one.
      method = (await _repository.GetAllAsync(m => m.DisplayKey == request.Key && m.SectionKey == request.section && m.RegionKey == request.region)).FirstOrDefault();
    }
    catch (Exception)
    {
      return method;
    }

    return method;
  }
}
