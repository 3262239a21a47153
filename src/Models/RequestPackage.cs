/*
 * Describes one outgoing HTTP request (method, URL, body, headers) and lets the thread that queued
 * it block until a sender supplies the response. The semaphore is created with no free slot, so
 * Wait blocks until the Result setter releases it. Setting Result again before Wait has consumed
 * the first release exceeds the maximum count of one and throws SemaphoreFullException.
 */
namespace BIT.DELO.RestApiManager.Models;

using System.Collections.Generic;
using System.Net.Http;
using System.Threading;

using BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Пакет, который передается на отправку в <see cref="IRequestSenderManager" />
/// </summary>
internal class RequestPackage : IRequestPackage
{
    private readonly Semaphore _semaphore;

    private ISendResponse _result;

    /// <summary>
    /// Defaults to a GET request with no body and no headers.
    /// </summary>
    public RequestPackage(string url)
        : this("GET", url, null, null)
    {
    }

    public RequestPackage(string packageType, string url, HttpContent content = null,
        IReadOnlyDictionary<string, string> headers = null)
    {
        _semaphore = new Semaphore(0, 1);
        PackageType = packageType;
        Url = url;
        Content = content;
        Headers = headers;
    }

    public string PackageType { get; }

    public string Url { get; }

    public HttpContent Content { get; }

    public IReadOnlyDictionary<string, string> Headers { get; }

    public ISendResponse Result
    {
        get => _result;
        set
        {
            _result = value;
            _semaphore.Release();
        }
    }

    /// <summary>
    ///     Освобождение ресурсов
    /// </summary>
    public void Dispose()
    {
        _semaphore?.Dispose();
        Content?.Dispose();
    }

    /// <summary>
    ///     Ожидание получения ответа на пакет
    /// </summary>
    public bool Wait()
    {
        return _semaphore.WaitOne();
    }
}
