/*
 * Runs a fixed pool of worker tasks that take queued request packages, send them over HTTP and
 * write each response back into its package. SendPackageAsync enqueues under two locks and then
 * blocks on the package, while each worker dequeues, sends, logs and sets the package Result. All
 * workers share one cookie container, so cookies set by a response are sent on later requests from
 * any worker. Dispose refuses new packages, cancels requests in flight, fails whatever is still
 * queued and waits for every worker to exit. Locks nest only as _syncRoot outside _queueSyncRoot
 * or outside _cancellationTokenSourceList.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BIT.DELO.RestApiManager.Extensions;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;
using log4net;
using Newtonsoft.Json;
using System.Web;

namespace BIT.DELO.RestApiManager.Managers
{
    internal class RequestSenderManager : IRequestSenderManager, IDisposable
    {
        #region Private fields
        /// <summary>
        /// Supplies the worker count and both timeouts; it is read in the constructor and by every
        /// send.
        /// </summary>
        private readonly IRequestSenderManagerOptions _options;
        /// <summary>
        /// Shared by all workers; only Dispose cancels it, which ends their loops.
        /// </summary>
        private readonly CancellationTokenSource _sendThreadCancellationTokenSource;
        /// <summary>
        /// Guards _isDisposed, so the disposed check plus an enqueue or a source registration
        /// happen as one step against Dispose.
        /// </summary>
        private readonly object _syncRoot = new object();
        /// <summary>
        /// Per-request token sources of sends in flight, which Dispose cancels; guarded by locking
        /// the list itself.
        /// </summary>
        private readonly List<CancellationTokenSource> _cancellationTokenSourceList = new List<CancellationTokenSource>();
        private readonly CookieContainer _cookieContainer = new CookieContainer();
        /// <summary>
        /// Guarded by _queueSyncRoot, which is also the monitor that idle workers wait on.
        /// </summary>
        private readonly Queue<IRequestPackage> _packagesQueue = new Queue<IRequestPackage>();
        private readonly object _queueSyncRoot = new object();
        /// <summary>
        /// The worker tasks that Dispose waits on before disposing the worker token source.
        /// </summary>
        private readonly List<Task> _tasks = new List<Task>();
        private bool _isDisposed;
        #endregion
        #region Private contant fields
        /// <summary>
        /// In minutes; used only when HttpClientTimeout is null.
        /// </summary>
        private const long DefaultTimeout = 3L;
        private static readonly ILog Log = LogManager.GetLogger(typeof(RequestSenderManager));
        #endregion
        #region Events
        /// <summary>
        /// Raised on a worker thread, so handlers run there and hold up that worker's next package.
        /// </summary>
        public event SessionStateHandler SessionStateChanged;
        private void OnSessionStateChanged(SessionStateArgs e)
        {
            SessionStateChanged?.Invoke(this, e);
        }
        #endregion
        #region ctor
        /// <summary>
        /// Workers start at once; with CountSendThreads of zero nothing is ever sent, and queued
        /// packages wait until Dispose fails them.
        /// </summary>
        public RequestSenderManager(IRequestSenderManagerOptions options)
        {
            _options = options;
            _sendThreadCancellationTokenSource = new CancellationTokenSource();
            CancellationToken token = _sendThreadCancellationTokenSource.Token;
            for (int i = 0; i < _options.CountSendThreads; i++)
            {
                // Each worker gets the same token, captured before the loop.
                _tasks.Add(Task.Run(async () => await SendThreadAsync(token)));
            }
        }
        #endregion
        /// <summary>
        /// Task.Run moves the blocking package.Wait off the caller's thread; every path in this
        /// class that handles a package ends by setting its Result.
        /// </summary>
        public async Task SendPackageAsync(IRequestPackage package, bool isPriority = false)
        {
            await Task.Run(() =>
            {
                lock (_syncRoot)
                {
                    // After Dispose, packages are failed at once rather than queued, because no
                    // worker would ever take them. The check and the enqueue share _syncRoot with
                    // Dispose, so a queued package is always drained by it.
                    if (_isDisposed)
                    {
                        package.Result = new SendResponse(new ObjectDisposedException(nameof(RequestSenderManager)));
                        return;
                    }
                    lock (_queueSyncRoot)
                    {
                        _packagesQueue.Enqueue(package);
                        // Wakes all waiting workers; any that find the queue already emptied go
                        // back to waiting.
                        Monitor.PulseAll(_queueSyncRoot);
                    }
                }
                package.Wait();
            });
        }
        private async Task SendThreadAsync(CancellationToken token)
        {
            // Each worker owns its handler and client, so a worker sends one request at a time.
            HttpClientHandler clientHandler = new HttpClientHandler
            {
                CookieContainer = _cookieContainer,
                ClientCertificateOptions = ClientCertificateOption.Manual,
                CheckCertificateRevocationList = false,
                ServerCertificateCustomValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None
            };
            using HttpClient httpClient = new HttpClient(clientHandler);
            {
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // HttpClient.Timeout applies together with the per-request token in SendAsync, and
                // whichever runs out first ends the request.
                if (_options.HttpClientTimeout != null)
                {
                    httpClient.Timeout = _options.HttpClientTimeout.Value;
                }
                else
                {
                    httpClient.Timeout = TimeSpan.FromMinutes(DefaultTimeout);
                }
                while (!token.IsCancellationRequested)
                {
                    IRequestPackage package;
                    lock (_queueSyncRoot)
                    {
                        if (!_packagesQueue.TryDequeue(out package))
                        {
                            // Monitor.Wait releases the queue lock while waiting. The token is
                            // checked again under the lock, so a cancel from Dispose is seen here
                            // or its PulseAll wakes the worker, and the continue lets it exit.
                            if (!token.IsCancellationRequested)
                            {
                                Monitor.Wait(_queueSyncRoot);
                            }
                            continue;
                        }
                    }
                    if(Log.IsDebugEnabled)
                    {
                        string content = string.Empty;
                        if(package.Content != null)
                        {
                            // Only JsonContent bodies are read into the log; other content types
                            // log just their type name.
                            content = package.Content is JsonContent
                                ? " Content :" + Environment.NewLine + await package.Content.ReadAsStringAsync()
                                : " Content : " + package.Content.GetType().Name;
                        }
                        Log.Debug($"Method : {package.PackageType}; " + $"Send Url : {HttpUtility.UrlDecode(package.Url)};{content}");
                    }
                    // Blocking on Result keeps the worker on this request, so at most
                    // CountSendThreads requests run at once. SendAsync returns failures as
                    // responses, so this line itself does not throw.
                    ISendResponse sendResponse = SendAsync(httpClient, package).Result;
                    if (!sendResponse.Success && sendResponse.Content != null)
                    {
                        string content = Encoding.UTF8.GetString(sendResponse.Content);
                        // A failed response whose whole body is this text, compared ignoring case,
                        // reports the session as ended through SessionStateChanged.
                        if (content.Equals("Сессия завершена", StringComparison.OrdinalIgnoreCase))
                        {
                            OnSessionStateChanged(new SessionStateArgs(false));
                        }
                    }
                    if (Log.IsDebugEnabled)
                    {
                        if (sendResponse.Success)
                        {
                            // Bodies over 102400 bytes (100 KiB), or no body, are logged by length
                            // only.
                            if (sendResponse.Content == null || sendResponse.Content?.Length > 102400)
                            {
                                Log.Debug($"Response : {sendResponse.StatusCode} : Content.Length : {sendResponse.Content?.Length ?? 0}");
                            }
                            else
                            {
                                Log.Debug($"Response : {sendResponse.StatusCode} : Content : {Encoding.UTF8.GetString(sendResponse.Content)}");
                            }
                        }
                        else
                        {
                            Log.Debug($"Response : {sendResponse}");
                        }
                    }    
                    package.Result = sendResponse;
                }
            }
        }
        /// <summary>
        /// Always yields a response: HTTP errors, cancellation, timeouts and a refused send after
        /// Dispose all become a SendResponse holding the exception.
        /// </summary>
        private async Task<ISendResponse> SendAsync(HttpClient httpClient, IRequestPackage package)
        {
            CancellationTokenSource? thisCancellationTokenSource = null;
            try
            {
                // Per-request timeout, 1 minute unless configured. It is registered below so
                // Dispose can cancel requests that are in flight, and the finally disposes it.
                thisCancellationTokenSource = new CancellationTokenSource(_options.HttpClientCancellationTokenTimeout ?? TimeSpan.FromMinutes(1));
                {
                    lock (_syncRoot)
                    {
                        if (_isDisposed)
                        {
                            throw new ObjectDisposedException(nameof(RequestSenderManager));
                        }
                        lock (_cancellationTokenSourceList)
                        {
                            _cancellationTokenSourceList.Add(thisCancellationTokenSource);
                        }
                    }
                    CancellationToken cancellationToken = thisCancellationTokenSource.Token;
                    // Cancelled either by its own timeout or by Dispose cancelling every
                    // registered source.
                    HttpResponseMessage sendResult = await SendAsync(package, httpClient, cancellationToken);
                    byte[] content = await sendResult.Content.ReadAsByteArrayAsync();
                    // A non-success status keeps the status code and body and adds an exception
                    // holding the reason phrase.
                    ISendResponse sendResponse = sendResult.IsSuccessStatusCode ?
                        new SendResponse(sendResult.StatusCode, content) :
                        new SendResponse(sendResult.StatusCode, new Exception("Ошибка HTTP запроса (" + sendResult.ReasonPhrase + ")"), content);
                    sendResult.Dispose();
                    return sendResponse;
                }
            }
            catch (Exception e)
            {
                return new SendResponse(e);
            }
            finally
            {
                // Set as soon as the source exists, so a refused send disposes it too. This removes
                // the source before disposing it, so Dispose never cancels a disposed source.
                if (thisCancellationTokenSource != null)
                {
                    lock (_cancellationTokenSourceList)
                    {
                        if (_cancellationTokenSourceList.Contains(thisCancellationTokenSource))
                        {
                            _cancellationTokenSourceList.Remove(thisCancellationTokenSource);
                        }
                    }
                    thisCancellationTokenSource.Dispose();
                }
            }
        }
        /// <summary>
        /// Maps PackageType to the HttpClient call; MERGE goes through the MergeAsync extension
        /// with the package content.
        /// </summary>
        private static async Task<HttpResponseMessage> SendAsync(IRequestPackage package, HttpClient httpClient, CancellationToken cancellationToken)
        {
            try
            {
                return package.PackageType switch
                {
                    "GET" => await httpClient.GetAsync(package.Url, cancellationToken),
                    "POST" => await httpClient.PostAsync(package.Url, package.Content, cancellationToken),
                    "DELETE" => await httpClient.DeleteAsync(package.Url, cancellationToken),
                    "MERGE" => await httpClient.MergeAsync(package.Url, package.Content, cancellationToken),
                    _ => null
                };
            }
            catch (Exception ex)
            {
                Log.Error("Ошибка отправки запроса", ex);
                // Rethrown after logging so the caller wraps it into a failed SendResponse.
                throw;
            }
        }
        /// <summary>
        /// Calls after the first return at once. The order matters: the flag stops new packages and
        /// sends, in-flight requests are cancelled, then workers are told to stop and woken.
        /// </summary>
        public void Dispose()
        {
            lock (_syncRoot)
            {
                if (_isDisposed)
                {
                    return;
                }
                _isDisposed = true;
                lock (_cancellationTokenSourceList)
                {
                    foreach (CancellationTokenSource item in _cancellationTokenSourceList)
                    {
                        item.Cancel();
                    }
                }
            }
            // Cancelled after the flag is set, so any worker that reaches the send step afterwards
            // is refused by SendAsync and still fills in its package.
            _sendThreadCancellationTokenSource.Cancel();
            lock (_queueSyncRoot)
            {
                // Each package left in the queue gets an ObjectDisposedException result so its
                // waiting caller is released.
                while (_packagesQueue.TryDequeue(out var package))
                {
                    package.Result = new SendResponse(new ObjectDisposedException(nameof(RequestSenderManager)));
                }
                _packagesQueue.Clear();
                // Wakes workers blocked in Monitor.Wait so they see the cancelled token and leave
                // their loops.
                Monitor.PulseAll(_queueSyncRoot);
            }
            Task.WaitAll(_tasks.ToArray());
            // Disposed only after all workers have exited, since they read its token on every loop
            // pass.
            _sendThreadCancellationTokenSource.Dispose();
        }
    }
}
