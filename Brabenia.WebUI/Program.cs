/*
 * Starts the web host and serves every MediatR request of the application through one authorised
 * POST endpoint, /api/{name}. The endpoint builds the request from the JSON or form body, fills in
 * uploaded files and the caller, sends it, and answers with JSON, a file or a validation problem.
 */
using System.Security.Claims;
using System.Text.Json;
using System.Text.Json.Serialization;
using Brabenia.Application.Common.Exceptions;
using Brabenia.Application.Common.Services.Data;
using MediatR;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddApplicationServices();
builder.Services.AddInfrastructureServices(builder.Configuration);
builder.Services.AddOutsideSystemStandIns();

var app = builder.Build();

await app.Services.InitialiseDatabaseAsync();

app.UseAuthentication();
app.UseAuthorization();

// Every MediatR request of the application is reachable by its simple name.
var requestTypes = typeof(IBrabeniaDbContext).Assembly.GetTypes()
    .Where(t => !t.IsAbstract && typeof(IBaseRequest).IsAssignableFrom(t))
    .ToDictionary(t => t.Name);
// Web defaults give camelCase, case-insensitive names and numbers read from strings, which form
// fields need; cycles in entity graphs are dropped and enums go as names.
var json = new JsonSerializerOptions(JsonSerializerDefaults.Web)
{
    ReferenceHandler = ReferenceHandler.IgnoreCycles,
    Converters = { new JsonStringEnumConverter() }
};

app.MapPost("/api/{request}", async (string request, HttpContext http, ISender sender) =>
{
    // The name must match a request class name exactly; any other name answers 404.
    if (!requestTypes.TryGetValue(request, out Type type))
    {
        return Results.NotFound();
    }

    // Multipart form data binds its fields as the JSON body would, and its files by property name.
    IFormCollection form = http.Request.HasFormContentType ? await http.Request.ReadFormAsync(http.RequestAborted) : null;
    // A form field with several values becomes one comma-joined string.
    string body = form != null
        ? JsonSerializer.Serialize(form.ToDictionary(f => f.Key, f => f.Value.ToString()))
        : await new StreamReader(http.Request.Body).ReadToEndAsync();
    // An empty body gives the request with its default values.
    object command = JsonSerializer.Deserialize(string.IsNullOrWhiteSpace(body) ? "{}" : body, type, json);
    foreach (var property in type.GetProperties().Where(p => p.PropertyType == typeof(IFormFile) && p.CanWrite))
    {
        property.SetValue(command, form?.Files.GetFile(property.Name));
    }
    foreach (var property in type.GetProperties().Where(p => p.PropertyType == typeof(ClaimsPrincipal) && p.CanWrite))
    {
        // Every ClaimsPrincipal property is set to the authenticated user, whatever the body held.
        property.SetValue(command, http.User);
    }

    try
    {
        object result = await sender.Send(command, http.RequestAborted);
        return result is Stream stream ? Results.File(stream, "application/octet-stream") : Results.Json(result, json);
    }
    catch (ValidationException ex)
    {
        return Results.ValidationProblem(ex.Errors);
    }
}).RequireAuthorization();

app.Run();

public partial class Program;
