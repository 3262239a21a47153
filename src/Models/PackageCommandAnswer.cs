/*
 * Reports the result of sending a batch of commands. On success it holds one answer item per
 * command; otherwise it holds an error message, an exception and an optional status code. Every
 * public constructor funnels into the private one, which forwards the error parts to RequestAnswer
 * and stores the items.
 */
namespace BIT.DELO.RestApiManager.Models;

using System;
using System.Collections.Generic;
using System.Net;

/// <summary>
///     Ответ для только что отправленного запроса через внутренний класс (не для пользователя)
///     Ответ может содержать список ответов
/// </summary>
internal class PackageCommandAnswer
    : RequestAnswer, IPackageCommandAnswer
{
    public IEnumerable<IPackageCommandAnswerItem> Items { get; }

    private PackageCommandAnswer(string errorMessage, Exception exception, HttpStatusCode? statusCode, IEnumerable<IPackageCommandAnswerItem> items)
        : base(errorMessage, exception, statusCode)
    {
        Items = items;
    }

    public PackageCommandAnswer(HttpStatusCode statusCode, string errorMessage, Exception exception)
        : this(errorMessage, exception, statusCode, null)
    {
    }

    /// <summary>
    /// Items is set only here; every other constructor leaves it null.
    /// </summary>
    public PackageCommandAnswer(HttpStatusCode statusCode, IEnumerable<IPackageCommandAnswerItem> items)
        : this(null, null, statusCode, items)
    {
    }

    public PackageCommandAnswer(HttpStatusCode statusCode, string errorMessage)
        : this(errorMessage, null, statusCode, null)
    {
    }

    /// <summary>
    /// The exception's Message becomes ErrorMessage, so Success is false even with a 2xx status; a
    /// null exception throws NullReferenceException before construction.
    /// </summary>
    public PackageCommandAnswer(HttpStatusCode statusCode, Exception exception)
        : this(exception.Message, exception, statusCode, null)
    {
    }

    public PackageCommandAnswer(Exception exception)
        : this(exception.Message, exception, null, null)
    {
    }

    public PackageCommandAnswer(string errorMessage)
        : this(errorMessage, null, null, null)
    {
    }

    public PackageCommandAnswer(string errorMessage, Exception exception)
        : this(errorMessage, exception, null, null)
    {
    }
}
