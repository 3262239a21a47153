namespace BIT.DELO.RestApiManager.Models;

using System;
using System.Net;
using System.Text;

using BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Ответ на <see cref="RequestPackage" /> при помощи <see cref="IRequestSenderManager" />
///     Передается от отправителя в <see cref="IRequestPackage.Result" />. После получения, освобождается Sender для выполнения следующего
///     пакета
/// </summary>
internal class SendResponse : ISendResponse
{
    public SendResponse(HttpStatusCode statusCode, byte[] content)
    {
        StatusCode = statusCode;
        Content = content;
    }

    /// <summary>
    /// With this constructor StatusCode keeps its default value of 0.
    /// </summary>
    public SendResponse(Exception ex)
    {
        Exception = ex;
    }

    public SendResponse(HttpStatusCode statusCode, Exception ex, byte[] content)
    {
        StatusCode = statusCode;
        Exception = ex;
        Content = content;
    }

    /// <summary>
    /// Success looks only at the exception, not at the status code.
    /// </summary>
    public bool Success => Exception == null;

    public HttpStatusCode StatusCode { get; }

    public Exception Exception { get; }

    public byte[] Content { get; }

    public override string ToString()
    {
        // Content is decoded as UTF-8 for display; binary content gives garbled text.
        return $"{StatusCode} : {(Content == null ? string.Empty : Encoding.UTF8.GetString(Content))}";
    }
}
