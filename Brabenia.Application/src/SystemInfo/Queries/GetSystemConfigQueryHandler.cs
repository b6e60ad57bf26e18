/*
 * Assembles the application configuration sent to the client. FillAppConfigurationInfo reads
 * culture, environment and time zone from system root attributes and reads the rest from feature
 * values, each with a fallback default. It then adds the search categories from
 * GetSearchCategories. The awaits run one after another, so the result is returned only once every
 * value is filled.
 */
using MediatR;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.TopBar;

namespace Brabenia.Application.SystemInfo.Queries
{
    /// <summary>
    /// Class to get system configuration
    /// </summary>
    public class GetSystemConfigQueryHandler : IRequestHandler<GetSystemConfigQuery, AppConfigurationInfo>
    {
        private readonly IFeatureRepository _featureRepository;
        private readonly INodeRepository _nodeRepository;
        private readonly ITypeRepository _typeRepository;

        public GetSystemConfigQueryHandler(IFeatureRepository featureRepository, INodeRepository nodeRepository, ITypeRepository typeRepository)
        {
            _featureRepository = featureRepository;
            _nodeRepository = nodeRepository;
            _typeRepository = typeRepository;
        }

        public async Task<AppConfigurationInfo> Handle(GetSystemConfigQuery request, CancellationToken cancellationToken)
        {

            return await FillAppConfigurationInfo();
        }

        private async Task<AppConfigurationInfo> FillAppConfigurationInfo()
        {
            var result = new AppConfigurationInfo();
            // The ?? fallbacks here apply only to a null attribute. An empty string is kept as it
            // is, unlike the time zone below.
            result.Culture = _nodeRepository.SystemRoot.GetAttributeValue("DEFAULT_CULTURE") ?? "en-US";
            result.Environment = _nodeRepository.SystemRoot.GetAttributeValue("ENVIRONMENT") ?? "DEV";
            // The alias falls back to the system root node's name.
            result.Alias = await _featureRepository.GetFeatureValueAsync("METISBPM_ALIAS", _nodeRepository.SystemRoot.Name);
            result.ClientCompanyName = await _featureRepository.GetFeatureValueAsync("CLIENT_COMPANY_NAME", "");

            result.TimeZoneDate = _nodeRepository?.SystemRoot.GetAttributeValue("TIME_ZONE_INFO");
            // Both null and empty time-zone values become "UTC".
            result.TimeZoneDate = string.IsNullOrEmpty(result.TimeZoneDate) ? "UTC" : result.TimeZoneDate;
            // This reads the same feature key as Alias, only with a different fallback value.
            result.OwnerCompanyAlias = await _featureRepository.GetFeatureValueAsync("METISBPM_ALIAS", "Example Holdings, Inc.");
            result.SysMaxLengthFile = await _featureRepository.GetFeatureValueAsync<int>("MAX_SIZE_UPLOAD_FILES_MB", 50);
            result.ListKindDefault = await _featureRepository.GetFeatureValueAsync<string>("DEFAULT_LIST_KIND", "combobox");
            // The fallback is one string of file extensions separated by CRLF line breaks.
            result.SysAllowedExtensions = await _featureRepository.GetFeatureValueAsync<string>("UPLOAD_ALLOWED_EXTENSIONS", ".pdf\r\n.doc\r\n.docx\r\n.dot\r\n.dotm\r\n.dotx\r\n.epub\r\n.xls\r\n.xlsm\r\n.xlsx\r\n.xlam\r\n.jpg\r\n.jpeg\r\n.png\r\n.tiff\r\n.bmp\r\n.ppt\r\n.pptx\r\n.txt\r\n.mp4");
            result.DecimalDigits = await _featureRepository.GetFeatureValueAsync<int>("decimal_digits", 2);
            result.SearchCategories = await GetSearchCategories();
            result.AutoSaveEnabled = await _featureRepository.GetFeatureEnabledAsync("AUTOSAVE_ENABLED",true);
            return result;
        }

        private async Task<SearchCategoriesVm> GetSearchCategories()
        {
            var coAllCategories = "All Categories";
            // These types come from the type repository, whose filtering and ordering are applied
            // there, not here.
            var categoriesTypes = await _typeRepository.GetSearchCategories();
            var categories = categoriesTypes
                .Select(t => new SearchCategoryDto
                {
                    Text = t.Name,
                    Value = t.Key
                }).ToList();

            // The "All Categories" entry is inserted first with an empty Value, so the list holds
            // at least one entry even when no types are returned.
            categories.Insert(0, new SearchCategoryDto
            {
                Text = coAllCategories,
                Value = ""
            });

            var vm = new SearchCategoriesVm
            {
                Categories = categories
            };
            return vm;
        }
    }
}
