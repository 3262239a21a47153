/*
 * Two HttpContent types that write an object as JSON with System.Text.Json. JsonContent serializes
 * when the request is sent, sets an application/json UTF-8 Content-Type and reports an unknown
 * length. JsonContent1 serializes once in its constructor into a MemoryStream, copies that buffer
 * out and reports its exact length, but sets no Content-Type.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace BIT.DELO.RestApiManager.Extensions
{
    public sealed class JsonContent : HttpContent
    {
        private readonly object _content;
        private readonly JsonSerializerOptions? _options;

        public JsonContent(object content, JsonSerializerOptions? options = default)
        {
            _content = content;
            _options = options ?? new JsonSerializerOptions() { WriteIndented = false };

            Headers.ContentType = new MediaTypeHeaderValue("application/json") { CharSet = Encoding.UTF8.WebName };
        }

        protected override Task SerializeToStreamAsync(Stream stream, TransportContext? context)
        {
            // Using the runtime type writes the members of the actual object, not only those of
            // object.
            return JsonSerializer.SerializeAsync(stream, _content, _content.GetType(), _options);
        }

        protected override bool TryComputeLength(out long length)
        {
            // Returning false with -1 tells HttpClient the length is unknown.
            length = -1;

            return false;
        }
    }

    public class JsonContent1 : HttpContent
    {
        private readonly MemoryStream _stream = new MemoryStream();

        public JsonContent1(object value, JsonSerializerOptions? options = default)
        {
            JsonSerializer.Serialize(_stream, value, value.GetType(), options);
            // Rewinds the buffer so the copy and the length cover the whole JSON.
            _stream.Position = 0;
        }

        protected override Task SerializeToStreamAsync(Stream stream, TransportContext? context)
        {
            _stream.CopyTo(stream);
            return Task.CompletedTask;
        }

        protected override bool TryComputeLength(out long length)
        {
            length = _stream.Length;
            return true;
        }
    }
}
