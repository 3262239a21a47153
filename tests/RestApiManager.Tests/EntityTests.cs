/*
 * These unit tests check the change-tracking model without a server. BaseEntity keeps loaded
 * values in BaseFields and edits in ChangedFields until ApplyChanges or RevertChanges.
 * BaseEntityList records added and removed items, and typed entities such as DOC_RC pass apply and
 * revert on into their child lists. The last tests cover parsing JSON into entities and the rules
 * for setting an entity's own key and its parent key.
 */
using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Models;

using Newtonsoft.Json.Linq;

using Xunit;

namespace RestApiManager.Tests;

public sealed class EntityTests
{
    /// <summary>
    /// Builds an untyped entity with only NAME as a loaded value, so it starts with no changes.
    /// </summary>
    private static BaseEntity Record(string name) => new(new Dictionary<string, object> { { "NAME", name } });

    [Fact]
    public void BaseEntity_KeepsChangesApartUntilAppliedOrReverted()
    {
        BaseEntity entity = new(new Dictionary<string, object> { { "A", 1L }, { "B", 2L } });
        entity["A"] = 10L;
        entity["C"] = 3L;

        Assert.Equal(10L, entity["A"]);
        // Reading a field that was never loaded or set gives null instead of throwing.
        Assert.Null(entity["missing"]);
        Assert.Equal(new[] { "A", "C" }, entity.ChangedFields.Keys.OrderBy(k => k));
        // Fields merges loaded values with edits, and the edit wins: A is 10, not 1.
        Assert.Equal(new Dictionary<string, object> { { "A", 10L }, { "B", 2L }, { "C", 3L } }, entity.Fields);

        // Reverting clears every edit, so A returns to 1 and the added C disappears.
        entity.RevertChanges();
        Assert.Equal(1L, entity["A"]);
        Assert.Null(entity["C"]);

        entity["B"] = 20L;
        // Applying moves the edit into BaseFields and empties ChangedFields.
        entity.ApplyChanges();
        Assert.Empty(entity.ChangedFields);
        Assert.Equal(20L, entity.BaseFields["B"]);
    }

    [Fact]
    public void BaseEntityList_TracksNewAndDeletedItemsUntilApplied()
    {
        BaseEntity kept = Record("kept"), removed = Record("removed");
        BaseEntityList<REF_FILE> list = new(new List<BaseEntity> { kept, removed });
        REF_FILE added = new() { NAME = "added" };
        list.RemoveAt(1);
        list.Add(added);
        // The typed item wraps the same BaseEntity that was passed in, so this edit shows up later
        // on kept itself.
        list[0].NAME = "edited";

        Assert.Equal(new BaseEntity[] { added }, list.NewItems);
        // Only the removed loaded item is listed for deletion, and only the newly added one as
        // new.
        Assert.Equal(new[] { removed }, list.DeleteItems);

        list.ApplyChanges();
        Assert.Empty(list.NewItems);
        Assert.Empty(list.DeleteItems);
        Assert.Equal("edited", kept["NAME"]);
        Assert.Equal("added", added.BaseFields["NAME"]);
    }

    [Fact]
    public void BaseEntityList_RevertDropsAddedItemsAndEditsButNotRemovals()
    {
        BaseEntity kept = Record("kept"), removed = Record("removed");
        BaseEntityList<REF_FILE> list = new(new List<BaseEntity> { kept, removed });
        list.Remove(list[1]);
        list.Add(new REF_FILE());
        list[0].NAME = "edited";

        // Revert drops the added item and the edit but does not restore the removed item, which
        // stays in DeleteItems.
        list.RevertChanges();

        Assert.Equal("kept", Assert.Single(list).NAME);
        Assert.Equal(new[] { removed }, list.DeleteItems);
    }

    [Fact]
    public void BaseApiEntity_ApplyAndRevertReachChildLists()
    {
        DOC_RC doc = new(new BaseEntity(new Dictionary<string, object>
        {
            { "ANNOTAT", "a" }, { "REF_FILE_List", new List<BaseEntity> { Record("f") } }
        }));
        doc.ANNOTAT = "b";
        doc.REF_FILE_List[0].NAME = "g";
        // This apply makes "b" and "g" the baseline, so the later revert returns to them rather
        // than to "a" and "f".
        doc.ApplyChanges();
        doc.ANNOTAT = "c";
        doc.REF_FILE_List[0].NAME = "h";
        doc.REF_FILE_List.Add(new REF_FILE());

        doc.RevertChanges();

        Assert.Equal("b", doc.ANNOTAT);
        Assert.Equal("g", Assert.Single(doc.REF_FILE_List).NAME);
        // Once set, a child-list property cannot be replaced, and the attempt throws exactly
        // Exception.
        Assert.Throws<Exception>(() => doc.REF_FILE_List = new BaseEntityList<REF_FILE>());
    }

