/*
 * Covers server-built templates and the event feed limits. Each test signs in and asks for a
 * prefilled record or a limit value. It then checks the fields that the group defaults and the
 * inputs put there. The event test creates a document between reads to see which limit moves.
 */
using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Interfaces;

using Xunit;

namespace RestApiManager.Tests;

public sealed class ServiceTests(ServerFixture server) : ServerTests(server)
{
    [Fact]
    public async Task GetTemplate_BuildsNamedOperationFromQuery()
    {
        IRestApiManager api = await SignedInAsync();

        // regParams is sent as a single-quoted JSON string. Its month-first DOC_DATE must come
        // back as a PRJ_DATE of 2 January 2026.
        IEntitiesRequestAnswer<PRJ_RC> answer = await api.GetTemplate<PRJ_RC>("API_Build_PRJ_RC",
            new Dictionary<string, string> { { "regParams", "'{\"DUE_DOCGROUP\":\"0.1.\",\"DOC_DATE\":\"01/02/2026 00:00:00\"}'" } });

        Assert.True(answer.Success, answer.ErrorMessage);
        Assert.Equal(new DateTime(2026, 1, 2), answer.Entities.Single().PRJ_DATE);
    }

    [Fact]
    public async Task GetRcTemplate_CarriesGroupDefaultsDateAndCard()
    {
        IRestApiManager api = await SignedInAsync();
        // The time part checks that DOC_DATE keeps only the date.
        DateTime date = new(2026, 12, 13, 15, 30, 0);

        IEntitiesRequestAnswer<DOC_RC> answer = await api.GetRcTemplate(DocGroup, date, "0.2.");
        // An unknown group must fail with its key in the message.
        IEntitiesRequestAnswer<DOC_RC> unknown = await api.GetRcTemplate("9.9.", date, "0.2.");

        DOC_RC doc = answer.Entities.Single();
        Assert.Equal(DocGroup, doc.DUE_DOCGROUP);
        Assert.Equal(date.Date, doc.DOC_DATE);
        Assert.Equal("0.2.", doc.DUE_CARD_REG);
        Assert.Equal("1 л.", doc.CONSISTS);
        Assert.False(unknown.Success);
        Assert.Contains("9.9.", unknown.ErrorMessage);
    }

    [Fact]
    public async Task GetPrjRcTemplate_CarriesGroupDefaultsAndDate()
    {
        IRestApiManager api = await SignedInAsync(ApiType.OData);

        IEntitiesRequestAnswer<PRJ_RC> answer = await api.GetPrjRcTemplate(DocGroup, new DateTime(2026, 3, 4));

        PRJ_RC prj = answer.Entities.Single();
        Assert.Equal(DocGroup, prj.DUE_DOCGROUP);
        Assert.Equal(new DateTime(2026, 3, 4), prj.PRJ_DATE);
        Assert.Equal("2 л.", prj.CONSISTS);
    }

    [Fact]
    public async Task GetEventFeedLimitIsl_UpperIsFirstEventLowerIsLast()
    {
        IRestApiManager api = await SignedInAsync();
        await CreateDocAsync(api, "event");
        // Both limits are read before the second document exists. Afterwards Upper must stay the
        // same and Lower must grow by one, so Lower tracks the newest event, here a DOC_RC.
        IEntityRequestAnswer<long?> upper = await api.GetEventFeedLimitIsl(EventLimitType.Upper);
        IEntityRequestAnswer<long?> lower = await api.GetEventFeedLimitIsl(EventLimitType.Lower);

        await CreateDocAsync(api, "next event");

        Assert.True(upper.Success, upper.ErrorMessage);
        Assert.True(upper.Entity <= lower.Entity);
        Assert.Equal(upper.Entity, (await api.GetEventFeedLimitIsl(EventLimitType.Upper)).Entity);
        Assert.Equal(lower.Entity + 1, (await api.GetEventFeedLimitIsl(EventLimitType.Lower)).Entity);
        Assert.StartsWith("DOC_RC(", (await api.FindByIdentifiersAsync<EVNT_FEED>([lower.Entity + 1])).Entities.Single().OBJECT_ID);
    }
}
