/*
 * Exposes one facade over the REST API. Session calls go to the login manager, which is resolved
 * once when the object is built. Each search, entity operation, service operation and file call
 * instead resolves its manager from the service provider at the time of the call, passes the
 * arguments through and awaits the answer. Session state events from the login manager are raised
 * again by this object with itself as sender, so subscribers never need the login manager. Dispose
 * detaches that handler and then disposes the login manager.
 */
using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Builders;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Managers;
using BIT.DELO.RestApiManager.Models;

using Microsoft.Extensions.DependencyInjection;

namespace BIT.DELO.RestApiManager
{
    /// <summary>
    /// Has no state of its own besides the provider and the login manager, so every answer comes
    /// unchanged from the manager that handled the call.
    /// </summary>
    public class RestApiManager: IRestApiManager
    {
        /// <summary>
        /// Kept so that each call can resolve its manager lazily. The managers are registered as
        /// scoped, so all calls through the provider that created this object share one instance of
        /// each manager.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Resolved once rather than per call, because this object subscribes to the login
        /// manager's event and must unsubscribe from that same instance in Dispose.
        /// </summary>
        private readonly ILoginManager _loginManager;

        /// <summary>
        /// GetRequiredService throws when ILoginManager is not registered, so construction fails
        /// instead of the first session call.
        /// </summary>
        public RestApiManager(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
            _loginManager = _serviceProvider.GetRequiredService<ILoginManager>();
            // From here on the login manager holds a reference to this object through the handler,
            // until Dispose removes it.
            _loginManager.SessionStateChanged += LoginManager_SessionStateChanged;
        }

        /// <summary>
        /// Forwards the login manager's argument object unchanged. Only the sender changes, to this
        /// manager.
        /// </summary>
        private void LoginManager_SessionStateChanged(object sender, SessionStateArgs arg)
        {
            OnSessionStateChanged(arg);
        }

        /// <summary>
        /// Raised with this manager as sender whenever the login manager reports a session state
        /// change.
        /// </summary>
        public event SessionStateHandler? SessionStateChanged;

        /// <summary>
        /// The null-conditional invoke makes raising a no-op when nobody has subscribed.
        /// </summary>
        private void OnSessionStateChanged(SessionStateArgs e) => SessionStateChanged?.Invoke(this, e);

        /// <summary>
        /// Статус открытия сессии
        /// </summary>
        public bool SessionIsActive => _loginManager.IsLogin;

        /// <summary>
        /// Read from the login manager on each access, so it follows the current session rather
        /// than a value cached here.
        /// </summary>
        public long? UserId => _loginManager.UserId;

        /// <summary>
        /// Открыть сессию
        /// </summary>
        /// <returns></returns>
        public async Task<IRequestAnswer> SessionOpenAsync(string? login, string? password) => await _loginManager.OpenSessionAsync(login, password);

        /// <summary>
        /// Like the open and update calls, this returns the login manager's answer as is.
        /// </summary>
        public async Task<IRequestAnswer> SessionCloseAsync() => await _loginManager.CloseSessionAsync();

        /// <summary>
        /// Продлить сессию
        /// </summary>
        /// <returns></returns>
        public async Task<IRequestAnswer> SessionUpdateAsync() => await _loginManager.UpdateSessionAsync();

        /// <summary>
        /// Resolves IFindManager per call and passes every argument through. When the caller omits
        /// criteria, expand and top, the find manager receives null for them. simplePaging is false
        /// unless the caller sets it.
        /// </summary>
        public async Task<IEntitiesRequestAnswer<TEntity>> FindAsync<TEntity>(IReadOnlyDictionary<string, string>? criteria = null, IEnumerable<string>? expand = null, long? top = null, bool simplePaging = false)
            where TEntity : BaseEntity, new() => await _serviceProvider.GetRequiredService<IFindManager>().FindAsync<TEntity>(criteria, expand, top, simplePaging);
        /// <summary>
        /// Same path as FindAsync, but selects entities by a set of identifiers instead of
        /// criteria.
        /// </summary>
        public async Task<IEntitiesRequestAnswer<TEntity>> FindByIdentifiersAsync<TEntity>(IEnumerable<object> entityIdentifiers, IEnumerable<string>? expand = null) where TEntity : BaseEntity, new() =>
            await _serviceProvider.GetRequiredService<IFindManager>().FindByIdentifiersAsync<TEntity>(entityIdentifiers, expand);

