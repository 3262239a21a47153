namespace BIT.DELO.RestApiManager.Interfaces;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Models;

/// <summary>
///     Менеджер сервис-операций
/// </summary>
internal interface IServiceOperationManager
{
    /// <summary>
    ///     Получить шаблон заполнения
    /// </summary>
    Task<IEntitiesRequestAnswer<TEntity>> GetTemplate<TEntity>(string operationName, IReadOnlyDictionary<string, string> queryParameters)
        where TEntity : BaseEntity, new();

    /// <summary>
    ///     Получить шаблон РК
    /// </summary>
    Task<IEntitiesRequestAnswer<DOC_RC>> GetRcTemplate(string dueDocGroup, DateTime docDate, string cardId, IEnumerable<string>? expand = null);

    /// <summary>
    ///     Получить шаблон РКПД
    /// </summary>
    Task<IEntitiesRequestAnswer<PRJ_RC>> GetPrjRcTemplate(string dueDocGroup, DateTime docDate, IEnumerable<string>? expand = null);

    /// <summary>
    ///     Получить данные предельного ISN событий ленты событий
    /// </summary>
    Task<IEntityRequestAnswer<long?>> GetEventFeedLimitIsl(EventLimitType limitType);
}
