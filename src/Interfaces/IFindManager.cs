namespace BIT.DELO.RestApiManager.Interfaces;

using System.Collections.Generic;
using System.Threading.Tasks;

using BIT.DELO.RestApiManager.Models;

/// <summary>
///     Менеджер поиска сущностей
/// </summary>
internal interface IFindManager
{
    /// <summary>
    ///     Поиск сущности по критериям.
    /// </summary>
    Task<IEntitiesRequestAnswer<TEntity>> FindAsync<TEntity>(IReadOnlyDictionary<string, string> criteria, IEnumerable<string> expand,
        long? top = null, bool simplePaging = false)
        where TEntity : BaseEntity, new();

    /// <summary>
    ///     Поиск сущности по идентификаторам.
    /// </summary>
    Task<IEntitiesRequestAnswer<TEntity>> FindByIdentifiersAsync<TEntity>(IEnumerable<object> identifiers, IEnumerable<string> expand)
        where TEntity : BaseEntity, new();

    /// <summary>
    ///     Поиск сущности по идентификатору.
    /// </summary>
    Task<IEntitiesRequestAnswer<TEntity>> GetByIdentifierAsync<TEntity>(object identifier, IEnumerable<string> expand)
        where TEntity : BaseEntity, new();

    /// <summary>
    ///     Поиск разворачиваемой сущности по идентификатору другой сущности.
    /// </summary>
    Task<IEntitiesRequestAnswer<TExpand>> GetExpandAsync<TEntity, TExpand>(object identifier, IEnumerable<string> expand)
        where TEntity : BaseEntity
        where TExpand : BaseEntity, new();
}
