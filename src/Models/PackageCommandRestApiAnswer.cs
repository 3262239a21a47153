namespace BIT.DELO.RestApiManager.Models;

using System.Collections.Generic;

/// <summary>
///     Ответ на запрос
/// </summary>
internal class PackageCommandRestApiAnswer
{
    /// <summary>
    ///     Элементы ответа на запрос
    /// </summary>
    public IEnumerable<PackageCommandAnswerItem> Items { get; }

    /// <summary>
    ///     Базовый конструктор
    /// </summary>
    /// <param name="items">Список результатов выполнения операций</param>
    public PackageCommandRestApiAnswer(IEnumerable<PackageCommandAnswerItem> items)
    {
        // Items are kept as given and may be null.
        Items = items;
    }
}
