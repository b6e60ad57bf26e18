using System.Net.Http.Json;
using System.Text.Json;
using Brabenia.Infrastructure.Data;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Brabenia.Tests;

/// <summary>
/// The program as it starts, on a fresh SQLite file of its own.
/// </summary>
public class BrabeniaFactory : WebApplicationFactory<Program>
{
    private readonly string _folder = Directory.CreateTempSubdirectory("brabenia-").FullName;

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("ConnectionStrings:BrabeniaDb", $"Data Source={Path.Combine(_folder, "brabenia.db")}");
        builder.UseSetting("FileStorage:Path", Path.Combine(_folder, "files"));
    }

    public string FilesFolder => Path.Combine(_folder, "files");

    public Task<HttpResponseMessage> PostAsync(string request, object body = null, string user = "admin")
    {
        var client = CreateClient();
        if (user != null)
        {
            client.DefaultRequestHeaders.Add("X-Brabenia-User", user);
        }
        return client.PostAsJsonAsync($"/api/{request}", body ?? new { });
    }

    public async Task<JsonElement> SendAsync(string request, object body = null, string user = "admin")
    {
        var response = await PostAsync(request, body, user);
        string text = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, $"{request}: {(int)response.StatusCode} {text}");
        return JsonDocument.Parse(text).RootElement;
    }

    /// <summary>
    /// Runs parameterised SQL ({0}, {1} …) on the program's database.
    /// </summary>
    public async Task<int> SqlAsync(string sql, params object[] parameters)
    {
        using var scope = Services.CreateScope();
        return await scope.ServiceProvider.GetRequiredService<BrabeniaDbContext>().Database.ExecuteSqlRawAsync(sql, parameters);
    }
}
