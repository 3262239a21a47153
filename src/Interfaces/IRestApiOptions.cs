namespace BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Настройки для работы библиотеки
/// </summary>
public interface IRestApiOptions : IRequestSenderManagerOptions, IRequestManagerOptions
{
}
