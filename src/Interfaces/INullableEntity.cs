namespace BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Сущность, идентификатор которой может указываться вместе с родительским (например, CONTACT)
/// </summary>
public interface INullableEntity
{
    /// <summary>
    ///     Идентификатор указывается вместе с родительским
    /// </summary>
    bool IsNullable { get; }
}
