namespace BIT.DELO.RestApiManager.Models;

/// <summary>
///     Базовый класс для ответа REST API на запрос поиска
/// </summary>
internal abstract class BaseFindRestApiAnswer : BaseRestApiAnswer
{
    /// <summary>
    ///     Количество записей, переданное сервером в $inlinecount
    /// </summary>
    public uint? InlineCount => RawPackage.InlineCount;

    /// <summary>
    ///     Общее количество записей
    /// </summary>
    public uint? TotalRecords => RawPackage.TotalRecords;

    /// <summary>
    ///     Базовый конструктор
    /// </summary>
    /// <param name="rawPackage">Ответ сервера</param>
    protected BaseFindRestApiAnswer(RawApiAnswerPackage rawPackage)
        : base(rawPackage)
    {
    }
}
