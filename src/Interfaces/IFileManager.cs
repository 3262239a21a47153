namespace BIT.DELO.RestApiManager.Interfaces;

using System.Threading.Tasks;

/// <summary>
///     Менеджер файлов
/// </summary>
internal interface IFileManager
{
    /// <summary>
    ///     Получить файл
    /// </summary>
    Task<IGetFileRequestAnswer> GetFileAsync(long isnFile);

    /// <summary>
    ///     Получить файл подписи
    /// </summary>
    Task<IGetFileRequestAnswer> GetEdsFileAsync(long isnRefFileEds);

    /// <summary>
    ///     Загрузка файла.
    /// </summary>
    Task<ISingleStringRequestAnswer> UploadFileAsync(string fullFileName, string mimeType, byte[] fileContentByteArray);

    /// <summary>
    ///     Загрузка файла с определением MIME-типа по имени файла.
    /// </summary>
    Task<ISingleStringRequestAnswer> UploadFileAsync(string fullFileName, byte[] fileContentByteArray);

    /// <summary>
    ///     Загрузка файла с диска.
    /// </summary>
    Task<ISingleStringRequestAnswer> UploadFileAsync(string fullFileName);

    /// <summary>
    ///     Проверить наличие оригинала fdulz файла на сервере
    /// </summary>
    Task<ISingleStringRequestAnswer> CheckFdulzAsync();
}
