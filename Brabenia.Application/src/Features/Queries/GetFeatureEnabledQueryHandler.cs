/*
 * Asks the feature repository whether a feature is enabled, using the request's key or a fixed
 * default key when none is given, and returns the repository's nullable answer unchanged.
 */
using MediatR;
using Brabenia.Domain.Repositories;

namespace Brabenia.Application.Features.Queries
{
    public class GetFeatureEnabledQueryHandler : IRequestHandler<GetFeatureEnabledQuery, bool?>
    {
        private const string _coCustomerLogoFeatureKey = "customer_resource";

        private readonly IFeatureRepository _featureRepository;

        public GetFeatureEnabledQueryHandler(IFeatureRepository featureRepository)
        {
            _featureRepository = featureRepository;
        }

        public async Task<bool?> Handle(GetFeatureEnabledQuery request, CancellationToken cancellationToken)
        {
            // Only a null key falls back to the constant; any other key goes to the repository as
            // given.
            string fk = request.FeatureKey ?? _coCustomerLogoFeatureKey;

            return await _featureRepository.GetFeatureEnabledAsync(fk);
        }
    }
}
