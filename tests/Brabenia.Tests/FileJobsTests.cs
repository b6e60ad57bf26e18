/*
 * Exercises the outside systems through the program's API. The Power BI answers carry an error and
 * no token. Uploads go as multipart forms to SaveMethodFilesCommand, whose bytes land in the files
 * folder that the factory sets as FileStorage:Path. A DOCUMENT node then gets a FILE attribute
 * whose XML lists stored files, and the file queries pick one of them by zero-based index. One
 * database and folder serve the whole class, so each node gets a smart key of its own.
 */
using System.Net;
using System.Net.Http.Headers;

namespace Brabenia.Tests;

/// <summary>
/// Outside systems: the Power BI stand-in, the upload of method files and the file jobs over the
/// local file storage, through POST /api/{request}.
/// </summary>
public class FileJobsTests : IClassFixture<BrabeniaFactory>
{
    private readonly BrabeniaFactory _factory;

    public FileJobsTests(BrabeniaFactory factory)
    {
        _factory = factory;
    }

    [Fact]
    public async Task GetEmbeddedVMQuery_answers_the_report_asked_for_with_no_token()
    {
        // reportId is parsed as a Guid and echoed back with an error text and a null access token.
        var vm = await _factory.SendAsync("GetEmbeddedVMQuery", new { reportId = "8d7e6f00-0000-4000-8000-000000000001" });

        Assert.Equal("8d7e6f00-0000-4000-8000-000000000001", vm.GetProperty("reportId").GetString());
        Assert.Null(vm.GetProperty("accessToken").GetString());
        Assert.Equal("Power BI is not available.", vm.GetProperty("error").GetString());
    }

    [Fact]
    public async Task GetPowerBITokenQuery_answers_no_token_and_says_why()
    {
        var dto = await _factory.SendAsync("GetPowerBITokenQuery");

        Assert.Null(dto.GetProperty("token").GetString());
        Assert.Equal("Power BI is not available.", dto.GetProperty("error").GetString());
    }

    [Fact]
    public async Task SaveMethodFilesCommand_stores_the_multipart_upload_under_its_store_name()
    {
        // The command answers with the store name as a JSON string, hence the quote trim; the
        // bytes are stored at that relative path under the files folder.
        var response = await UploadAsync("methods/one.txt", [1, 2, 3]);

        Assert.Equal("methods/one.txt", (await response.Content.ReadAsStringAsync()).Trim('"'));
        Assert.Equal([1, 2, 3], await File.ReadAllBytesAsync(Path.Combine(_factory.FilesFolder, "methods", "one.txt")));
    }

    [Fact]
    public async Task GetFileQuery_reads_the_second_stored_file_back_byte_for_byte()
    {
        // Index 1 is zero-based, so it names the second listed file, b2.bin, whose bytes come back
        // raw rather than as JSON.
        int node = await FilesNodeAsync("F-69");

        var response = await _factory.PostAsync("GetFileQuery", new { controlNodeOid = node, index = 1, attrKey = "FILES" });

        Assert.Equal([0, 255, 7, 42], await response.Content.ReadAsByteArrayAsync());
    }

    [Fact]
    public async Task GetFileDataQuery_describes_the_second_file_and_fails_past_the_list()
    {
        // fileName, storeName and storePath come from the attributes of the file element; index 2
        // is past the two listed files, so the job fails with 500.
        int node = await FilesNodeAsync("F-70");

        var fi = await _factory.SendAsync("GetFileDataQuery", new { controlNodeOid = node, index = 1, attrKey = "FILES" });

        Assert.Equal(["b.bin", "b2.bin", "methods"], new[] { "fileName", "storeName", "storePath" }.Select(p => fi.GetProperty(p).GetString()));
        Assert.Equal(HttpStatusCode.InternalServerError,
            (await _factory.PostAsync("GetFileDataQuery", new { controlNodeOid = node, index = 2, attrKey = "FILES" })).StatusCode);
    }

    /// <summary>
    /// A node whose FILE attribute lists two files, both stored through SaveMethodFilesCommand.
    /// </summary>
    private async Task<int> FilesNodeAsync(string smartKey)
    {
        // Each call uploads the same two files again, and File.Create overwrites them with the
        // same bytes. The attribute goes into TxtValue because FILE is one of the long data types.
        await UploadAsync("methods/a1.txt", [9]);
        await UploadAsync("methods/b2.bin", [0, 255, 7, 42]);
        int node = await _factory.NodeAsync("DOCUMENT", smartKey, "Document", 1);
        await _factory.AttributeAsync(node, "FILES", "<valueinfo><files>" +
            "<file filename=\"a.txt\" contentlength=\"1\" storename=\"a1.txt\" storepath=\"methods\" />" +
            "<file filename=\"b.bin\" contentlength=\"4\" storename=\"b2.bin\" storepath=\"methods\" />" +
            "</files></valueinfo>", "FILE");
        return node;
    }

    private async Task<HttpResponseMessage> UploadAsync(string storeFullName, byte[] content)
    {
        // The client is separate from the factory's helpers because the body is multipart, not
        // JSON. The store name travels in fviStoreFullName, and the file is stored under that name
        // rather than under upload.bin.
        var client = _factory.CreateClient();
        client.DefaultRequestHeaders.Add("X-Brabenia-User", "admin");
        var file = new ByteArrayContent(content);
        file.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
        var form = new MultipartFormDataContent { { new StringContent(storeFullName), "fviStoreFullName" }, { file, "file", "upload.bin" } };
        var response = await client.PostAsync("/api/SaveMethodFilesCommand", form);
        Assert.True(response.IsSuccessStatusCode, await response.Content.ReadAsStringAsync());
        return response;
    }
}
