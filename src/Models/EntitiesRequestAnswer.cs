/*
 * Wraps the result of a request that returns a collection of entities. The result is either the
 * entities with a status code, or an error message, exception and/or status code passed through to
 * RequestAnswer. Only the constructor that takes entities assigns Entities, and every other
 * constructor leaves it null, so callers should check Success before reading it.
 */
namespace BIT.DELO.RestApiManager.Models;

using System;
using System.Collections.Generic;
using System.Net;

using BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Ответ со списком сущностей
/// </summary>
/// <typeparam name="T">Тип, которым является каждая сущность</typeparam>
public class EntitiesRequestAnswer<T>
    : RequestAnswer, IEntitiesRequestAnswer<T>
{
    /// <summary>
    ///     Полученные сущности
    /// </summary>
    public IEnumerable<T> Entities { get; }

    public EntitiesRequestAnswer(HttpStatusCode statusCode, string errorMessage, Exception exception)
        : base(statusCode, errorMessage, exception)
    {
    }

    /// <summary>
    /// No error or exception is passed, so Success depends only on the status code, which must be
    /// in the range 200 to 299.
    /// </summary>
    public EntitiesRequestAnswer(HttpStatusCode statusCode, IEnumerable<T> entities)
        : base(statusCode)
    {
        Entities = entities;
    }

    public EntitiesRequestAnswer(HttpStatusCode statusCode, string errorMessage)
        : base(statusCode, errorMessage)
    {
    }

    public EntitiesRequestAnswer(HttpStatusCode statusCode, Exception exception)
        : base(statusCode, exception)
    {
    }

    public EntitiesRequestAnswer(Exception exception)
        : base(exception)
    {
    }

    public EntitiesRequestAnswer(string errorMessage)
        : base(errorMessage)
    {
    }

    public EntitiesRequestAnswer(string errorMessage, Exception exception)
        : base(errorMessage, exception)
    {
    }
}
