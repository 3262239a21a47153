namespace BIT.DELO.RestApiManager.Models;

using System.Collections.Generic;

using BIT.DELO.RestApiManager.Builders;

/// <summary>
///     Построитель пакета команд $changes
/// </summary>
public interface IPackageCommandBuilder
{
    /// <summary>
    ///     Удалить сущность
    /// </summary>
    PackageCommandBuilder DeleteCommand(string entityName, object entityIdentifier);

    /// <summary>
    ///     Удалить дочернюю сущность
    /// </summary>
    PackageCommandBuilder DeleteCommand(string entityName, object entityIdentifier, string expandName, object expandIdentifier);

    /// <summary>
    ///     Удалить сущность
    /// </summary>
    PackageCommandBuilder DeleteCommand<TEntity>(TEntity entity) where TEntity : BaseApiEntity;

    /// <summary>
    ///     Удалить дочернюю сущность
    /// </summary>
    PackageCommandBuilder DeleteCommand<TEntity, TExpand>(TEntity entity, TExpand expandEntity)
        where TEntity : BaseApiEntity
        where TExpand : BaseApiEntity;

    /// <summary>
    ///     Создать дочернюю сущность из набора значений
    /// </summary>
    PackageCommandBuilder CreateCommand(string entityName, object entityIdentifier, string expandName, IDictionary<string, object?> values);

    /// <summary>
    ///     Создать последнюю сущность цепочки от корня
    /// </summary>
    PackageCommandBuilder CreateCommand(IReadOnlyCollection<BaseApiEntity> entities);

    /// <summary>
    ///     Изменить последнюю сущность цепочки от корня
    /// </summary>
    PackageCommandBuilder MergeCommand(IReadOnlyCollection<BaseApiEntity> entities);

    /// <summary>
    ///     Прикрепить загруженный fdulz файл к REF_FILE
    /// </summary>
    PackageCommandBuilder SetFdulzContentsCommand(object refFileIdentifier, string fdulzFileName);

    /// <summary>
    ///     Прикрепить загруженный fdulz файл к REF_FILE_EDS
    /// </summary>
    PackageCommandBuilder SetFdulzEdsContentsCommand(object refEdsFileIdentifier, string fdulzFileName);
}
