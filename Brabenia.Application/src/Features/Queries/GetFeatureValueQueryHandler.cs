/*
 * Asks the feature repository for a feature's stored value, using the request's key or a fixed
 * default key when none is given, and returns the repository's nullable string unchanged.
 */
using MediatR;
using Brabenia.Domain.Repositories;

namespace Brabenia.Application.Features.Queries
{
    public class GetFeatureValueQueryHandler : IRequestHandler<GetFeatureValueQuery, string?>
    {
        private const string _coCustomerLogoFeatureKey = "customer_resource";

        private readonly IFeatureRepository _featureRepository;

        public GetFeatureValueQueryHandler(IFeatureRepository featureRepository)
        {
            _featureRepository = featureRepository;
        }

        public async Task<string?> Handle(GetFeatureValueQuery request, CancellationToken cancellationToken)
        {
            // Only a null key falls back to the constant; any other key goes to the repository as
            // given.
            string fk = request.FeatureKey ?? _coCustomerLogoFeatureKey;

            return await _featureRepository.GetFeatureValueAsync(fk);
        }
    }
}
