namespace BIT.DELO.RestApiManager.Helpers;

using HeyRed.Mime;

/// <summary>
///     Определение MIME-типа по имени файла
/// </summary>
internal static class MimeMapping
{
    /// <summary>
    ///     MIME-тип по расширению имени файла; для неизвестного - application/octet-stream
    /// </summary>
    public static string GetMimeMapping(string fileName) => MimeTypesMap.GetMimeType(fileName);
}