        /// <summary>
        /// A single-identifier lookup through the find manager. The answer type is still an
        /// entities answer.
        /// </summary>
        public async Task<IEntitiesRequestAnswer<TEntity>> GetByIdentifierAsync<TEntity>(object entityIdentifier, IEnumerable<string>? expand = null) where TEntity : BaseEntity, new() =>
            await _serviceProvider.GetRequiredService<IFindManager>().GetByIdentifierAsync<TEntity>(entityIdentifier, expand);

        /// <summary>
        /// TEntity names the owning entity and TExpand the type of the expanded entries returned.
        /// Only TExpand carries the new() constraint, since only it is the answer's element type.
        /// </summary>
        public async Task<IEntitiesRequestAnswer<TExpand>> GetExpandAsync<TEntity, TExpand>(object entityIdentifier, IEnumerable<string>? expand = null)
            where TEntity : BaseEntity
            where TExpand : BaseEntity, new() => await _serviceProvider.GetRequiredService<IFindManager>().GetExpandAsync<TEntity, TExpand>(entityIdentifier, expand);

        /// <summary>
        /// Комплексная команда
        /// </summary>
        /// <returns></returns>
        public async Task<IPackageCommandAnswer> ComplexCommandAsync(Action<IPackageCommandBuilder> builder)
        {
            // A fresh builder for each call, so commands from earlier calls never leak into this
            // package.
            PackageCommandBuilder packageCommand = new();
            // The caller's callback fills the builder synchronously before anything is sent. An
            // exception thrown in it propagates before any manager is resolved.
            builder(packageCommand);
            // The whole package goes to the operations manager once, after the callback has
            // returned.
            return await _serviceProvider.GetRequiredService<IEntityOperationsManager>().ComplexCommandAsync(packageCommand);
        }

        /// <summary>
        /// Удалить сущность
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="entity"></param>
        /// <returns></returns>
        public async Task<IPackageCommandAnswer> DeleteAsync<TEntity>(TEntity entity)
            where TEntity : BaseApiEntity, new() => await _serviceProvider.GetRequiredService<IEntityOperationsManager>().DeleteAsync(entity);

        /// <summary>
        /// Deletes an expanded entity together with its owning entity. Both objects are handed to
        /// the operations manager unchanged.
        /// </summary>
        public async Task<IPackageCommandAnswer> DeleteAsync<TEntity, TExpand>(TEntity entity, TExpand expandEntity)
            where TEntity : BaseApiEntity, new()
            where TExpand : BaseApiEntity, new() => await _serviceProvider.GetRequiredService<IEntityOperationsManager>().DeleteAsync(entity, expandEntity);

        /// <summary>
        /// Создать
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="entity"></param>
        /// <returns></returns>
        public async Task<IPackageCommandAnswer> CreateAsync<TEntity>(TEntity entity, string? parentDue = null)
            where TEntity : BaseApiEntity, new() => await _serviceProvider.GetRequiredService<IEntityOperationsManager>().CreateAsync(entity, parentDue);

        /// <summary>
        /// Создать заримствованный файл
        /// </summary>
        /// <param name="entityName">Имя сущности карточки</param>
        /// <param name="entityIdentifier">Идентификатор карточки</param>
        /// <param name="refFile">Значения REF_FILE</param>
        /// <param name="fdulzFileName">Имя файла fdulz</param>
        /// <returns></returns>
        public async Task<IPackageCommandAnswer> CreateRefFileAsync(string entityName, object entityIdentifier, REF_FILE refFile, string fdulzFileName) =>
            await _serviceProvider.GetRequiredService<IEntityOperationsManager>().CreateRefFileAsync(entityName, entityIdentifier, refFile, fdulzFileName);

        /// <summary>
        /// Overload taking the card entity itself, instead of an entity name and an identifier.
        /// </summary>
        public async Task<IPackageCommandAnswer> CreateRefFileAsync<TEntity>(TEntity entity, REF_FILE refFile, string fdulzFileName) where TEntity : BaseApiEntity =>
            await _serviceProvider.GetRequiredService<IEntityOperationsManager>().CreateRefFileAsync(entity, refFile, fdulzFileName);

        /// <summary>
        /// Обновить сущность
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="entity"></param>
        /// <returns></returns>
        public async Task<IPackageCommandAnswer> UpdateAsync<TEntity>(TEntity entity, string? cardId = null, long? cabinetId = null)
            where TEntity : BaseApiEntity => await _serviceProvider.GetRequiredService<IEntityOperationsManager>().MergeAsync(entity, cardId, cabinetId);