    [Fact]
    public void Parse_MakesChildListsOfObjectArraysAndKeepsPlainArrays()
    {
        // The "odata.id" key is dropped. Arrays of plain values and arrays of arrays stay JArray,
        // and only an array of objects becomes a List<BaseEntity> of children.
        BaseEntity parsed = BaseEntity.Parse<BaseEntity>(JObject.Parse(
            """{"odata.id":"x","CODES":["a",1],"GRID":[[1]],"REF_FILE_List":[{"NAME":"f"}]}"""));

        Assert.Null(parsed["odata.id"]);
        Assert.Equal(new JToken[] { "a", 1 }, (JArray)parsed["CODES"], JToken.EqualityComparer);
        Assert.IsType<JArray>(parsed["GRID"]);
        Assert.Equal("f", Assert.Single((List<BaseEntity>)parsed["REF_FILE_List"])["NAME"]);
    }

    [Fact]
    public void SetIdentifier_AcceptsLongOrTemporaryTextForLongKeysAndOnlyTextForDueKeys()
    {
        DOC_RC doc = new();
        doc.SetIdentifier(-19999L);
        Assert.Equal(-19999L, doc.ISN_DOC);
        // Text with a temporary suffix is parsed to the long key: "x-19998" gives -19998.
        doc.SetIdentifier("x-19998");
        Assert.Equal(-19998L, doc.GetIdentifierValue());
        doc.SetIdentifier("not temporary");
        // Text that is not a temporary key is stored as it is, without parsing.
        Assert.Equal("not temporary", doc["ISN_DOC"]);

        DEPARTMENT department = new();
        department.SetIdentifier("0.1.-19999");
        Assert.Equal("0.1.-19999", department.DUE);
        // A DUE key accepts only text, and a long key rejects an int such as 5, so the value type
        // must match exactly.
        Assert.ThrowsAny<Exception>(() => department.SetIdentifier(5L));
        Assert.ThrowsAny<Exception>(() => doc.SetIdentifier(5));
    }

    [Fact]
    public void SetParentIdentifier_NeedsExactTypeAndSkipsEntitiesWithoutParentKey()
    {
        REF_FILE file = new();
        // REF_FILE's parent key is ISN_REF_DOC and takes a long. CONTACT's parent key is its DUE
        // and takes text.
        file.SetParentIdentifier(-19999L);
        Assert.Equal(-19999L, file.ISN_REF_DOC);
        Assert.ThrowsAny<Exception>(() => file.SetParentIdentifier("0.1."));

        CONTACT contact = new();
        contact.SetParentIdentifier("0.1.");
        Assert.Equal("0.1.", contact.DUE);
        Assert.ThrowsAny<Exception>(() => contact.SetParentIdentifier(5L));

        USER_CABINET cabinet = new();
        // USER_CABINET has no parent key, so the call is ignored and records no change.
        cabinet.SetParentIdentifier("ignored");
        Assert.Empty(cabinet.ChangedFields);
    }

    [Fact]
    public void IdentifierNeedParentIdentifier_FollowsKeyFlagsAndNullableEntities()
    {
        Assert.True(new USER_CABINET().IdentifierNeedParentIdentifier());
        Assert.True(new USER_TECH().IdentifierNeedParentIdentifier());
        Assert.True(new NTFY_USER_EMAIL().IdentifierNeedParentIdentifier());
        Assert.False(new DOC_RC().IdentifierNeedParentIdentifier());
        Assert.False(new REF_FILE().IdentifierNeedParentIdentifier());
        Assert.False(new CONTACT().IdentifierNeedParentIdentifier());
        // Setting IsNullable makes CONTACT need a parent identifier, which it does not by default.
        Assert.True(new CONTACT { IsNullable = true }.IdentifierNeedParentIdentifier());
    }
}
