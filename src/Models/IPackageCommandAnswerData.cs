namespace BIT.DELO.RestApiManager.Models;

/// <summary>
///     Идентификаторы объекта, затронутого командой
/// </summary>
public interface IPackageCommandAnswerData
{
    /// <summary>
    ///     Id созданного или измененного объекта
    /// </summary>
    object Id { get; }

    /// <summary>
    ///     Временный Id, под которым объект был передан в пакете
    /// </summary>
    object TempId { get; }
}
