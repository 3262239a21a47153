namespace BIT.DELO.RestApiManager.Models;

/// <summary>
///     Базовый класс для ответа от REST API
/// </summary>
internal abstract class BaseRestApiAnswer
{
    /// <summary>
    ///     Ответ сервера
    /// </summary>
    protected RawApiAnswerPackage RawPackage;

    /// <summary>
    ///     Текст ошибки от сервера
    /// </summary>
    public string Error => RawPackage.Error?.Message?.Value;

    /// <summary>
    ///     Базовый конструктор
    /// </summary>
    /// <param name="rawPackage">Ответ сервера</param>
    protected BaseRestApiAnswer(RawApiAnswerPackage rawPackage)
    {
        // Error reads through RawPackage without a null check, so this must not be null.
        RawPackage = rawPackage;
    }
}
