namespace BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Ответ, содержащий одну строку
/// </summary>
public interface ISingleStringRequestAnswer : IRequestAnswer
{
    /// <summary>
    ///     Значение успешного запроса
    /// </summary>
    string? Value { get; }
}
