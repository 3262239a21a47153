/*
 * ServerFixture starts one API server per test collection. ServerTests gives each test a freshly
 * configured client, plus helpers to sign in and to create or load documents. Every class in the
 * "server" collection shares that fixture, so tests see each other's records and must filter by
 * unique values. Each Connect call builds its own provider and scope, and the base class disposes
 * them in reverse order when the test ends.
 */
using ApiServer;

using BIT.DELO.RestApiManager;
using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;

using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

using Xunit;

namespace RestApiManager.Tests;

/// <summary>
/// Starts the stand-in server of stubs/ApiServer in-process on a free loopback port.
/// </summary>
public sealed class ServerFixture : IAsyncLifetime
{
    public WebApplication App { get; private set; } = null!;

    public string Url => App.Urls.First();

    /// <summary>
    /// Gives tests direct access to the server's state, for example to end all sessions.
    /// </summary>
    public ApiStore Store => App.Services.GetRequiredService<ApiStore>();

    public async Task InitializeAsync()
    {
        // Port 0 lets the OS pick a free port; Url reads the bound address from App.Urls once
        // StartAsync has run.
        App = ApiServerApp.Create(["--urls", "http://127.0.0.1:0"]);
        await App.StartAsync();
    }

    public async Task DisposeAsync() => await App.DisposeAsync();
}

/// <summary>
/// Tests in this collection share one ServerFixture, and xUnit does not run them in parallel with
/// each other.
/// </summary>
[CollectionDefinition("server")]
public sealed class ServerCollection : ICollectionFixture<ServerFixture>;

/// <summary>
/// Each job test takes IRestApiManager from a scope built with the library's own extension.
/// </summary>
[Collection("server")]
public abstract class ServerTests(ServerFixture server) : IDisposable
{
    /// <summary>
    /// The tests expect the server to accept these credentials, report SeedUserId as the user's id
    /// and know DocGroup as a document group.
    /// </summary>
    protected const string Login = "demo";
    protected const string Password = "demo-password";
    protected const long SeedUserId = 10;
    protected const string DocGroup = "0.1.";

    /// <summary>
    /// Holds the provider and scope of every Connect call until Dispose releases them.
    /// </summary>
    private readonly List<IDisposable> _owned = new();

    protected ServerFixture Server { get; } = server;

    protected IRestApiManager Connect(ApiType apiType = ApiType.Rest, string? hostUrl = null)
    {
        ServiceProvider provider = new ServiceCollection()
            .AddDeloRestApi((_, options) =>
            {
                // Without hostUrl the client targets the shared fixture.
                options.HostUrl = hostUrl ?? Server.Url;
                options.ApiType = apiType;
            })
            .BuildServiceProvider();
        // The client is resolved from a scope, so scoped registrations live until the test
        // disposes it.
        IServiceScope scope = provider.CreateScope();
        _owned.Add(provider);
        _owned.Add(scope);
        return scope.ServiceProvider.GetRequiredService<IRestApiManager>();
    }

    /// <summary>
    /// A host that serves the OData API alone: it answers the OData sign-in and drops every other
    /// connection, so the client sees a failed send with no content.
    /// </summary>
    protected static async Task<WebApplication> ODataOnlyHostAsync()
    {
        WebApplication app = WebApplication.Create(["--urls", "http://127.0.0.1:0"]);
        app.Run(async context =>
        {
            // Only the login path answers, with the seed user id, so OData sign-in succeeds while
            // any other request fails.
            if (context.Request.Path == "/identity/api/login")
                await context.Response.WriteAsync($"{{\"UserId\":\"{SeedUserId}\"}}");
            else
                context.Abort();
        });
        await app.StartAsync();
        return app;
    }

    protected async Task<IRestApiManager> SignedInAsync(ApiType apiType = ApiType.Rest)
    {
        IRestApiManager api = Connect(apiType);
        IRequestAnswer answer = await api.SessionOpenAsync(Login, Password);
        Assert.True(answer.Success, answer.ErrorMessage);
        return api;
    }

    /// <summary>
    /// Creates a DOC_RC from the group's template holding the given files; returns its ISN_DOC.
    /// </summary>
    protected static async Task<long> CreateDocAsync(IRestApiManager api, string annotat, params REF_FILE[] files)
    {
        // The template uses today's date, and the group key doubles as the registration card key.
        IEntitiesRequestAnswer<DOC_RC> template = await api.GetRcTemplate(DocGroup, DateTime.Today, DocGroup);
        DOC_RC doc = template.Entities.Single();
        doc.ANNOTAT = annotat;
        // The file list is set only when files are given, so a bare document is sent without one.
        if (files.Length > 0)
        {
            BaseEntityList<REF_FILE> list = new();
            list.AddRange(files);
            doc.REF_FILE_List = list;
        }
        IPackageCommandAnswer created = await api.CreateAsync(doc);
        Assert.True(created.Success, created.ErrorMessage);
        // The first answer item's Id is taken as the new ISN_DOC; the cast needs the server to
        // return it as a long.
        return (long)created.Items.First().Data.Id;
    }

    protected static async Task<DOC_RC> LoadDocAsync(IRestApiManager api, long isnDoc)
    {
        IEntitiesRequestAnswer<DOC_RC> found = await api.GetByIdentifierAsync<DOC_RC>(isnDoc, ["REF_FILE_List"]);
        Assert.True(found.Success, found.ErrorMessage);
        return found.Entities.Single();
    }

    public void Dispose()
    {
        // Reverse order disposes each scope before the provider that made it.
        for (int i = _owned.Count - 1; i >= 0; i--)
            _owned[i].Dispose();
    }
}
