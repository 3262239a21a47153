/*
 * Unit tests for the static parameter and URL helpers, run without a server. They pin the exact
 * strings the client builds for identifier lists, criteria JSON, expand lists and query URLs, and
 * the cases where a builder returns null instead of a string.
 */
using BIT.DELO.RestApiManager.Helpers;

using Xunit;

namespace RestApiManager.Tests;

public sealed class HelperTests
{
    [Fact]
    public void GenerateIdentifiersString_QuotesStringsAndRefusesOtherOrMixedTypes()
    {
        // Only long and string keys are accepted: longs join bare and strings are single-quoted.
        // An int, a null element, a mix of both types or an empty array all give null.
        Assert.Equal("1,2", ParametersHelper.GenerateIdentifiersString(new object[] { 1L, 2L }));
        Assert.Equal("'0.1.','0.2.'", ParametersHelper.GenerateIdentifiersString(new object[] { "0.1.", "0.2." }));
        Assert.Equal("5", ((object)5L).GenerateIdentifiersString());
        Assert.Null(ParametersHelper.GenerateIdentifiersString(new object[] { 1L, "0.1." }));
        Assert.Null(ParametersHelper.GenerateIdentifiersString(new object[] { 1 }));
        Assert.Null(ParametersHelper.GenerateIdentifiersString(new object[] { 1L, null! }));
        Assert.Null(ParametersHelper.GenerateIdentifiersString(Array.Empty<object>()));
    }

    [Fact]
    public void GenerateCriteriaString_DropsBlankKeysAndGivesNullWhenNothingRemains()
    {
        // Keys that are blank after trimming are dropped. Values are kept as given, spaces
        // included, and their quotes are escaped in the JSON.
        Assert.Equal("""{"A":"1","B":" =\"x\" "}""",
            ParametersHelper.GenerateCriteriaString(new Dictionary<string, string> { { "A", "1" }, { " ", "2" }, { "B", " =\"x\" " } }));
        Assert.Null(ParametersHelper.GenerateCriteriaString(new Dictionary<string, string> { { "", "1" } }));
        Assert.Null(ParametersHelper.GenerateCriteriaString(null!));
    }

    [Fact]
    public void GenerateExpandString_SkipsBlankNamesAndGivesNullWhenAllBlank()
    {
        // A dotted path stays one entry, blank names are skipped, and an all-blank or empty list
        // gives null rather than an empty string.
        Assert.Equal("A_List,B_List.C_List", ParametersHelper.GenerateExpandString(["A_List", " ", "B_List.C_List"]));
        Assert.Null(ParametersHelper.GenerateExpandString([" ", ""]));
        Assert.Null(ParametersHelper.GenerateExpandString([]));
    }

    [Fact]
    public void DueHelper_TellsPermanentFromTemporaryDue()
    {
        // A trailing dot is required. 0.a. is refused while 0.1AB. passes. A -19999 part makes the
        // value temporary rather than permanent, but a four-digit -1999 part does not count.
        Assert.True("0.1.".IsDue());
        Assert.True("0.1AB.".IsDue());
        Assert.False("0.1".IsDue());
        Assert.False("0.a.".IsDue());
        Assert.False("0.1.-19999".IsDue());

        Assert.True("0.1.-19999".IsTemporaryDue());
        Assert.True("0.1.-19999.-19998.".IsTemporaryDue());
        Assert.False("0.1.".IsTemporaryDue());
        Assert.False("-19999".IsTemporaryDue());
        Assert.False("0.1.-1999".IsTemporaryDue());
    }

    [Fact]
    public void MakeUrl_EncodesParametersAndDropsBlankPairs()
    {
        // The host's trailing backslash and the path's slashes are trimmed. Values are
        // form-encoded, space to + and quote to %27, and pairs with a blank key or value are
        // dropped.
        Assert.Equal("http://h/api/X?a=1+2&b=%27q%27",
            UrlHelper.MakeUrl("http://h\\", "/api/X/", new Dictionary<string, string> { { "a", "1 2" }, { "b", "'q'" }, { "c", " " } }));
        Assert.Equal("http://h/api/X", UrlHelper.MakeUrl("http://h", "api/X", new Dictionary<string, string> { { "", "1" } }));
    }
}
