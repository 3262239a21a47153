/*
 * Holds the result of a request that returns one entity of type T, reusing RequestAnswer for the
 * status code, error message and exception. Only the constructor that takes a status code and an
 * entity assigns Entity; the error constructors leave it at default(T).
 */
namespace BIT.DELO.RestApiManager.Models;

using System;
using System.Net;

using BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Ответ на запрос с одной сущностью
/// </summary>
/// <typeparam name="T">Класс, представляющий сущность</typeparam>
public class EntityRequestAnswer<T>
    : RequestAnswer, IEntityRequestAnswer<T>
{
    /// <summary>
    ///     Полученная сущность
    /// </summary>
    public T Entity { get; }

    public EntityRequestAnswer(HttpStatusCode statusCode, string errorMessage, Exception exception)
        : base(statusCode, errorMessage, exception)
    {
    }

    /// <summary>
    /// On this success path, Success is true only when the code is 200 to 299: 204 gives true, 404
    /// gives false.
    /// </summary>
    public EntityRequestAnswer(HttpStatusCode statusCode, T entity)
        : base(statusCode)
    {
        Entity = entity;
    }

    public EntityRequestAnswer(HttpStatusCode statusCode, string errorMessage)
        : base(statusCode, errorMessage)
    {
    }

    public EntityRequestAnswer(HttpStatusCode statusCode, Exception exception)
        : base(statusCode, exception)
    {
    }

    public EntityRequestAnswer(Exception exception)
        : base(exception)
    {
    }

    public EntityRequestAnswer(string errorMessage)
        : base(errorMessage)
    {
    }

    public EntityRequestAnswer(string errorMessage, Exception exception)
        : base(errorMessage, exception)
    {
    }
}
