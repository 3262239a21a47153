// Короткий пример вызывающей программы: регистрирует сервисы библиотеки, открывает сессию,
// создаёт РК с файлом, находит её, читает файл, изменяет, удаляет и закрывает сессию.
// Запуск (при работающем stubs/ApiServer): dotnet run --project examples/Example [-- http://127.0.0.1:5080]
using System.Text;

using BIT.DELO.RestApiManager;
using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;

using Microsoft.Extensions.DependencyInjection;

// The first command-line argument overrides the server address; with no arguments, the local
// default is used.
string hostUrl = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";

ServiceCollection services = new();
// The options callback ignores its first argument and sets only the host URL and the API type.
services.AddDeloRestApi((_, options) =>
{
    options.HostUrl = hostUrl;
    options.ApiType = ApiType.Rest;
});
using ServiceProvider provider = services.BuildServiceProvider();
using IServiceScope scope = provider.CreateScope();
// The manager is resolved from a scope, so it lives until the using declarations dispose the scope
// and provider at the end of the program.
IRestApiManager api = scope.ServiceProvider.GetRequiredService<IRestApiManager>();

// Print only reports each answer; no step stops on Success=false.
void Print(string step, IRequestAnswer answer) => Console.WriteLine($"{step}: Success={answer.Success} ErrorMessage={answer.ErrorMessage}");

Print("SessionOpen", await api.SessionOpenAsync("demo", "demo-password"));

// upload.Value holds the server-side name of the uploaded bytes, which the new REF_FILE refers to
// through FdulzFileName below.
var upload = await api.UploadFileAsync("hello.txt", Encoding.UTF8.GetBytes("Привет из примера"));
Print("UploadFile", upload);

var template = await api.GetRcTemplate("0.1.", DateTime.Today, "0.1.");
Print("GetRcTemplate", template);
DOC_RC doc = template.Entities.First();
doc.ANNOTAT = "Документ из примера";
doc.REF_FILE_List = new BaseEntityList<REF_FILE> { new() { NAME = "hello.txt", FdulzFileName = upload.Value } };

var created = await api.CreateAsync(doc);
Print("Create", created);
// The Id of the first command result is unboxed to long; a boxed value of any other type throws
// InvalidCastException.
long isnDoc = (long)created.Items.First().Data.Id;

// Expanding REF_FILE_List makes the returned card carry its files; Single then throws unless
// exactly one card matches.
var found = await api.FindAsync<DOC_RC>(new Dictionary<string, string> { { "ISN_DOC", isnDoc.ToString() } }, new[] { "REF_FILE_List" });
Print("Find", found);
DOC_RC stored = found.Entities.Single();

var file = await api.GetFileAsync(stored.REF_FILE_List.Single().ISN_REF_FILE);
Print("GetFile", file);
Console.WriteLine($"File text: {Encoding.UTF8.GetString(file.FileContent)}");

stored.ANNOTAT = "Изменено примером";
Print("Update", await api.UpdateAsync(stored));
Print("Delete", await api.DeleteAsync(stored));
Print("SessionClose", await api.SessionCloseAsync());
