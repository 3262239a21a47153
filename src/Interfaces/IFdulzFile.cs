namespace BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Сущность файла, содержимое которого берётся из загруженного fdulz файла (REF_FILE)
/// </summary>
public interface IFdulzFile
{
    /// <summary>
    ///     Имя загруженного fdulz файла
    /// </summary>
    string? FdulzFileName { get; }
}
