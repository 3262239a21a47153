/*
 * Unit tests for PackageCommandBuilder that parse the built body as a JSON array of commands, each
 * with method, url and optional data. Entities built from a BaseEntity dictionary act as records
 * already loaded, so their fields count as unchanged. Entities set through properties count as
 * new. The tests rely on that split: creation sends the fields that were set, and merging sends
 * only changed ones.
 */
using System.Text.Json.Nodes;

using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Builders;
using BIT.DELO.RestApiManager.Models;

using Xunit;

namespace RestApiManager.Tests;

public sealed class PackageCommandBuilderTests
{
    /// <summary>
    /// ISN_DOC 5 is the key that appears as DOC_RC(5) in the urls below.
    /// </summary>
    private static DOC_RC LoadedDoc() =>
        new(new BaseEntity(new Dictionary<string, object> { { "ISN_DOC", 5L }, { "ANNOTAT", "a" }, { "CONSISTS", "c" } }));

    private static REF_FILE LoadedFile() =>
        new(new BaseEntity(new Dictionary<string, object> { { "ISN_REF_FILE", 7L }, { "NAME", "old" }, { "ISN_REF_DOC", 5L } }));

    /// <summary>
    /// Array items follow the order of the builder calls, which the index-based asserts depend on.
    /// </summary>
    private static JsonArray Commands(PackageCommandBuilder builder) =>
        JsonNode.Parse(builder.Build().ReadAsStringAsync().Result)!.AsArray();

    [Fact]
    public void CreateCommand_PostsLastEntityOfChainUnderItsParentsKeys()
    {
        // The EDS child list is filled to show that nested lists stay out of the POST data, which
        // holds only NAME.
        REF_FILE file = new() { NAME = "f" };
        file.REF_FILE_EDS_List = new BaseEntityList<REF_FILE_EDS> { new() };
        DEPARTMENT department = new(new BaseEntity(new Dictionary<string, object> { { "DUE", "0.1." } }));

        // A chain addresses its last entity under the keys of those before it: [doc(5), file]
        // posts to DOC_RC(5)/REF_FILE_List. A lone new entity posts to its own set, and the string
        // overload quotes a DUE key.
        JsonArray commands = Commands(new PackageCommandBuilder()
            .CreateCommand([LoadedDoc(), file])
            .CreateCommand([new DOC_RC { ANNOTAT = "root" }])
            .CreateCommand("DEPARTMENT", department.DUE, "CONTACT_List", new Dictionary<string, object?> { { "DUTY", "d" } }));

        Assert.Equal("POST", (string)commands[0]!["method"]!);
        Assert.Equal("DOC_RC(5)/REF_FILE_List", (string)commands[0]!["url"]!);
        Assert.Equal("""{"NAME":"f"}""", commands[0]!["data"]!.ToJsonString());
        Assert.Equal("DOC_RC", (string)commands[1]!["url"]!);
        Assert.Equal("DEPARTMENT('0.1.')/CONTACT_List", (string)commands[2]!["url"]!);
        Assert.Equal("d", (string)commands[2]!["data"]!["DUTY"]!);
    }

    [Fact]
    public void MergeCommand_SendsOnlyChangedFieldsAndNothingWithoutChanges()
    {
        DOC_RC unchanged = LoadedDoc();
        DOC_RC changed = LoadedDoc();
        changed.ANNOTAT = "b";

        // The unchanged document yields no command at all, so the array holds only the changed
        // one.
        JsonArray commands = Commands(new PackageCommandBuilder().MergeCommand([unchanged]).MergeCommand([changed]));

        JsonNode command = Assert.Single(commands)!;
        Assert.Equal("MERGE", (string)command["method"]!);
        Assert.Equal("DOC_RC(5)", (string)command["url"]!);
        Assert.Equal("""{"ANNOTAT":"b"}""", command["data"]!.ToJsonString());
    }

    [Fact]
    public void MergeCommand_ListTargetSendsIdentifierFirst()
    {
        // Merging a list member puts its key in the url and also first in data, ahead of the
        // changed NAME.
        REF_FILE file = LoadedFile();
        file.NAME = "new";

        JsonNode command = Commands(new PackageCommandBuilder().MergeCommand([LoadedDoc(), file])).Single()!;

        Assert.Equal("DOC_RC(5)/REF_FILE_List(7)", (string)command["url"]!);
        Assert.Equal("""{"ISN_REF_FILE":7,"NAME":"new"}""", command["data"]!.ToJsonString());
    }

    [Fact]
    public void DeleteAndFdulzCommands_AddressRecordsByQuotedOrPlainKeys()
    {
        // Deletes and the two content-binding calls carry no data. String keys are quoted, and the
        // numeric and file-name arguments go into the query string with the file name quoted.
        JsonArray commands = Commands(new PackageCommandBuilder()
            .DeleteCommand(LoadedDoc())
            .DeleteCommand(LoadedDoc(), LoadedFile())
            .DeleteCommand("DEPARTMENT", "0.1.")
            .SetFdulzContentsCommand(-19998L, "a.txt")
            .SetFdulzEdsContentsCommand(-19997L, "a.sig"));

        Assert.Equal(new[] { "DELETE", "DELETE", "DELETE", "POST", "POST" }, commands.Select(c => (string)c!["method"]!));
        Assert.Equal(new[]
        {
            "DOC_RC(5)", "DOC_RC(5)/REF_FILE_List(7)", "DEPARTMENT('0.1.')",
            "REF_FILE_SetFdulzContents?tf=-19998&sf='a.txt'", "REF_FILE_EDS_SetFdulzContents?tf=-19997&sf='a.sig'"
        }, commands.Select(c => (string)c!["url"]!));
        Assert.All(commands, c => Assert.Null(c!["data"]));
    }
}
