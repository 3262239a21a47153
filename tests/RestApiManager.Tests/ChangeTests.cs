/*
 * These tests drive the create, update, delete and combined-package calls of IRestApiManager
 * against the server given by ServerFixture. Each test signs in, builds or loads records, sends
 * them, and then reads them back to check what was stored. Most records come from the
 * CreateDocAsync and LoadDocAsync helpers or from an RC template. Answers are checked for Success,
 * ErrorMessage and the per-command items, whose Data carries the temporary key sent (TempId) and
 * the key it became (Id).
 */
using System.Text;

using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Helpers;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;

using Xunit;

namespace RestApiManager.Tests;

public sealed class ChangeTests(ServerFixture server) : ServerTests(server)
{
    /// <summary>A REF_FILE that carries its own temporary key, as CreateRefFileAsync needs.</summary>
    private static REF_FILE TempKeyedFile(string name) =>
        new(new BaseEntity(new Dictionary<string, object> { { "ISN_REF_FILE", -10001L }, { "NAME", name } }));

    [Fact]
    public async Task CreateAsync_DocWithUploadedFile_ReadsBackRecordAndBytes()
    {
        IRestApiManager api = await SignedInAsync();
        byte[] bytes = Encoding.UTF8.GetBytes("содержимое файла");
        ISingleStringRequestAnswer upload = await api.UploadFileAsync("doc.txt", "text/plain", bytes);
        // Single() also asserts that the template call returns exactly one document for the group.
        DOC_RC doc = (await api.GetRcTemplate(DocGroup, DateTime.Today, DocGroup)).Entities.Single();
        doc.ANNOTAT = "created";
        // The file entry names the uploaded content by the name the upload answer returned in
        // Value, not by the local "doc.txt".
        doc.REF_FILE_List = new BaseEntityList<REF_FILE> { new() { NAME = "doc.txt", FdulzFileName = upload.Value } };

        IPackageCommandAnswer created = await api.CreateAsync(doc);

        Assert.True(created.Success, created.ErrorMessage);
        // One package yields three items here: the document gets temporary key -19999, its file
        // gets -19998, and the third item carries no temporary key.
        Assert.Equal(new object[] { -19999L, -19998L, null }, created.Items.Select(item => item.Data.TempId));
        // Data.Id of the first item is the key the document was stored under, used in place of its
        // temporary -19999.
        DOC_RC stored = await LoadDocAsync(api, (long)created.Items.First().Data.Id);
        Assert.Equal("created", stored.ANNOTAT);
        REF_FILE file = stored.REF_FILE_List.Single();
        // The stored file is linked to the stored document through ISN_REF_DOC, so the temporary
        // parent key was replaced by the real one.
        Assert.Equal(stored.ISN_DOC, file.ISN_REF_DOC);
        Assert.Equal(bytes, (await api.GetFileAsync(file.ISN_REF_FILE)).FileContent);
    }

    [Fact]
    public async Task CreateAsync_DueKeyedEntity_TakesDueUnderParentAndRefusesInvalidParent()
    {
        IRestApiManager api = await SignedInAsync();

        // DUE-keyed records are created under a parent DUE given as the second argument; the
        // temporary key is that DUE plus the temporary number, for example "0.1." + "-19999".
        IPackageCommandAnswer created = await api.CreateAsync(new DEPARTMENT { CLASSIF_NAME = "Отдел" }, "0.1.");
        // A malformed parent DUE and a missing one both come back as failed answers with messages
        // (see the asserts below) rather than as exceptions.
        IPackageCommandAnswer invalid = await api.CreateAsync(new DEPARTMENT(), "0.x");
        IPackageCommandAnswer missing = await api.CreateAsync(new DEPARTMENT());

        Assert.True(created.Success, created.ErrorMessage);
        Assert.Equal("0.1.-19999", created.Items.Single().Data.TempId);
        string due = (string)created.Items.Single().Data.Id;
        // The final DUE must still start with the parent's DUE and pass the IsDue check.
        Assert.True(due.StartsWith("0.1.") && due.IsDue(), due);
        Assert.Equal("Отдел", (await api.GetByIdentifierAsync<DEPARTMENT>(due)).Entities.Single().CLASSIF_NAME);
        Assert.Equal("Не верный DUE родительской сущности (0.x)", invalid.ErrorMessage);
        Assert.Equal("Не указан DUE родительской сущности", missing.ErrorMessage);
    }

