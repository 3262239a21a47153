using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Helpers;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace BIT.DELO.RestApiManager.Managers
{
    /// <summary>
    /// Builds read queries of the form "{UriPrefix}/{entityName}..." and turns the answer into
    /// typed entities through ResponseHelper.GetResult.
    /// </summary>
    internal sealed class FindManager : IFindManager
    {
        private readonly IRequestSenderManager _requestManager;
        private readonly IRequestManagerOptions _options;

        public FindManager(IRequestSenderManager requestManager, IRequestManagerOptions options)
        {
            _requestManager = requestManager;
            _options = options;
        }

        /// <summary>
        /// Поиск сущности по критериям.
        /// </summary>
        /// <param name="entityName">Имя сущности.</param>
        /// <param name="criteria">Список критериев.</param>
        /// <param name="expand">Список разворачиваемых сущностей.</param>
        /// <returns>Список сущностей.</returns>
        public async Task<IEntitiesRequestAnswer<BaseEntity>> FindAsync(string entityName,
            IReadOnlyDictionary<string, string> criteria, IEnumerable<string> expand)
        {
            // Untyped search that reads results as BaseEntity.
            return await FindAsync<BaseEntity>(entityName, criteria, expand);
        }

        /// <summary>
        /// Поиск сущности по критериям.
        /// </summary>
        /// <param name="criteria">Список критериев.</param>
        /// <param name="expand">Список разворачиваемых сущностей.</param>
        /// <param name="top">Загрузить первые ...</param>
        /// <param name="simplePaging">Использовать лёгкий шаблонный разворот, без общего подсчета количества результатов. При установки в истину, общее количество не вернет. Использовать при возвращении только флага того, что выходят еще результаты.</param>
        /// <typeparam name="TEntity">Сущность.</typeparam>
        /// <returns>Список сущностей.</returns>
        public async Task<IEntitiesRequestAnswer<TEntity>> FindAsync<TEntity>(
            IReadOnlyDictionary<string, string> criteria, IEnumerable<string> expand, long? top = null,
            bool simplePaging = false)
            where TEntity : BaseEntity, new()
        {
            // The name comes from EntityApiNameAttribute on TEntity. Without the attribute it is
            // null, interpolation turns it into an empty segment, and the request goes to
            // "{UriPrefix}/".
            string entityName = (Attribute.GetCustomAttribute(typeof(TEntity), typeof(EntityApiNameAttribute)) as EntityApiNameAttribute)?.ApiName;
            return await FindAsync<TEntity>(entityName, criteria, expand, top, simplePaging);
        }

        /// <summary>
        /// Поиск сущности по критериям.
        /// </summary>
        /// <param name="entityName">Имя сущности.</param>
        /// <param name="criteria">Список критериев.</param>
        /// <param name="expand">Список разворачиваемых сущностей.</param>
        /// <param name="top">Загрузить первые ...</param>
        /// <param name="simplePaging">Использовать лёгкий шаблонный разворот, без общего подсчета количества результатов. При установки в истину, общее количество не вернет. Использовать при возвращении только флага того, что выходят еще результаты.</param>
        /// <typeparam name="TEntity">Сущность.</typeparam>
        /// <returns>Список сущностей.</returns>
        private async Task<IEntitiesRequestAnswer<TEntity>> FindAsync<TEntity>(string entityName,
            IReadOnlyDictionary<string, string> criteria, IEnumerable<string> expand, long? top = null,
            bool simplePaging = false)
            where TEntity : BaseEntity, new()
        {
            // Each argument is added only when it has a value, so the URL carries no empty
            // parameters.
            var arguments = new Dictionary<string, string>();

            var criteriaString = ParametersHelper.GenerateCriteriaString(criteria);
            if (!string.IsNullOrWhiteSpace(criteriaString))
            {
                // The query key is spelled "criteries". Changing the spelling changes the request.
                arguments.Add("criteries", criteriaString);
            }

            // Zero is sent and negative values are dropped: top = 0 gives "$top=0", and top = -1
            // gives no "$top" at all.
            if (top.HasValue && top >= 0)
            {
                arguments.Add("$top", top.Value.ToString());
            }

            if (simplePaging)
            {
                // When false, nothing is sent rather than "$simplepaging=false".
                arguments.Add("$simplepaging", "true");
            }

            var expandString = ParametersHelper.GenerateExpandString(expand);
            if (!string.IsNullOrWhiteSpace(expandString))
            {
                arguments.Add("$expand", expandString);
            }

            var url = UrlHelper.MakeUrl(_options.HostUrl, $"{_options.UriPrefix}/{entityName}", arguments);
            var package = new RequestPackage(url);
            await _requestManager.SendPackageAsync(package, false);
            // List queries pass false. Only the single-identifier lookup passes true.
            return ResponseHelper.GetResult<TEntity>(package.Result, false);
        }

        /// <summary>
        /// Поиск сущности по идентификаторам.
        /// </summary>
        /// <param name="entityName">Имя сущности.</param>
        /// <param name="identifiers">Список идентификаторов сущностей.</param>
        /// <param name="expand">Список разворачиваемых сущностей.</param>
        /// <returns>Список сущностей.</returns>
        public async Task<IEntitiesRequestAnswer<BaseEntity>> FindByIdentifiersAsync(string entityName,
            IEnumerable<object> identifiers, IEnumerable<string> expand)
        {
            // Untyped lookup that reads results as BaseEntity.
            return await FindByIdentifiersAsync<BaseEntity>(entityName, identifiers, expand);
        }

        /// <summary>
        /// Поиск сущности по идентификаторам.
        /// </summary>
        /// <param name="identifiers">Список идентификаторов сущностей.</param>
        /// <param name="expand">Список разворачиваемых сущностей.</param>
        /// <typeparam name="TEntity">Сущность.</typeparam>
        /// <returns>Список сущностей.</returns>
        public async Task<IEntitiesRequestAnswer<TEntity>> FindByIdentifiersAsync<TEntity>(
            IEnumerable<object> identifiers, IEnumerable<string> expand)
            where TEntity : BaseEntity, new()
        {
            // The entity name is read from TEntity's attribute, as in FindAsync<TEntity>.
            string entityName = (Attribute.GetCustomAttribute(typeof(TEntity), typeof(EntityApiNameAttribute)) as EntityApiNameAttribute)?.ApiName;
            return await FindByIdentifiersAsync<TEntity>(entityName, identifiers, expand);
        }

        /// <summary>
        /// Поиск сущности по идентификаторам.
        /// </summary>
        /// <param name="entityName">Имя сущности.</param>
        /// <param name="identifiers">Список идентификаторов сущностей.</param>
        /// <param name="expand">Список разворачиваемых сущностей.</param>
        /// <typeparam name="TEntity">Сущность.</typeparam>
        /// <returns>Список сущностей.</returns>
        private async Task<IEntitiesRequestAnswer<TEntity>> FindByIdentifiersAsync<TEntity>(string entityName,
            IEnumerable<object> identifiers, IEnumerable<string> expand)
            where TEntity : BaseEntity, new()
        {
            // An empty or whitespace identifier list returns an error answer without any request,
            // so "ids=" is never sent.
            var identifiersString = ParametersHelper.GenerateIdentifiersString(identifiers);
            if (string.IsNullOrWhiteSpace(identifiersString))
            {
                return new EntitiesRequestAnswer<TEntity>("Не верный список идентификаторов");
            }

            var arguments = new Dictionary<string, string> { { "ids", identifiersString } };

            var expandString = ParametersHelper.GenerateExpandString(expand);
            if (!string.IsNullOrWhiteSpace(expandString))
            {
                arguments.Add("$expand", expandString);
            }

            var url = UrlHelper.MakeUrl(_options.HostUrl, $"{_options.UriPrefix}/{entityName}", arguments);
            var package = new RequestPackage(url);
            await _requestManager.SendPackageAsync(package, false);
            return ResponseHelper.GetResult<TEntity>(package.Result, false);
        }

        /// <summary>
        /// Поиск сущности по идентификатору.
        /// </summary>
        /// <param name="entityName">Имя сущности.</param>
        /// <param name="identifier">Идентификатор сущности.</param>
        /// <param name="expand">Список разворачиваемых сущностей.</param>
        /// <returns>Сущность.</returns>
        public async Task<IEntitiesRequestAnswer<BaseEntity>> GetByIdentifierAsync(string entityName,
            object identifier, IEnumerable<string> expand)
        {
            return await GetByIdentifierAsync<BaseEntity>(entityName, identifier, expand);
        }

        /// <summary>
        /// Поиск сущности по идентификатору.
        /// </summary>
        /// <param name="identifier">Идентификатор сущности.</param>
        /// <param name="expand">Список разворачиваемых сущностей.</param>
        /// <typeparam name="TEntity">Сущность.</typeparam>
        /// <returns>Сущность.</returns>
        public async Task<IEntitiesRequestAnswer<TEntity>> GetByIdentifierAsync<TEntity>(object identifier,
            IEnumerable<string> expand)
            where TEntity : BaseEntity, new()
        {
            // The entity name is read from TEntity's attribute, as in FindAsync<TEntity>.
            string entityName = (Attribute.GetCustomAttribute(typeof(TEntity), typeof(EntityApiNameAttribute)) as EntityApiNameAttribute)?.ApiName;
            return await GetByIdentifierAsync<TEntity>(entityName, identifier, expand);
        }

        /// <summary>
        /// Поиск сущности по идентификатору.
        /// </summary>
        /// <param name="entityName">Имя сущности.</param>
        /// <param name="identifier">Идентификатор сущности.</param>
        /// <param name="expand">Список разворачиваемых сущностей.</param>
        /// <typeparam name="TEntity">Сущность.</typeparam>
        /// <returns>Сущность.</returns>
        private async Task<IEntitiesRequestAnswer<TEntity>> GetByIdentifierAsync<TEntity>(string entityName,
            object identifier, IEnumerable<string> expand)
            where TEntity : BaseEntity, new()
        {
            // The single identifier goes through the same helper as the "ids" list, so it is
            // formatted the same way, and it is placed in parentheses after the entity name.
            var identifierString = ParametersHelper.GenerateIdentifiersString(new[] { identifier });
            if (string.IsNullOrWhiteSpace(identifierString))
            {
                return new EntitiesRequestAnswer<TEntity>("Не верный идентификатор");
            }

            // This stays null when there is no expand, so MakeUrl receives null rather than an
            // empty dictionary.
            Dictionary<string, string> arguments = null;

            var expandString = ParametersHelper.GenerateExpandString(expand);
            if (!string.IsNullOrWhiteSpace(expandString))
            {
                arguments = new Dictionary<string, string> { { "$expand", expandString } };
            }

            var url = UrlHelper.MakeUrl(_options.HostUrl, $"{_options.UriPrefix}/{entityName}({identifierString})", arguments);
            var package = new RequestPackage(url);
            await _requestManager.SendPackageAsync(package, false);
            // True is passed only here, where one entity is addressed by its key.
            return ResponseHelper.GetResult<TEntity>(package.Result, true);
        }

        /// <summary>
        /// Поиск разворачиваемой сущности по идентификатору другой сущности.
        /// </summary>
        /// <param name="entityName">Имя сущности, от которой надо развернуть.</param>
        /// <param name="identifier">Идентификатор сущности.</param>
        /// <param name="expandName">Имя сущности для разворачивания.</param>
        /// <param name="expand">Список разворачиваемых сущностей.</param>
        /// <returns>Сущность.</returns>
        public async Task<IEntitiesRequestAnswer<BaseEntity>> GetExpandAsync(string entityName, object identifier,
            string expandName, IEnumerable<string> expand)
        {
            // Untyped expand lookup that reads results as BaseEntity.
            return await GetExpandAsync<BaseEntity>(entityName, identifier, expandName, expand);
        }

        /// <summary>
        /// Поиск разворачиваемой сущности по идентификатору другой сущности.
        /// </summary>
        /// <param name="identifier">Идентификатор сущности.</param>
        /// <param name="expand">Список разворачиваемых сущностей.</param>
        /// <typeparam name="TEntity">Сущность, от которой надо развернуть.</typeparam>
        /// <typeparam name="TExpand">Сущность для разворачивания.</typeparam>
        /// <returns>Список сущностей.</returns>
        public async Task<IEntitiesRequestAnswer<TExpand>> GetExpandAsync<TEntity, TExpand>(object identifier,
            IEnumerable<string> expand) where TEntity : BaseEntity
            where TExpand : BaseEntity, new()
        {
            // The parent segment uses TEntity's ApiName. TEntity needs no new() because only its
            // attribute is read.
            string entityName =
                (Attribute.GetCustomAttribute(typeof(TEntity), typeof(EntityApiNameAttribute)) as
                    EntityApiNameAttribute)?.ApiName;
            // The child segment uses ExpandApiName, not ApiName, of TExpand.
            string expandName =
                (Attribute.GetCustomAttribute(typeof(TExpand), typeof(EntityApiNameAttribute)) as
                    EntityApiNameAttribute)?.ExpandApiName;
            return await GetExpandAsync<TExpand>(entityName, identifier, expandName, expand);
        }

        /// <summary>
        /// Поиск разворачиваемой сущности по идентификатору другой сущности.
        /// </summary>
        /// <param name="entityName">Имя сущности, от которой надо развернуть.</param>
        /// <param name="identifier">Идентификатор сущности.</param>
        /// <param name="expandName">Имя сущности для разворачивания.</param>
        /// <param name="expand">Список разворачиваемых сущностей.</param>
        /// <typeparam name="TExpand">Сущность для разворачивания.</typeparam>
        /// <returns>Список сущностей.</returns>
        private async Task<IEntitiesRequestAnswer<TExpand>> GetExpandAsync<TExpand>(string entityName, object identifier,
            string expandName, IEnumerable<string> expand) where TExpand : BaseEntity, new()
        {
            var identifierString = ParametersHelper.GenerateIdentifiersString(new[] { identifier });

            var expandString = ParametersHelper.GenerateExpandString(expand);
            var arguments = new Dictionary<string, string>();
            if (!string.IsNullOrWhiteSpace(expandString))
            {
                arguments.Add("$expand", expandString);
            }

            // The URL has the form "{UriPrefix}/{entity}({id})/{expand}". An empty argument set
            // becomes null, as in GetByIdentifierAsync.
            var url = UrlHelper.MakeUrl(_options.HostUrl, $"{_options.UriPrefix}/{entityName}({identifierString})/{expandName}", arguments.Any() ? arguments : null);
            var package = new RequestPackage(url);
            await _requestManager.SendPackageAsync(package, false);
            return ResponseHelper.GetResult<TExpand>(package.Result, false);
        }
    }
}
