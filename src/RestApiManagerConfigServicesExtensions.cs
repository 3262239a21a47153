/*
 * Registers the REST API options and every manager, including the facade, as scoped services. One
 * scope therefore shares one options object and one instance of each manager, and the facade
 * resolves its managers from that scope.
 */
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Managers;
using BIT.DELO.RestApiManager.Models;

using Microsoft.Extensions.DependencyInjection;

namespace BIT.DELO.RestApiManager
{
    public static class RestApiManagerConfigServicesExtensions
    {
        /// <summary>
        /// Конфигурация ServiceProvider
        /// </summary>
        /// <param name="services"></param>
        /// <param name="configuration">конфигурация пользовательских параметров</param>
        /// <returns></returns>
        public static IServiceCollection AddDeloRestApi(this IServiceCollection services, Action<IServiceProvider, RestApiOptions> configuration)
        {
            // Options are built per scope by running the caller's callback on a fresh
            // RestApiOptions with that scope's provider. This lets the callback read other
            // services while filling the options in.
            services.AddScoped<IRestApiOptions>(sp =>
            {
                RestApiOptions option = new();
                configuration(sp, option);
                return option;
            });

            //ConvertToManagers
            services.AddScoped<IRequestSenderManagerOptions>(x => x.GetRequiredService<IRestApiOptions>());
            // Both option interfaces resolve to the same IRestApiOptions instance within a scope,
            // so the callback runs once per scope.
            services.AddScoped<IRequestManagerOptions>(x => x.GetRequiredService<IRestApiOptions>());

            services.AddScoped<IRequestSenderManager, RequestSenderManager>();
            services.AddScoped<ILoginManager, LoginManager>();
            services.AddScoped<IRestApiManager, RestApiManager>();

            services.AddScoped<IFindManager, FindManager>();
            services.AddScoped<IEntityOperationsManager, EntityOperationsManager>();
            services.AddScoped<IServiceOperationManager, ServiceOperationManager>();
            services.AddScoped<IFileManager, FileManager>();


            return services;
        }
    }
}
