namespace BIT.DELO.RestApiManager.Interfaces;

using System.Threading.Tasks;

using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Builders;
using BIT.DELO.RestApiManager.Models;

/// <summary>
///     Менеджер операций над сущностями
/// </summary>
internal interface IEntityOperationsManager
{
    /// <summary>
    ///     Отправить собранный пакет команд
    /// </summary>
    Task<IPackageCommandAnswer> ComplexCommandAsync(PackageCommandBuilder builder);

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
    ///     Создать сущность вместе с дочерними
    /// </summary>
    Task<IPackageCommandAnswer> CreateAsync<TEntity>(TEntity entity, string parentDue = null)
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
    ///     Сохранить изменения сущности и дочерних
    /// </summary>
    Task<IPackageCommandAnswer> MergeAsync<TEntity>(TEntity entity, string? cardId = null, long? cabinetId = null)
        where TEntity : BaseApiEntity;
}
