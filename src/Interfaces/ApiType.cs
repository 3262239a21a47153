namespace BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Тип API сервера
/// </summary>
public enum ApiType
{
    Rest,
    OData
}
