/*
 * Covers the session life cycle for both API types: sign-in, refusal, sign-out, renewal and a
 * session ended by the server. Tests record every state reported through SessionStateChanged. They
 * also check SessionIsActive and UserId after each step, so the client's view must follow each
 * change. A server-side end is triggered through the fixture's store. The OData-only host shows
 * that renewal succeeds against a host that answers only the sign-in path.
 */
using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Interfaces;

using Microsoft.AspNetCore.Builder;

using Xunit;

namespace RestApiManager.Tests;

public sealed class SessionTests(ServerFixture server) : ServerTests(server)
{
    [Fact]
    public async Task SessionOpen_Rest_TakesUserFromServerAndReportsActiveSession()
    {
        IRestApiManager api = Connect(ApiType.Rest);
        List<bool> states = new();
        // The handler is attached before sign-in, so the last recorded state is the one sign-in
        // reports.
        api.SessionStateChanged += (_, e) => states.Add(e.SessionActive);

        IRequestAnswer answer = await api.SessionOpenAsync(Login, Password);

        Assert.True(answer.Success, answer.ErrorMessage);
        Assert.True(api.SessionIsActive);
        Assert.Equal(SeedUserId, api.UserId);
        Assert.True(states.Last());
    }

    [Fact]
    public async Task SessionOpen_OData_TakesUserFromServerAndKeepsSessionCookie()
    {
        IRestApiManager api = Connect(ApiType.OData);

        IRequestAnswer answer = await api.SessionOpenAsync(Login, Password);

        Assert.True(answer.Success, answer.ErrorMessage);
        Assert.Equal(SeedUserId, api.UserId);
        // This read after sign-in is what shows the session cookie is kept for later requests.
        IEntitiesRequestAnswer<USER_CL> users = await api.FindByIdentifiersAsync<USER_CL>([SeedUserId]);
        Assert.True(users.Success, users.ErrorMessage);
        Assert.Equal("demo", users.Entities.Single().CLASSIF_NAME);
    }

    [Fact]
    public async Task SessionOpen_Refused_LeavesSessionClosed()
    {
        IRestApiManager rest = Connect(ApiType.Rest);
        IRestApiManager odata = Connect(ApiType.OData);

        IRequestAnswer wrongRest = await rest.SessionOpenAsync(Login, "wrong");
        IRequestAnswer wrongOData = await odata.SessionOpenAsync(Login, "wrong");
        // A blank login gives a fixed message instead of a server answer.
        IRequestAnswer emptyLogin = await rest.SessionOpenAsync(" ", Password);

        Assert.False(wrongRest.Success);
        Assert.Equal(System.Net.HttpStatusCode.Unauthorized, wrongRest.StatusCode);
        Assert.False(wrongOData.Success);
        Assert.Contains("Неверное имя пользователя или пароль", wrongOData.ErrorMessage);
        Assert.Equal("Логин пользователя не может быть пустым.", emptyLogin.ErrorMessage);
        // After a refusal no session is active and no user id is set.
        Assert.False(rest.SessionIsActive);
        Assert.Null(odata.UserId);
    }

    [Fact]
    public async Task SessionClose_EndsSessionOnServer()
    {
        IRestApiManager api = await SignedInAsync();
        List<bool> states = new();
        // Attached after sign-in, so the single recorded state comes from closing.
        api.SessionStateChanged += (_, e) => states.Add(e.SessionActive);

        IRequestAnswer answer = await api.SessionCloseAsync();

        Assert.True(answer.Success, answer.ErrorMessage);
        Assert.False(api.SessionIsActive);
        Assert.Null(api.UserId);
        Assert.False(states.Single());
        // A query after closing must fail, showing the session also ended on the server.
        Assert.False((await api.FindAsync<USER_CL>()).Success);
    }

    [Fact]
    public async Task SessionUpdate_RenewsOpenSessionAndRefusesWithoutOne()
    {
        IRestApiManager api = await SignedInAsync(ApiType.OData);
        // This client never signed in, so it has no connection data to renew from.
        IRestApiManager closed = Connect();
        await using WebApplication odataOnly = await ODataOnlyHostAsync();
        IRestApiManager odataHost = Connect(ApiType.OData, odataOnly.Urls.First());
        Assert.True((await odataHost.SessionOpenAsync(Login, Password)).Success);

        IRequestAnswer renewed = await api.SessionUpdateAsync();
        IRequestAnswer refused = await closed.SessionUpdateAsync();
        IRequestAnswer renewedOnHost = await odataHost.SessionUpdateAsync();

        Assert.True(renewed.Success, renewed.ErrorMessage);
        Assert.True(api.SessionIsActive);
        Assert.True(renewedOnHost.Success, renewedOnHost.ErrorMessage);
        Assert.True(odataHost.SessionIsActive);
        Assert.True((await api.FindAsync<USER_CL>()).Success);
        Assert.Equal("Ошибка обновления сессии. Нет данных подключения.", refused.ErrorMessage);
    }

    [Fact]
    public async Task SessionEndedByServer_ReportsInactiveStateAndErrorAnswer()
    {
        IRestApiManager api = await SignedInAsync();
        List<bool> states = new();
        api.SessionStateChanged += (_, e) => states.Add(e.SessionActive);

        // Ends every session in the server's store. The next query must turn that into a failed
        // answer, a single inactive event and a cleared user id.
        Server.Store.EndSessions();
        IEntitiesRequestAnswer<USER_CL> answer = await api.FindAsync<USER_CL>();

        Assert.False(answer.Success);
        Assert.Contains("Сессия завершена", answer.ErrorMessage);
        Assert.False(states.Single());
        Assert.False(api.SessionIsActive);
        Assert.Null(api.UserId);
    }
}
