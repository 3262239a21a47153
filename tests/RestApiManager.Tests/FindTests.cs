/*
 * Checks the query side of the client: criteria search with an optional expand list and row cap,
 * lookup by a list of keys, single-key reads with and without expansion, and reading a child list
 * directly. Documents get unique annotations, so records left by other tests in the shared server
 * never match the criteria. Failure paths are covered too. A missing key gives a 404 naming the
 * entity. A host that drops the connection yields an answer holding the HttpRequestException
 * instead of throwing.
 */
using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Interfaces;

using Microsoft.AspNetCore.Builder;

using Xunit;

namespace RestApiManager.Tests;

public sealed class FindTests(ServerFixture server) : ServerTests(server)
{
    [Fact]
    public async Task FindAsync_FiltersByCriteriaCapsWithTopAndExpandsLists()
    {
        IRestApiManager api = await SignedInAsync();
        // The GUID keeps the annotation unique in the shared store. The embedded quotes and
        // backslash check that the criteria value is escaped when sent and still matches the
        // stored text exactly.
        string annotat = Guid.NewGuid().ToString("N") + " \"quoted\" C:\\dir";
        await CreateDocAsync(api, annotat, new REF_FILE { NAME = "a.txt" });
        await CreateDocAsync(api, annotat, new REF_FILE { NAME = "b.txt" });
        await CreateDocAsync(api, "other");
        Dictionary<string, string> criteria = new() { { "ANNOTAT", annotat } };

        IEntitiesRequestAnswer<DOC_RC> all = await api.FindAsync<DOC_RC>(criteria);
        // top: 1 must keep only the first of the two matches, and the expand must attach that
        // document's single file; a.txt shows the first-created document is the one returned.
        IEntitiesRequestAnswer<DOC_RC> first = await api.FindAsync<DOC_RC>(criteria, ["REF_FILE_List"], top: 1);

        Assert.True(all.Success, all.ErrorMessage);
        Assert.Equal(2, all.Entities.Count());
        // Without an expand list the child list stays null, not empty.
        Assert.All(all.Entities, doc => Assert.Null(doc.REF_FILE_List));
        DOC_RC doc = Assert.Single(first.Entities);
        Assert.Equal(annotat, doc.ANNOTAT);
        Assert.Equal("a.txt", doc.REF_FILE_List.Single().NAME);
        Assert.Equal(doc.ISN_DOC, doc.REF_FILE_List.Single().ISN_REF_DOC);
        // With no criteria every record of the type comes back; the store is expected to hold
        // exactly one USERDEP.
        Assert.Equal("0.1.", (await api.FindAsync<USERDEP>()).Entities.Single().DUE);
    }

    [Fact]
    public async Task FindByIdentifiersAsync_ReturnsListedRecordsAndRefusesMixedIdentifiers()
    {
        IRestApiManager api = await SignedInAsync();
        long first = await CreateDocAsync(api, "by ids 1");
        long second = await CreateDocAsync(api, "by ids 2");
        await CreateDocAsync(api, "by ids 3");

        IEntitiesRequestAnswer<DOC_RC> found = await api.FindByIdentifiersAsync<DOC_RC>([first, second]);
        // Mixing a numeric key with a DUE string is refused with a fixed message, in line with
        // GenerateIdentifiersString giving null for mixed types.
        IEntitiesRequestAnswer<DOC_RC> mixed = await api.FindByIdentifiersAsync<DOC_RC>([first, "0.1."]);

        Assert.True(found.Success, found.ErrorMessage);
        // Both sides are sorted, so only membership is checked, not the order of returned records.
        Assert.Equal(new[] { first, second }, found.Entities.Select(doc => doc.ISN_DOC).OrderBy(id => id));
        Assert.Equal("Не верный список идентификаторов", mixed.ErrorMessage);
    }

    [Fact]
    public async Task GetByIdentifierAsync_ReadsOneRecordAndReportsMissingKey()
    {
        IRestApiManager api = await SignedInAsync();
        long isnDoc = await CreateDocAsync(api, "by key", new REF_FILE { NAME = "k.txt" });

        IEntitiesRequestAnswer<DOC_RC> found = await api.GetByIdentifierAsync<DOC_RC>(isnDoc, ["REF_FILE_List"]);
        IEntitiesRequestAnswer<DOCGROUP_CL> group = await api.GetByIdentifierAsync<DOCGROUP_CL>(DocGroup, ["DOC_DEFAULT_VALUE_List"]);
        IEntitiesRequestAnswer<DOC_RC> missing = await api.GetByIdentifierAsync<DOC_RC>(999999L);
        // await using stops the extra host when the test ends, even if an assertion fails.
        await using WebApplication odataOnly = await ODataOnlyHostAsync();
        // This client never signs in. Its read reaches the extra host, the host aborts the
        // connection, and the failure arrives as the answer's Exception.
        IEntitiesRequestAnswer<DOC_RC> dropped = await Connect(ApiType.OData, odataOnly.Urls.First()).GetByIdentifierAsync<DOC_RC>(isnDoc);

        Assert.Equal("by key", found.Entities.Single().ANNOTAT);
        Assert.Equal("k.txt", found.Entities.Single().REF_FILE_List.Single().NAME);
        Assert.Equal("CONSISTS", group.Entities.Single().DOC_DEFAULT_VALUE_List.Single().DEFAULT_ID);
        Assert.False(missing.Success);
        Assert.Equal(System.Net.HttpStatusCode.NotFound, missing.StatusCode);
        // The error message must name the entity and key in OData form.
        Assert.Contains("DOC_RC(999999)", missing.ErrorMessage);
        Assert.False(dropped.Success);
        Assert.IsType<HttpRequestException>(dropped.Exception);
    }

    [Fact]
    public async Task GetExpandAsync_ReadsChildListOfRecord()
    {
        IRestApiManager api = await SignedInAsync();
        long isnDoc = await CreateDocAsync(api, "expand", new REF_FILE { NAME = "1.txt" }, new REF_FILE { NAME = "2.txt" });

        // The first type argument is the parent read by key, the second the child type whose list
        // is returned.
        IEntitiesRequestAnswer<REF_FILE> files = await api.GetExpandAsync<DOC_RC, REF_FILE>(isnDoc);

        Assert.True(files.Success, files.ErrorMessage);
        Assert.Equal(new[] { "1.txt", "2.txt" }, files.Entities.Select(file => file.NAME));
        Assert.All(files.Entities, file => Assert.Equal(isnDoc, file.ISN_REF_DOC));
    }
}
