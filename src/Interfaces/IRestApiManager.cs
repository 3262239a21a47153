namespace BIT.DELO.RestApiManager.Interfaces;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Models;

/// <summary>
///     Клиент REST API сервера документооборота
/// </summary>
public interface IRestApiManager : IDisposable
{
    /// <summary>
    ///     Событие изменения состояния сессии
    /// </summary>
    event SessionStateHandler? SessionStateChanged;

    /// <summary>
    ///     Статус открытия сессии
    /// </summary>
    bool SessionIsActive { get; }

    /// <summary>
    ///     Текущий пользователь
    /// </summary>
    long? UserId { get; }

    /// <summary>
    ///     Открыть сессию
    /// </summary>
    Task<IRequestAnswer> SessionOpenAsync(string? login, string? password);

    /// <summary>
    ///     Закрыть сессию
    /// </summary>
    Task<IRequestAnswer> SessionCloseAsync();

    /// <summary>
    ///     Продлить сессию
    /// </summary>
    Task<IRequestAnswer> SessionUpdateAsync();

    /// <summary>
    ///     Поиск сущностей по критериям
    /// </summary>
    Task<IEntitiesRequestAnswer<TEntity>> FindAsync<TEntity>(IReadOnlyDictionary<string, string>? criteria = null, IEnumerable<string>? expand = null,
        long? top = null, bool simplePaging = false)
        where TEntity : BaseEntity, new();

    /// <summary>
    ///     Поиск сущностей по идентификаторам
    /// </summary>
    Task<IEntitiesRequestAnswer<TEntity>> FindByIdentifiersAsync<TEntity>(IEnumerable<object> entityIdentifiers, IEnumerable<string>? expand = null)
        where TEntity : BaseEntity, new();

    /// <summary>
    ///     Получить сущность по идентификатору
    /// </summary>
    Task<IEntitiesRequestAnswer<TEntity>> GetByIdentifierAsync<TEntity>(object entityIdentifier, IEnumerable<string>? expand = null)
        where TEntity : BaseEntity, new();

    /// <summary>
    ///     Получить дочерние сущности TExpand сущности TEntity
    /// </summary>
    Task<IEntitiesRequestAnswer<TExpand>> GetExpandAsync<TEntity, TExpand>(object entityIdentifier, IEnumerable<string>? expand = null)
        where TEntity : BaseEntity
        where TExpand : BaseEntity, new();

    /// <summary>
    ///     Комплексная команда
    /// </summary>
    Task<IPackageCommandAnswer> ComplexCommandAsync(Action<IPackageCommandBuilder> builder);

    /// <summary>
    ///     Удалить сущность
    /// </summary>
    Task<IPackageCommandAnswer> DeleteAsync<TEntity>(TEntity entity)
        where TEntity : BaseApiEntity, new();

    /// <summary>
    ///     Удалить дочернюю сущность
    /// </summary>
    Task<IPackageCommandAnswer> DeleteAsync<TEntity, TExpand>(TEntity entity, TExpand expandEntity)
        where TEntity : BaseApiEntity, new()
        where TExpand : BaseApiEntity, new();

    /// <summary>
    ///     Создать
    /// </summary>
    Task<IPackageCommandAnswer> CreateAsync<TEntity>(TEntity entity, string? parentDue = null)
        where TEntity : BaseApiEntity, new();

    /// <summary>
    ///     Создать файл карточки
    /// </summary>
    Task<IPackageCommandAnswer> CreateRefFileAsync(string entityName, object entityIdentifier, REF_FILE refFile, string fdulzFileName);

    /// <summary>
    ///     Создать файл карточки
    /// </summary>
    Task<IPackageCommandAnswer> CreateRefFileAsync<TEntity>(TEntity entity, REF_FILE refFile, string fdulzFileName)
        where TEntity : BaseApiEntity;

    /// <summary>
    ///     Обновить сущность
    /// </summary>
    Task<IPackageCommandAnswer> UpdateAsync<TEntity>(TEntity entity, string? cardId = null, long? cabinetId = null)
        where TEntity : BaseApiEntity;

    /// <summary>
    ///     Получить шаблон заполнения
    /// </summary>
    Task<IEntitiesRequestAnswer<TEntity>> GetTemplate<TEntity>(string operationName, IReadOnlyDictionary<string, string> queryParameters)
        where TEntity : BaseEntity, new();

    /// <summary>
    ///     Получить шаблон внутреннего документа
    /// </summary>
    Task<IEntitiesRequestAnswer<DOC_RC>> GetRcTemplate(string dueDocGroup, DateTime docDate, string cardId, IEnumerable<string>? expand = null);

    /// <summary>
    ///     Получить шаблон проекта документа
    /// </summary>
    Task<IEntitiesRequestAnswer<PRJ_RC>> GetPrjRcTemplate(string dueDocGroup, DateTime docDate, IEnumerable<string>? expand = null);

    /// <summary>
    ///     Получить предельный ISN ленты событий
    /// </summary>
    Task<IEntityRequestAnswer<long?>> GetEventFeedLimitIsl(EventLimitType limitType);

    /// <summary>
    ///     Получить файл
    /// </summary>
    Task<IGetFileRequestAnswer> GetFileAsync(long isnFile);

    /// <summary>
    ///     Получить файл подписи
    /// </summary>
    Task<IGetFileRequestAnswer> GetEdsAsync(long isnRefFileEds);

    /// <summary>
    ///     Сохранить файл
    /// </summary>
    Task<ISingleStringRequestAnswer> UploadFileAsync(string fileName, string mimeType, byte[] fileContentByteArray);

    /// <summary>
    ///     Сохранить файл, MIME-тип определяется по имени
    /// </summary>
    Task<ISingleStringRequestAnswer> UploadFileAsync(string fileName, byte[] fileContentByteArray);

    /// <summary>
    ///     Сохранить файл с диска
    /// </summary>
    Task<ISingleStringRequestAnswer> UploadFileAsync(string fullFileName);

    /// <summary>
    ///     Проверить наличие оригинала fdulz файла на сервере
    /// </summary>
    Task<ISingleStringRequestAnswer> CheckFdulzAsync();
}