    [Fact]
    public async Task CreateAsync_UserWithCardAndCabinet_KeysChildrenByTheUsersKey()
    {
        IRestApiManager api = await SignedInAsync();
        USERCARD card = new() { DUE = "0.2." };
        // The cabinet's ISN_LCLASSIF is left unset here; the assert after the call shows
        // CreateAsync filled it on the caller's own object with the user's temporary key -19999.
        card.USER_CABINET_List = new BaseEntityList<USER_CABINET> { new() { ISN_CABINET = 7 } };
        USER_CL user = new() { CLASSIF_NAME = "new user" };
        user.USERCARD_List = new BaseEntityList<USERCARD> { card };
        user.USER_VIEW_List = new BaseEntityList<USER_VIEW> { new() };

        IPackageCommandAnswer created = await api.CreateAsync(user);

        Assert.True(created.Success, created.ErrorMessage);
        Assert.Equal(-19999L, card.USER_CABINET_List.Single().ISN_LCLASSIF);
        long isnUser = (long)created.Items.First().Data.Id;
        // Nested children are requested with a dotted expand path, so the cabinets come back
        // inside each card.
        USER_CL stored = (await api.GetByIdentifierAsync<USER_CL>(isnUser, ["USERCARD_List.USER_CABINET_List", "USER_VIEW_List"])).Entities.Single();
        USER_CABINET cabinet = stored.USERCARD_List.Single().USER_CABINET_List.Single();
        // After storage the cabinet and the view both point at the user's real key, not at -19999.
        Assert.Equal(isnUser, cabinet.ISN_LCLASSIF);
        Assert.Equal(7, cabinet.ISN_CABINET);
        Assert.Equal(isnUser, stored.USER_VIEW_List.Single().ISN_LCLASSIF);
    }

    [Fact]
    public async Task UpdateAsync_SendsChangesAndCreatesNewChildInSamePackage()
    {
        IRestApiManager api = await SignedInAsync();
        long isnDoc = await CreateDocAsync(api, "before", new REF_FILE { NAME = "old.txt" });
        DOC_RC doc = await LoadDocAsync(api, isnDoc);
        doc.ANNOTAT = "after";
        doc.REF_FILE_List.Add(new REF_FILE { NAME = "new.txt" });

        // The changed ANNOTAT and the added file go out in one package, which is why two items are
        // expected.
        IPackageCommandAnswer updated = await api.UpdateAsync(doc, cardId: DocGroup, cabinetId: 1);

        Assert.True(updated.Success, updated.ErrorMessage);
        Assert.Equal(2, updated.Items.Count());
        // After a successful update the entity's edits and new list items are applied, leaving
        // nothing pending for a second call.
        Assert.Empty(doc.ChangedFields);
        Assert.Empty(doc.REF_FILE_List.NewItems);
        DOC_RC stored = await LoadDocAsync(api, isnDoc);
        Assert.Equal("after", stored.ANNOTAT);
        Assert.Equal("1 л.", stored.CONSISTS);
        // Order matters: the existing file comes before the one added in this update.
        Assert.Equal(new[] { "old.txt", "new.txt" }, stored.REF_FILE_List.Select(file => file.NAME));
    }

