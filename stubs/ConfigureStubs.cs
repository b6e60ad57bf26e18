// Registers the stand-ins of the outside systems: the header sign-in, the sign-in service's token
// client, Power BI and the file storage.
using Brabenia.Domain.Services;
using Brabenia.Stubs;

namespace Microsoft.Extensions.DependencyInjection;

public static class ConfigureStubs
{
    public static IServiceCollection AddOutsideSystemStandIns(this IServiceCollection services)
    {
        services.AddAuthentication(HeaderSignInHandler.SchemeName)
            .AddScheme<Microsoft.AspNetCore.Authentication.AuthenticationSchemeOptions, HeaderSignInHandler>(HeaderSignInHandler.SchemeName, null);
        services.AddAuthorization();

        services.AddSingleton<ITokenService, TokenService>();
        services.AddSingleton<IPBITokenService, PBITokenService>();
        services.AddSingleton<IEmbededReportVMService, EmbededReportVMService>();
        services.AddSingleton<IFileStorageService, FileStorageService>();
        return services;
    }
}
