namespace BIT.DELO.RestApiManager.Models;

using System;
using System.Collections.Generic;

using Newtonsoft.Json.Linq;

/// <summary>
///     Ответ REST API с найденными сущностями
/// </summary>
/// <typeparam name="T">Тип, которым является каждая сущность</typeparam>
internal class FindEntityRestApiAnswer<T> : BaseFindRestApiAnswer
    where T : BaseEntity, new()
{
    private readonly Lazy<IEnumerable<T>> _entities;

    /// <summary>
    ///     Базовый конструктор
    /// </summary>
    /// <param name="rawPackage">Ответ сервера</param>
    public FindEntityRestApiAnswer(RawApiAnswerPackage rawPackage)
        : base(rawPackage)
    {
        // Decoding is deferred until Entities is first read, and then runs only once.
        _entities = new Lazy<IEnumerable<T>>(Decode);
    }

    /// <summary>
    ///     Найденные сущности
    /// </summary>
    public IEnumerable<T> Entities => _entities.Value;

    /// <summary>
    ///     Декодирует ответ сервера в сущности
    /// </summary>
    /// <returns>Найденные сущности</returns>
    private IEnumerable<T> Decode()
    {
        // The dynamic cast makes the null check run at run time on whatever type was deserialized.
        if ((dynamic)RawPackage.Value == null)
        {
            return null;
        }

        List<T> entities = new List<T>();

        foreach (object el in (dynamic)RawPackage.Value)
        {
            // An element that is not a JObject becomes null and makes Parse throw.
            JObject jObject = el as JObject;
            entities.Add(BaseEntity.Parse<T>(jObject));
        }

        // Frees the raw JSON after decoding; the Lazy keeps the result, so Decode is not run
        // again.
        RawPackage.Value = null;

        return entities;
    }
}
