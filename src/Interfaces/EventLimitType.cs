namespace BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Граница ленты событий
/// </summary>
public enum EventLimitType
{
    Upper,
    Lower
}
