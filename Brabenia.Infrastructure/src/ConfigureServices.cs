/*
 * Registers the infrastructure into the container: a SQLite-backed BrabeniaDbContext reachable
 * through two interfaces, one application-wide cache, the current user and role management, then
 * the repositories and services. InitialiseDatabaseAsync runs after the provider is built and
 * prepares the database through a scope of its own.
 */
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Repositories;
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using Brabenia.Infrastructure.Identity;
using Brabenia.Infrastructure.Repositories;
using Brabenia.Infrastructure.Services;
using LazyCache;
using Microsoft.AspNetCore.Identity;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace Microsoft.Extensions.DependencyInjection;

public static class ConfigureServices
{
    /// <summary>
    /// AddDbContext registers BrabeniaDbContext as scoped, which the interface registrations below
    /// rely on.
    /// </summary>
    public static IServiceCollection AddInfrastructureServices(this IServiceCollection services, IConfiguration configuration)
    {
        // Key columns hold 0 where a row refers to nothing, so foreign keys are not enforced.
        services.AddDbContext<BrabeniaDbContext>(options => options.UseSqlite(
            new SqliteConnectionStringBuilder(configuration.GetConnectionString("BrabeniaDb")) { ForeignKeys = false }.ToString()));
        // Both interfaces resolve the concrete context, so within one scope they hand out the same
        // instance and its change tracker rather than two separate contexts.
        services.AddScoped<IBrabeniaDbContext>(provider => provider.GetRequiredService<BrabeniaDbContext>());
        services.AddScoped<IApplicationDbContext>(provider => provider.GetRequiredService<BrabeniaDbContext>());

        // The handlers build their own CachingService over the same default provider, so this one
        // cache is what they report on and clear.
        services.AddSingleton<IAppCache>(new CachingService());

        services.AddHttpContextAccessor();
        services.AddScoped<ICurrentUser, CurrentUser>();
        // RoleManager<Role> is built from the store, validator, normalizer and error describer
        // registered here; the RoleStore reads and writes roles through the same scoped
        // BrabeniaDbContext.
        services.AddScoped<IRoleStore<Role>, Microsoft.AspNetCore.Identity.EntityFrameworkCore.RoleStore<Role, BrabeniaDbContext>>();
        services.AddScoped<IRoleValidator<Role>, RoleValidator<Role>>();
        // Role names are upper-cased with the invariant culture for normalized lookups: "admin" is
        // stored and searched as "ADMIN".
        services.AddScoped<ILookupNormalizer, UpperInvariantLookupNormalizer>();
        services.AddScoped<IdentityErrorDescriber>();
        services.AddScoped<RoleManager<Role>>();
        services.AddScoped<IIdentityService, IdentityService>();

        // Repositories and services are scoped: one instance per scope, disposed with it.
        services.AddScoped<IUserPublicRepository, UserPublicRepository>();
        services.AddScoped<INodeRepository, NodeRepository>();
        services.AddScoped<IFeatureRepository, FeatureRepository>();
        services.AddScoped<IMethodRepository, MethodRepository>();
        services.AddScoped<IViewRepository, ViewRepository>();
        services.AddScoped<ITypeRepository, TypeRepository>();
        services.AddScoped<IAccessControlRepository, AccessControlRepository>();
        services.AddScoped<ISectionRepository, SectionRepository>();
        services.AddScoped<IMyItemsRepository, MyItemsRepository>();
        services.AddScoped<IMyTasksRepository, MyTasksRepository>();
        services.AddScoped<ITaskYouLeftRepository, TaskYouLeftRepository>();
        services.AddScoped<ITaskHistoryRepository, TaskHistoryRepository>();
        services.AddScoped<INotificationRepository, NotificationRepository>();
        services.AddScoped<ICommentsRepository, CommentsRepository>();
        services.AddScoped<IAttributeRepository, AttributeRepository>();
        services.AddScoped<ISearchGlobalRepository, SearchGlobalRepository>();

        services.AddScoped<IAdminServices, AdminServices>();
        services.AddScoped<IControlGridServices, ControlGridServices>();
        services.AddScoped<IControlsValuesService, ControlsValuesService>();
        services.AddScoped<IMethodApiService, MethodApiService>();
        services.AddScoped<IMethodSaveService, MethodSaveService>();
        services.AddScoped<ITreeNodesService, TreeNodesService>();
        services.AddScoped<IViewsFenixService, ViewsFenixService>();
        services.AddScoped<IWorkflowServices, WorkflowServices>();

        // Returns the same collection so registrations can be chained.
        return services;
    }

    /// <summary>
    /// Creates the schema and the base data when the database is new.
    /// </summary>
    public static async Task InitialiseDatabaseAsync(this IServiceProvider provider)
    {
        // The context is scoped, so it is resolved from a new scope rather than from the root
        // provider; disposing the scope disposes the context once initialisation ends.
        using var scope = provider.CreateScope();
        await BrabeniaDbInitialiser.InitialiseAsync(scope.ServiceProvider.GetRequiredService<BrabeniaDbContext>());
    }
}
