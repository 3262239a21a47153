namespace BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Ответ на запрос получения файла
/// </summary>
public interface IGetFileRequestAnswer : IRequestAnswer
{
    /// <summary>
    ///     Содержимое файла
    /// </summary>
    byte[] FileContent { get; }
}
