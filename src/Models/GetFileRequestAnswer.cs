/*
 * Carries either the bytes of a downloaded file or the failure that prevented getting them. The
 * status code, error message and exception are handled by RequestAnswer.
 */
namespace BIT.DELO.RestApiManager.Models;

using System;
using System.Net;

using BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Ответ на запрос на получение файла
/// </summary>
internal class GetFileRequestAnswer : RequestAnswer, IGetFileRequestAnswer
{
    /// <summary>
    /// Null unless the constructor that takes a status code and file content was used.
    /// </summary>
    public byte[] FileContent { get; }

    public GetFileRequestAnswer(HttpStatusCode statusCode, string errorMessage, Exception exception)
        : base(statusCode, errorMessage, exception)
    {
    }

    /// <summary>
    /// An empty array with status 200 still reports Success as true, because Success looks only at
    /// the error message, the exception and the status code.
    /// </summary>
    public GetFileRequestAnswer(HttpStatusCode statusCode, byte[] fileContent)
        : base(statusCode)
    {
        FileContent = fileContent;
    }

    public GetFileRequestAnswer(HttpStatusCode statusCode, string errorMessage)
        : base(statusCode, errorMessage)
    {
    }

    public GetFileRequestAnswer(HttpStatusCode statusCode, Exception exception)
        : base(statusCode, exception)
    {
    }

    public GetFileRequestAnswer(Exception exception)
        : base(exception)
    {
    }

    public GetFileRequestAnswer(string errorMessage)
        : base(errorMessage)
    {
    }

    public GetFileRequestAnswer(string errorMessage, Exception exception)
        : base(errorMessage, exception)
    {
    }
}
