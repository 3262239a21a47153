namespace BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Сущность подписи, содержимое которой берётся из загруженного fdulz файла (REF_FILE_EDS)
/// </summary>
public interface IFdulzEdsFile
{
    /// <summary>
    ///     Имя загруженного fdulz файла подписи
    /// </summary>
    string? FdulzEdsFileName { get; }
}
