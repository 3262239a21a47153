/*
 * Exercises the three upload overloads and the file and signature downloads against the shared
 * server fixture. Each test signs in through ServerTests and uploads content. It attaches the
 * returned stored names to REF_FILE or REF_FILE_EDS records of a new DOC_RC, then reads the record
 * back and fetches bytes by the stored identifiers. An upload therefore only passes once its
 * content comes back through GetFileAsync or GetEdsAsync.
 */
using System.Text;

using BIT.DELO.RestApiManager.ApiModels;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;

using Xunit;

namespace RestApiManager.Tests;

public sealed class FileTests(ServerFixture server) : ServerTests(server)
{
    [Fact]
    public async Task UploadFileAsync_ThreeForms_StoreContentThatFilesThenCarry()
    {
        IRestApiManager api = await SignedInAsync();
        // A GUID name keeps repeated runs from colliding in the shared temp folder, and the file
        // is deleted as soon as the upload has read it.
        string path = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid():N}.txt");
        await File.WriteAllTextAsync(path, "from disk");

        ISingleStringRequestAnswer withMime = await api.UploadFileAsync("mime.txt", "text/plain", Encoding.UTF8.GetBytes("with mime"));
        ISingleStringRequestAnswer byName = await api.UploadFileAsync("name.pdf", Encoding.UTF8.GetBytes("by name"));
        ISingleStringRequestAnswer fromDisk = await api.UploadFileAsync(path);
        File.Delete(path);

        // The error message is passed as the assertion text, so a failed upload shows the server's
        // reason.
        Assert.All(new[] { withMime, byName, fromDisk }, upload => Assert.True(upload.Success, upload.ErrorMessage));
        // The name-only overload must keep the given extension in the stored name it returns.
        Assert.EndsWith(".pdf", byName.Value);
        long isnDoc = await CreateDocAsync(api, "uploads",
            new REF_FILE { NAME = "1", FdulzFileName = withMime.Value },
            new REF_FILE { NAME = "2", FdulzFileName = byName.Value },
            new REF_FILE { NAME = "3", FdulzFileName = fromDisk.Value });
        // Texts are collected in the order REF_FILE_List comes back, so the final comparison also
        // requires the files to keep their creation order.
        List<string> texts = new();
        foreach (REF_FILE file in (await LoadDocAsync(api, isnDoc)).REF_FILE_List)
            texts.Add(Encoding.UTF8.GetString((await api.GetFileAsync(file.ISN_REF_FILE)).FileContent));
        Assert.Equal(new[] { "with mime", "by name", "from disk" }, texts);
    }

    /// <summary>
    /// Runs once per API type, so both transports must return the same bytes.
    /// </summary>
    [Theory]
    [InlineData(ApiType.Rest)]
    [InlineData(ApiType.OData)]
    public async Task GetFileAsyncAndGetEdsAsync_ReturnAttachedBytes(ApiType apiType)
    {
        IRestApiManager api = await SignedInAsync(apiType);
        byte[] content = Encoding.UTF8.GetBytes($"file {apiType}");
        // Bytes 250 and 251 are not valid UTF-8 on their own, so the round trip fails if the
        // signature is ever handled as text.
        byte[] signature = [0, 1, 2, 250, 251];
        REF_FILE file = new() { NAME = "signed.txt", FdulzFileName = (await api.UploadFileAsync("signed.txt", content)).Value };
        file.REF_FILE_EDS_List = new BaseEntityList<REF_FILE_EDS>
        {
            new() { FdulzEdsFileName = (await api.UploadFileAsync("signed.sig", signature)).Value }
        };
        long isnDoc = await CreateDocAsync(api, "signed", file);
        // The nested expand path makes the stored file come back with its signature list filled,
        // which supplies the ISN_REF_FILE_EDS read below.
        REF_FILE stored = (await api.GetByIdentifierAsync<DOC_RC>(isnDoc, ["REF_FILE_List.REF_FILE_EDS_List"])).Entities.Single().REF_FILE_List.Single();

        IGetFileRequestAnswer fileAnswer = await api.GetFileAsync(stored.ISN_REF_FILE);
        IGetFileRequestAnswer edsAnswer = await api.GetEdsAsync(stored.REF_FILE_EDS_List.Single().ISN_REF_FILE_EDS);
        // 999999 is a key the test assumes no file has; the answer must report 404 rather than
        // throw.
        IGetFileRequestAnswer missing = await api.GetFileAsync(999999);

        Assert.Equal(content, fileAnswer.FileContent);
        Assert.Equal(signature, edsAnswer.FileContent);
        Assert.False(missing.Success);
        Assert.Equal(System.Net.HttpStatusCode.NotFound, missing.StatusCode);
    }

    [Fact]
    public async Task CheckFdulzAsync_ReportsFileStoreServing()
    {
        // Only the OData client is used for this check, and the server must answer the string "1".
        IRestApiManager api = await SignedInAsync(ApiType.OData);

        ISingleStringRequestAnswer answer = await api.CheckFdulzAsync();

        Assert.True(answer.Success, answer.ErrorMessage);
        Assert.Equal("1", answer.Value);
    }
}
