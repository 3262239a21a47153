/*
 * Downloads stored files and signature files, uploads files as multipart form data, and checks
 * whether the file service answers. Each method builds a URL from HostUrl for the configured
 * ApiType, wraps it in a RequestPackage, awaits the shared request sender, then reads the outcome
 * from package.Result. Package.Result is read only after the send completes. The upload overloads
 * narrow down to the three-argument one: the path-only overload reads the file from disk and
 * passes its bare name, and the two-argument one derives the MIME type from the name.
 */
using BIT.DELO.RestApiManager.Helpers;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;

using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace BIT.DELO.RestApiManager.Managers
{
    internal sealed class FileManager : IFileManager
    {
        private readonly IRequestSenderManager _requestManager;
        private readonly IRequestManagerOptions _options;

        public FileManager(IRequestSenderManager requestManager, IRequestManagerOptions options)
        {
            _requestManager = requestManager;
            _options = options;
        }

        public async Task<IGetFileRequestAnswer> GetFileAsync(long isnFile)
        {
            // The id travels as a query argument only for Rest; OData puts it into the path and
            // passes no arguments, so for isnFile 42 the OData path is /FOP/GetFile/42.
            var arguments = new Dictionary<string, string> { { "id", isnFile.ToString() } };
            // Any ApiType other than Rest or OData throws ArgumentOutOfRangeException before any
            // request is sent.
            var url = _options.ApiType switch
            {
                ApiType.Rest => UrlHelper.MakeUrl(_options.HostUrl, $"{_options.UriPrefix}/$getfile", arguments),
                ApiType.OData => UrlHelper.MakeUrl(_options.HostUrl, $"/FOP/GetFile/{isnFile}", null),
                _ => throw new ArgumentOutOfRangeException()
            };
            var package = new RequestPackage(url);
            await _requestManager.SendPackageAsync(package, false);
            var sendResult = package.Result;
            // On success the raw response bytes are returned unchanged; on failure the answer
            // carries the exception instead of content.
            return sendResult.Success
                ? new GetFileRequestAnswer(sendResult.StatusCode, sendResult.Content)
                : new GetFileRequestAnswer(sendResult.StatusCode, sendResult.Exception);
        }

        /// <summary>
        /// Загрузка файла.
        /// </summary>
        /// <param name="fullFileName">Полное имя файла.</param>
        /// <param name="mimeType">MIME-тип файла.</param>
        /// <param name="fileContentByteArray">Содержимое файла в массиве байт.</param>
        /// <returns>Ответ сервера.</returns>
        public async Task<ISingleStringRequestAnswer> UploadFileAsync(string fullFileName, string mimeType,
            byte[] fileContentByteArray)
        {
            // Only the name part is sent to the server, so a path such as C:\docs\a.pdf is
            // uploaded as a.pdf.
            var file = Path.GetFileName(fullFileName);
            var arguments = new Dictionary<string, string>();

            // OData also receives the file name as a query argument; Rest receives it only inside
            // the form body.
            if (_options.ApiType == ApiType.OData)
            {
                arguments.Add("inputFileName", file);
            }

            // These paths are joined directly to HostUrl and do not use UriPrefix.
            var url = UrlHelper.MakeUrl(_options.HostUrl, _options.ApiType switch
            {
                ApiType.Rest => "fdulz/api/fdulz/UploadFile",
                ApiType.OData => "fdulz/api/UploadFile",
                _ => throw new ArgumentOutOfRangeException()
            }, arguments);
            var fileContent = new StringContent(file, Encoding.UTF8);
            var byteArrayContent = new ByteArrayContent(fileContentByteArray);
            byteArrayContent.Headers.ContentType = new MediaTypeHeaderValue(mimeType);
            // The form has two parts: the text field inputFileName and the part named file, which
            // carries the file name and the given MIME type as its content type.
            var content = new MultipartFormDataContent
            {
                {fileContent, "inputFileName"},
                {byteArrayContent, "file", file}
            };
            var package = new RequestPackage("POST", url, content);
            await _requestManager.SendPackageAsync(package, false);
            var sendResult = package.Result;
            // A successful body is decoded as UTF-8 and stripped of surrounding double quotes, so
            // a JSON string body "abc" yields abc. On failure the message comes from the exception
            // and is null if there is none.
            return sendResult.Success
                ? new SingleStringRequestAnswer(Encoding.UTF8.GetString(sendResult.Content, 0, sendResult.Content.Length).Trim('"'),
                    sendResult.StatusCode)
                : new SingleStringRequestAnswer(sendResult.StatusCode, sendResult.Exception?.Message,
                    sendResult.Exception);
        }

        /// <summary>
        /// Загрузка файла с определением MIME-типа по имени файла.
        /// </summary>
        /// <param name="fullFileName">Полное имя файла.</param>
        /// <param name="fileContentByteArray">Содержимое файла в массиве байт.</param>
        /// <returns>Ответ сервера.</returns>
        public async Task<ISingleStringRequestAnswer> UploadFileAsync(string fullFileName, byte[] fileContentByteArray)
        {
            // The MIME type is looked up from the extension of fullFileName.
            return await UploadFileAsync(fullFileName, MimeMapping.GetMimeMapping(fullFileName), fileContentByteArray);
        }

        /// <summary>
        /// Хелпер для загрузки файла.
        /// </summary>
        /// <param name="fullFileName">Полное имя файла.</param>
        /// <returns>Ответ сервера.</returns>
        public async Task<ISingleStringRequestAnswer> UploadFileAsync(string fullFileName)
        {
            byte[] content;
            // The whole file is read into memory. OpenRead fails on a missing or locked file, and
            // ReadExactlyAsync throws if fewer bytes than the stream length arrive; neither error
            // is caught here.
            await using (var stream = File.OpenRead(fullFileName))
            {
                content = new byte[stream.Length];
                await stream.ReadExactlyAsync(content, 0, content.Length);
            }

            var file = Path.GetFileName(fullFileName);
            return await UploadFileAsync(file, MimeMapping.GetMimeMapping(file), content);
        }

        public async Task<IGetFileRequestAnswer> GetEdsFileAsync(long isnRefFileEds)
        {
            // Uses the same URL scheme as GetFileAsync, with $getfileeds for Rest and
            // /FOP/NeedSign/{id} for OData.
            var arguments = new Dictionary<string, string> { { "id", isnRefFileEds.ToString() } };
            var url = _options.ApiType switch
            {
                ApiType.Rest => UrlHelper.MakeUrl(_options.HostUrl, $"{_options.UriPrefix}/$getfileeds", arguments),
                ApiType.OData => UrlHelper.MakeUrl(_options.HostUrl, $"/FOP/NeedSign/{isnRefFileEds}", null),
                _ => throw new ArgumentOutOfRangeException()
            };
            var package = new RequestPackage(url);
            await _requestManager.SendPackageAsync(package, false);
            var sendResult = package.Result;
            // A successful OData body is a quoted string holding base64. It is trimmed of quotes,
            // Regex.Unescape undoes escape sequences such as \/, and the result is decoded to
            // bytes; malformed base64 throws FormatException. On failure this value goes unused,
            // because the failure answer carries only the exception.
            var fileContent = _options.ApiType switch
            {
                ApiType.Rest => sendResult.Content,
                ApiType.OData => sendResult.Success
                    ? Convert.FromBase64String(Regex.Unescape(Encoding.UTF8.GetString(sendResult.Content).Trim('"')))
                    : sendResult.Content,
                _ => throw new ArgumentOutOfRangeException()
            };
            return sendResult.Success
                ? new GetFileRequestAnswer(sendResult.StatusCode, fileContent)
                : new GetFileRequestAnswer(sendResult.StatusCode, sendResult.Exception);
        }

        public async Task<ISingleStringRequestAnswer> CheckFdulzAsync()
        {
            // The path prefixes UriPrefix with fdulz/, and the reply text is returned without
            // trimming quotes, unlike the upload result.
            var url = UrlHelper.MakeUrl(_options.HostUrl, $"fdulz/{_options.UriPrefix}/fdulz/connect", null);
            var package = new RequestPackage(url);
            await _requestManager.SendPackageAsync(package, false);
            var sendResult = package.Result;
            return sendResult.Success
                ? new SingleStringRequestAnswer(Encoding.UTF8.GetString(sendResult.Content, 0, sendResult.Content.Length),
                    sendResult.StatusCode)
                : new SingleStringRequestAnswer(sendResult.StatusCode, sendResult.Exception?.Message,
                    sendResult.Exception);
        }
    }
}
