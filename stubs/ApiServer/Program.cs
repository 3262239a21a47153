// Stand-in for the document-management server that the library talks to: not part of the library.
// Serves the Rest (api/) and OData (OData/) paths at once: sign-in, entities, $changes, templates,
// the event feed and files, all from the in-memory ApiStore loaded from seed.json.
// Start: dotnet run --project stubs/ApiServer -- --urls http://127.0.0.1:5080
using System.Text.Json.Nodes;

using ApiServer;

await ApiServerApp.Create(args).RunAsync();

namespace ApiServer
{
    public static class ApiServerApp
    {
        private const string SessionCookie = "ApiSession";

        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.Services.AddSingleton(new ApiStore(Path.Combine(AppContext.BaseDirectory, "seed.json")));
            var app = builder.Build();
            var store = app.Services.GetRequiredService<ApiStore>();
            app.Run(context => Handle(context, store));
            return app;
        }

        private static async Task Handle(HttpContext context, ApiStore store)
        {
            var request = context.Request;
            var query = request.Query;
            var path = request.Path.Value!.Trim('/');
            try
            {
                switch (request.Method, path)
                {
                    case ("GET", "CoreHost/auth/api/Login"):
                    {
                        var token = store.SignIn(query["UserName"], query["pass"], out var userId);
                        if (token == null)
                        {
                            await Write(context, 401, "Неверное имя пользователя или пароль", "text/plain; charset=utf-8");
                            return;
                        }
                        context.Response.Cookies.Append(SessionCookie, token);
                        await Json(context, 200, JsonValue.Create(userId.ToString()));
                        return;
                    }
                    case ("POST", "identity/api/login"):
                    {
                        var body = await JsonNode.ParseAsync(request.Body);
                        var token = store.SignIn((string?)body?["userName"], (string?)body?["password"], out var userId);
                        if (token == null)
                        {
                            await Json(context, 200, new JsonObject { ["Code"] = "401", ["Message"] = "Неверное имя пользователя или пароль" });
                            return;
                        }
                        context.Response.Cookies.Append(SessionCookie, token);
                        await Json(context, 200, new JsonObject { ["UserId"] = userId.ToString() });
                        return;
                    }
                    case ("GET", "CoreHost/auth/api/Logoff"):
                    case ("POST", "identity/api/logout"):
                        store.SignOut(request.Cookies[SessionCookie]);
                        context.Response.Cookies.Delete(SessionCookie);
                        return;
                }

                if (!store.IsLive(request.Cookies[SessionCookie]))
                {
                    await Write(context, 401, "Сессия завершена", "text/plain; charset=utf-8");
                    return;
                }

                var parts = path.Split('/', 2);
                var rest = parts.Length > 1 ? parts[1] : "";
                switch (request.Method, parts[0], rest)
                {
                    case ("POST", "fdulz", "api/fdulz/UploadFile" or "api/UploadFile"):
                    {
                        var file = (await request.ReadFormAsync()).Files["file"] ?? throw new ApiError(400, "Нет части file");
                        using var content = new MemoryStream();
                        await file.CopyToAsync(content);
                        var name = store.Upload(query["inputFileName"].FirstOrDefault() ?? file.FileName, content.ToArray());
                        await Json(context, 200, JsonValue.Create(name));
                        return;
                    }
                    case ("GET", "fdulz", "api/fdulz/connect" or "OData/fdulz/connect"):
                        await Write(context, 200, "1", "text/plain");
                        return;
                    case ("GET", "FOP", _) when rest.StartsWith("GetFile/"):
                        await Bytes(context, store.FileContent("REF_FILE", rest["GetFile/".Length..]));
                        return;
                    case ("GET", "FOP", _) when rest.StartsWith("NeedSign/"):
                    {
                        var content = store.FileContent("REF_FILE_EDS", rest["NeedSign/".Length..])
                                      ?? throw new ApiError(404, "Файл подписи не найден");
                        await Json(context, 200, JsonValue.Create(Convert.ToBase64String(content)));
                        return;
                    }
                    case (_, "api" or "OData", _):
                        await Entities(context, store, rest);
                        return;
                }
                throw new ApiError(404, $"Путь {path} не обслуживается");
            }
            catch (ApiError e)
            {
                await Json(context, e.Status, Error(e.Message));
            }
            catch (Exception e) when (e is FormatException or System.Text.Json.JsonException or InvalidOperationException)
            {
                await Json(context, 400, Error(e.Message));
            }
        }

        private static async Task Entities(HttpContext context, ApiStore store, string rest)
        {
            var query = context.Request.Query;
            string? expand = query["$expand"];
            switch (context.Request.Method, rest)
            {
                case ("POST", "$changes"):
                {
                    var commands = (await JsonNode.ParseAsync(context.Request.Body))!.AsArray();
                    await Json(context, 200, store.ApplyChanges(commands));
                    return;
                }
                case ("GET", "$getfile" or "$getfileeds"):
                    await Bytes(context, store.FileContent(rest == "$getfile" ? "REF_FILE" : "REF_FILE_EDS", query["id"].ToString()));
                    return;
                case ("GET", "EvntFirst" or "EvntLast"):
                    await Json(context, 200, new JsonObject { ["value"] = store.EventLimit(rest == "EvntFirst") });
                    return;
                case ("GET", "API_Build_DOC_RC" or "API_Build_PRJ_RC"):
                {
                    var regParams = JsonNode.Parse(query["regParams"].ToString().Trim('\''))!.AsObject();
                    var template = store.BuildTemplate(rest["API_Build_".Length..], regParams, query["card_id"]);
                    await Json(context, 200, new JsonObject { ["value"] = new JsonArray(template) });
                    return;
                }
                case ("GET", _) when rest.Contains('('):
                    await Json(context, 200, store.Get(rest, expand));
                    return;
                case ("GET", _):
                {
                    string? criteria = query["criteries"], ids = query["ids"], top = query["$top"];
                    var found = store.Find(rest,
                        criteria == null ? null : JsonNode.Parse(criteria)!.AsObject(),
                        ids?.Split(',').Select(id => id.Trim().Trim('\'')).ToArray(),
                        top == null ? null : int.Parse(top),
                        expand);
                    await Json(context, 200, new JsonObject { ["value"] = found });
                    return;
                }
            }
            throw new ApiError(404, $"Операция {context.Request.Method} {rest} не поддерживается");
        }

        private static JsonObject Error(string message) =>
            new() { ["odata.error"] = new JsonObject { ["message"] = new JsonObject { ["value"] = message } } };

        private static Task Json(HttpContext context, int status, JsonNode? body) =>
            Write(context, status, body?.ToJsonString() ?? "null", "application/json; charset=utf-8");

        private static async Task Bytes(HttpContext context, byte[]? content)
        {
            if (content == null) throw new ApiError(404, "Файл не найден");
            context.Response.ContentType = "application/octet-stream";
            await context.Response.Body.WriteAsync(content);
        }

        private static async Task Write(HttpContext context, int status, string text, string contentType)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            await context.Response.WriteAsync(text);
        }
    }
}