        /// <summary>
        /// Получить шаблон заполнения
        /// </summary>
        /// <returns></returns>
        public async Task<IEntitiesRequestAnswer<TEntity>> GetTemplate<TEntity>(string operationName, IReadOnlyDictionary<string, string> queryParameters) where TEntity : BaseEntity, new() =>
            await _serviceProvider.GetRequiredService<IServiceOperationManager>().GetTemplate<TEntity>(operationName, queryParameters);

        /// <summary>
        /// Получить шаблон внутреннего документа
        /// </summary>
        /// <param name="dueDocGroup"></param>
        /// <param name="docDate"></param>
        /// <param name="cardId"></param>
        /// <param name="expand"></param>
        /// <returns></returns>
        public async Task<IEntitiesRequestAnswer<DOC_RC>> GetRcTemplate(string dueDocGroup, DateTime docDate, string cardId, IEnumerable<string>? expand = null) =>
            await _serviceProvider.GetRequiredService<IServiceOperationManager>().GetRcTemplate(dueDocGroup, docDate, cardId, expand);

        /// <summary>
        /// Counterpart of GetRcTemplate for project cards. Unlike it, this takes no card
        /// identifier.
        /// </summary>
        public async Task<IEntitiesRequestAnswer<PRJ_RC>> GetPrjRcTemplate(string dueDocGroup, DateTime docDate, IEnumerable<string>? expand = null) =>
            await _serviceProvider.GetRequiredService<IServiceOperationManager>().GetPrjRcTemplate(dueDocGroup, docDate, expand);

        /// <summary>
        /// Получить размер страницы ленты событий
        /// </summary>
        /// <param name="limitType"></param>
        /// <returns></returns>
        public async Task<IEntityRequestAnswer<long?>> GetEventFeedLimitIsl(EventLimitType limitType) => await _serviceProvider.GetRequiredService<IServiceOperationManager>().GetEventFeedLimitIsl(limitType);

        /// <summary>
        /// Получить файл
        /// </summary>
        /// <param name="isnFile">ISN_FILE файла</param>
        /// <returns></returns>
        public async Task<IGetFileRequestAnswer> GetFileAsync(long isnFile) => await _serviceProvider.GetRequiredService<IFileManager>().GetFileAsync(isnFile);

        /// <summary>
        /// Получить файл подписи
        /// </summary>
        /// <param name="isnRefFileEds"></param>
        /// <returns></returns>
        public async Task<IGetFileRequestAnswer> GetEdsAsync(long isnRefFileEds) => await _serviceProvider.GetRequiredService<IFileManager>().GetEdsFileAsync(isnRefFileEds);

        /// <summary>
        /// Сохранить файл
        /// </summary>
        /// <param name="fileName">файл</param>
        /// <param name="mimeType">mimeType</param>
        /// <param name="fileContentByteArray">содержимое файла</param>
        /// <returns>fdulz файл</returns>
        public async Task<ISingleStringRequestAnswer> UploadFileAsync(string fileName, string mimeType, byte[] fileContentByteArray) =>
            await _serviceProvider.GetRequiredService<IFileManager>().UploadFileAsync(fileName, mimeType, fileContentByteArray);

        /// <summary>
        /// Сохранить файл
        /// </summary>
        /// <param name="fileName">файл</param>
        /// <param name="fileContentByteArray">содержимое файла</param>
        /// <returns>fdulz файл</returns>
        public async Task<ISingleStringRequestAnswer> UploadFileAsync(string fileName, byte[] fileContentByteArray) => await _serviceProvider.GetRequiredService<IFileManager>().UploadFileAsync(fileName, fileContentByteArray);

        /// <summary>
        /// Сохранить файл
        /// </summary>
        /// <param name="fullFileName">файл (с именем папки)</param>
        /// <returns>fdulz файл</returns>
        public async Task<ISingleStringRequestAnswer> UploadFileAsync(string fullFileName) => await _serviceProvider.GetRequiredService<IFileManager>().UploadFileAsync(fullFileName);

        /// <summary>
        /// Проверить наличие оригинала fdulz файла сервере
        /// </summary>
        /// <returns>0 - нет, 1 - есть</returns>
        public async Task<ISingleStringRequestAnswer> CheckFdulzAsync() => await _serviceProvider.GetRequiredService<IFileManager>().CheckFdulzAsync();

        /// <summary>
        /// Only the login manager is released here. The service provider and the managers resolved
        /// from it per call are left to whoever owns them.
        /// </summary>
        public void Dispose()
        {
            // Unsubscribing first means an event raised while the login manager disposes itself no
            // longer reaches this object's subscribers.
            _loginManager.SessionStateChanged -= LoginManager_SessionStateChanged;
            _loginManager?.Dispose();
        }
    }
}
