using BIT.DELO.RestApiManager.Models;
namespace BIT.DELO.RestApiManager.Helpers
{
    /// <summary>
    /// Вспомогательный класс для для действий с сущностями
    /// </summary>
    internal static class EntityHelper
    {
    }
}
