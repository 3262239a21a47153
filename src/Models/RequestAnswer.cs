/*
 * Base result of a request, holding a nullable HTTP status code, an error message and an
 * exception, all fixed at construction, from which Success is derived. Every public constructor
 * routes through the protected one. Its argument order (message, exception, status) differs from
 * the public overloads.
 */
namespace BIT.DELO.RestApiManager.Models;

using System;
using System.Net;

using BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Ответ от сервера с статус-кодом и возможным сообщением об ошибке
/// </summary>
/// <inheritdoc cref="IRequestAnswer"/>
public class RequestAnswer : IRequestAnswer
{
    protected RequestAnswer(string errorMessage, Exception exception = null, HttpStatusCode? statusCode = null)
    {
        StatusCode = statusCode;
        ErrorMessage = errorMessage;
        Exception = exception;
    }

    public RequestAnswer()
        : this(null, null, null)
    {
    }

    public RequestAnswer(HttpStatusCode statusCode, string errorMessage, Exception exception)
        : this(errorMessage, exception, statusCode)
    {
    }

    public RequestAnswer(HttpStatusCode statusCode)
        : this(null, null, statusCode)
    {
    }

    public RequestAnswer(HttpStatusCode statusCode, string errorMessage)
        : this(errorMessage, null, statusCode)
    {
    }

    /// <summary>
    /// Copies exception.Message into ErrorMessage, so a null exception throws
    /// NullReferenceException before the object is built.
    /// </summary>
    public RequestAnswer(HttpStatusCode statusCode, Exception exception)
        : this(exception.Message, exception, statusCode)
    {
    }

    public RequestAnswer(Exception exception)
        : this(exception.Message, exception, null)
    {
    }

    public RequestAnswer(string errorMessage)
        : this(errorMessage, null, null)
    {
    }

    public RequestAnswer(string errorMessage, Exception exception)
        : this(errorMessage, exception, null)
    {
    }

    public bool Success
    {
        get
        {
            // Any error text or exception means failure whatever the status is: status 200 with
            // message "x" yields false.
            if (Exception == null && ErrorMessage == null)
            {
                if (StatusCode.HasValue)
                {
                    return (int)StatusCode.Value >= 200 && (int)StatusCode.Value <= 299;
                }

                // No status code and no error, as produced by the parameterless constructor,
                // counts as success.
                return true;
            }

            return false;
        }
    }

    public string ErrorMessage { get; }

    public HttpStatusCode? StatusCode { get; }

    public Exception Exception { get; }
}