    [Fact]
    public async Task DeleteAsync_RemovesChildThenWholeRecord()
    {
        IRestApiManager api = await SignedInAsync();
        long isnDoc = await CreateDocAsync(api, "delete", new REF_FILE { NAME = "x.txt" }, new REF_FILE { NAME = "y.txt" });
        DOC_RC doc = await LoadDocAsync(api, isnDoc);

        // Passing a child deletes only that REF_FILE; GetExpandAsync then reads just the
        // document's REF_FILE children.
        IPackageCommandAnswer child = await api.DeleteAsync(doc, doc.REF_FILE_List[0]);
        Assert.True(child.Success, child.ErrorMessage);
        Assert.Equal(new[] { "y.txt" }, (await api.GetExpandAsync<DOC_RC, REF_FILE>(isnDoc)).Entities.Select(file => file.NAME));

        IPackageCommandAnswer whole = await api.DeleteAsync(doc);
        Assert.True(whole.Success, whole.ErrorMessage);
        // A deleted record is reported through StatusCode NotFound on the answer, not by an
        // exception.
        Assert.Equal(System.Net.HttpStatusCode.NotFound, (await api.GetByIdentifierAsync<DOC_RC>(isnDoc)).StatusCode);
        // Deleting the same record again fails, and the message names the entity as DOC_RC(key).
        Assert.Contains($"DOC_RC({isnDoc})", (await api.DeleteAsync(doc)).ErrorMessage);
    }

    [Fact]
    public async Task ComplexCommandAsync_SendsCallersCommandsAsOnePackage()
    {
        IRestApiManager api = await SignedInAsync();
        DOC_RC kept = await LoadDocAsync(api, await CreateDocAsync(api, "kept"));
        DOC_RC dropped = await LoadDocAsync(api, await CreateDocAsync(api, "dropped"));
        kept.ANNOTAT = "merged";

        // The builder chains three commands into one package. It deletes one record, creates a
        // REF_FILE under kept by parent type, key and list name with its own temporary key -10001,
        // and merges kept's pending ANNOTAT change.
        IPackageCommandAnswer answer = await api.ComplexCommandAsync(builder => builder
            .DeleteCommand(dropped)
            .CreateCommand("DOC_RC", kept.ISN_DOC, "REF_FILE_List", new Dictionary<string, object?> { { "ISN_REF_FILE", -10001L }, { "NAME", "c.txt" } })
            .MergeCommand([kept]));

        Assert.True(answer.Success, answer.ErrorMessage);
        Assert.Equal(3, answer.Items.Count());
        DOC_RC stored = await LoadDocAsync(api, kept.ISN_DOC);
        Assert.Equal("merged", stored.ANNOTAT);
        Assert.Equal("c.txt", stored.REF_FILE_List.Single().NAME);
        // The dropped record can no longer be read, so Success is false.
        Assert.False((await api.GetByIdentifierAsync<DOC_RC>(dropped.ISN_DOC)).Success);
    }

    [Fact]
    public async Task CreateRefFileAsync_BothForms_AttachUploadedContent()
    {
        IRestApiManager api = await SignedInAsync();
        DOC_RC doc = await LoadDocAsync(api, await CreateDocAsync(api, "ref files"));
        string first = (await api.UploadFileAsync("first.txt", Encoding.UTF8.GetBytes("first"))).Value;
        string second = (await api.UploadFileAsync("second.txt", Encoding.UTF8.GetBytes("second"))).Value;

        // Both overloads are used: one names the parent by type and key, the other takes the
        // parent entity. Each file brings its own temporary key from TempKeyedFile.
        IPackageCommandAnswer byName = await api.CreateRefFileAsync("DOC_RC", doc.ISN_DOC, TempKeyedFile("first.txt"), first);
        IPackageCommandAnswer byEntity = await api.CreateRefFileAsync(doc, TempKeyedFile("second.txt"), second);

        Assert.True(byName.Success, byName.ErrorMessage);
        Assert.True(byEntity.Success, byEntity.ErrorMessage);
        List<string> texts = new();
        foreach (REF_FILE file in (await LoadDocAsync(api, doc.ISN_DOC)).REF_FILE_List)
            texts.Add(Encoding.UTF8.GetString((await api.GetFileAsync(file.ISN_REF_FILE)).FileContent));
        // Contents are read back in the order the files were attached, so the first upload's bytes
        // come first.
        Assert.Equal(new[] { "first", "second" }, texts);
    }
}
