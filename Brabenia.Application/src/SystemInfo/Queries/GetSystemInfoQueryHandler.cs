/*
 * Returns the configuration and the signed-in user's details together. Handle starts
 * FillAppConfigurationInfo and FillUserInfo without awaiting either, then waits for both with
 * Task.WhenAll. Each fills a different property of the shared AppInfoDto, Config and User, so the
 * order in which they finish does not matter. The configuration part matches
 * GetSystemConfigQueryHandler, except that search categories are read directly from SsTypes
 * instead of through a type repository.
 */
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.TopBar;

namespace Brabenia.Application.SystemInfo.Queries
{
    /// <summary>
    /// Class to get system configuration and authorized user
    /// </summary>
    /// <param name="featureRepository"></param>
    /// <param name="nodeRepository"></param>
    /// <param name="context"></param>
    /// <param name="currentUser"></param>
    /// <param name="identityService"></param>
    public class GetSystemInfoQueryHandler : IRequestHandler<GetSystemInfoQuery, AppInfoDto>
    {
        private readonly IFeatureRepository _featureRepository;
        private readonly INodeRepository _nodeRepository;
        private readonly IBrabeniaDbContext _context;
        private readonly ICurrentUser _currentUser;
        private readonly IIdentityService _identityService;


        public GetSystemInfoQueryHandler(IFeatureRepository featureRepository, INodeRepository nodeRepository, IBrabeniaDbContext context, ICurrentUser currentUser, IIdentityService identityService)
        {
            _featureRepository = featureRepository;
            _nodeRepository = nodeRepository;
            _context = context;
            _currentUser = currentUser;
            _identityService = identityService;
        }

        public async Task<AppInfoDto> Handle(GetSystemInfoQuery request, CancellationToken cancellationToken)
        {
            var result = new AppInfoDto();

            // FillAppConfigurationInfo runs synchronously until its first incomplete await before
            // FillUserInfo starts, so the two overlap only after that point.
            List<Task> tasks = new List<Task>();
            tasks.Add(FillAppConfigurationInfo(result));
            tasks.Add(FillUserInfo(result));

            await Task.WhenAll(tasks);

            return result;
        }

        private async Task FillUserInfo(AppInfoDto result)
        {
            var user = new UserInfoVm()
            {
            };

            // Without a current user, the empty UserInfoVm is still assigned, so User is never
            // null.
            if (_currentUser != null)
            {
                // FullName is the identity's Name and is null when there is no principal or
                // identity. UserName comes from UserKey instead.
                user.FullName = _currentUser.User?.Identity?.Name;
                user.UserName = _currentUser.UserKey;
                var roles = await _identityService.GetRolesAsync();
                // Only the role names are passed on, as an array.
                user.Roles = roles.Select(r => r.Name).ToArray();
                user.IsAdmin = _currentUser.IsAdmin;                
            }

            result.User = user;
        }
        private async Task FillAppConfigurationInfo(AppInfoDto appInfoDto)
        {
            var result = new AppConfigurationInfo();
            // Null attributes fall back to these defaults, but empty ones are kept. The time zone
            // below also turns an empty value into "UTC".
            result.Culture = _nodeRepository.SystemRoot.GetAttributeValue("DEFAULT_CULTURE") ?? "en-US";
            result.Environment = _nodeRepository.SystemRoot.GetAttributeValue("ENVIRONMENT") ?? "DEV";
            result.Alias = await _featureRepository.GetFeatureValueAsync("METISBPM_ALIAS", _nodeRepository.SystemRoot.Name);
            result.ClientCompanyName = await _featureRepository.GetFeatureValueAsync("CLIENT_COMPANY_NAME", "");

            result.TimeZoneDate = _nodeRepository?.SystemRoot.GetAttributeValue("TIME_ZONE_INFO");
            result.TimeZoneDate = string.IsNullOrEmpty(result.TimeZoneDate) ? "UTC" : result.TimeZoneDate;
            // This uses the same feature key as Alias, with a different fallback.
            result.OwnerCompanyAlias = await _featureRepository.GetFeatureValueAsync("METISBPM_ALIAS", "Example Holdings, Inc.");
            result.SysMaxLengthFile = await _featureRepository.GetFeatureValueAsync<int>("MAX_SIZE_UPLOAD_FILES_MB", 50);
            result.ListKindDefault = await _featureRepository.GetFeatureValueAsync<string>("DEFAULT_LIST_KIND", "combobox");
            result.SysAllowedExtensions = await _featureRepository.GetFeatureValueAsync<string>("UPLOAD_ALLOWED_EXTENSIONS", ".pdf\r\n.doc\r\n.docx\r\n.dot\r\n.dotm\r\n.dotx\r\n.epub\r\n.xls\r\n.xlsm\r\n.xlsx\r\n.xlam\r\n.jpg\r\n.jpeg\r\n.png\r\n.tiff\r\n.bmp\r\n.ppt\r\n.pptx\r\n.txt\r\n.mp4");
            result.DecimalDigits = await _featureRepository.GetFeatureValueAsync<int>("decimal_digits", 2);
            // Categories are loaded synchronously from the context, not through an awaited call.
            result.SearchCategories = GetSysCategories();
            result.AutoSaveEnabled = await _featureRepository.GetFeatureEnabledAsync("AUTOSAVE_ENABLED", true);

            // Config is assigned only after every value is read. A failure part-way leaves it
            // unset, and the exception surfaces through Task.WhenAll.
            appInfoDto.Config = result;
        }        

        private SearchCategoriesVm GetSysCategories()
        {
            
            var coAllCategories = "All Categories";

            // Only active types flagged as search targets are listed, sorted by name. The history
            // handler resolves category keys with the same two conditions.
            var categories = _context.SsTypes
            .Where(t => t.Active == 1 && t.SearchTarget == 1)
            .OrderBy(t => t.Name)
            .Select(t => new SearchCategoryDto
            {
                Text = t.Name,
                Value = t.Key
            }).ToList();

            // "All Categories" is inserted at index 0 with an empty Value after sorting, so it
            // stays first whatever the type names are.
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
