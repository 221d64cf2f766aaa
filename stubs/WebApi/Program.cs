// Stand-in replacement for the company's web API (the server TalteTorAPI calls), which cannot be had here.
// A small working server: it keeps its data in one JSON file, issues HS256 JWTs and requires them.
// Run: dotnet run --project stubs/WebApi -- --urls http://127.0.0.1:5080 [--data PATH] [--token-seconds N]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using JWT.Algorithms;
using JWT.Builder;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
// Loopback only, whatever host --urls names; its port is kept (0 picks a free one).
var port = new Uri(builder.Configuration["urls"] ?? "http://127.0.0.1:5080").Port;
builder.WebHost.UseUrls($"http://127.0.0.1:{port}");

var projectDir = typeof(Program).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "ProjectDir").Value;
var dataPath = Path.GetFullPath(builder.Configuration["data"] ?? Path.Combine(projectDir, "data.json"));
var tokenSeconds = int.Parse(builder.Configuration["token-seconds"] ?? "3600");
var jsonSettings = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };
JToken Parse(string s) => JsonConvert.DeserializeObject<JToken>(s, jsonSettings);
var db = (JObject)Parse(File.ReadAllText(dataPath));
var secret = (string)db["secret"];
var gate = new object();

void Save()
{
    File.WriteAllText(dataPath + ".tmp", db.ToString(Formatting.Indented));
    File.Move(dataPath + ".tmp", dataPath, true);
}
IResult Json(JToken t) => Results.Content(t.ToString(Formatting.None), "application/json; charset=utf-8");
async Task<JToken> Body(HttpRequest req) => Parse(await new StreamReader(req.Body).ReadToEndAsync());
JArray Arr(string name) => (JArray)db[name];
JObject Intervention(string guid) => Arr("interventions").OfType<JObject>().FirstOrDefault(i => string.Equals((string)i["guid"], guid, StringComparison.OrdinalIgnoreCase));
bool? Flag(string s) => bool.TryParse(s, out var b) ? b : null;

var app = builder.Build();

// Every route but /jwt/token needs a valid, unexpired bearer token.
app.Use(async (ctx, next) =>
{
    if (ctx.Request.Path.StartsWithSegments("/jwt/token")) { await next(); return; }
    var auth = ctx.Request.Headers.Authorization.ToString();
    try
    {
        if (!auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)) throw new Exception("no token");
        JwtBuilder.Create().WithAlgorithm(new HMACSHA256Algorithm()).WithSecret(secret).MustVerifySignature().Decode(auth.Substring(7).Trim());
    }
    catch { ctx.Response.StatusCode = 401; return; }
    await next();
});

app.MapPost("/jwt/token", async (HttpRequest req) =>
{
    var login = await Body(req) as JObject;
    var cred = (JObject)db["credentials"];
    if (login == null || (string)login["username"] != (string)cred["username"] || (string)login["password"] != (string)cred["password"]) return Results.Unauthorized();
    var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    var token = JwtBuilder.Create().WithAlgorithm(new HMACSHA256Algorithm()).WithSecret(secret)
        .AddClaim("userid", (string)cred["username"]).AddClaim("role", "technician")
        .AddClaim("nbf", now).AddClaim("iat", now).AddClaim("exp", now + tokenSeconds).Encode();
    return Json(token);
});

app.MapGet("/api/licenceinfo", () => { lock (gate) return Json(db["licenceInfo"]); });
app.MapGet("/xdwebapi/user", () => { lock (gate) return Json(db["users"]); });
app.MapGet("/xdwebapi/entity", () => { lock (gate) return Json(db["customers"]); });
app.MapPut("/xdwebapi/entity/{keyId}", async (string keyId, HttpRequest req) =>
{
    var entity = (JObject)await Body(req);
    lock (gate)
    {
        var old = Arr("customers").OfType<JObject>().FirstOrDefault(c => (string)c["keyId"] == keyId);
        if (old == null) return Results.NotFound();
        entity["keyId"] = keyId;
        old.Replace(entity);
        Save();
        return Json(entity);
    }
});
app.MapGet("/xdwebapi/intervention/type", () => { lock (gate) return Json(db["interventionTypes"]); });
app.MapGet("/xdwebapi/intervention/status", () => { lock (gate) return Json(db["interventionStatus"]); });
app.MapGet("/xdwebapi/warehouse", () => { lock (gate) return Json(db["warehouses"]); });
app.MapGet("/xdwebapi/itemstock/{warehouseId:int}", (int warehouseId) =>
{
    lock (gate) return Json(new JArray(Arr("stock").Where(s => (int?)s["warehouseId"] == warehouseId)));
});

app.MapGet("/xdwebapi/intervention", () => { lock (gate) return Json(db["interventions"]); });
app.MapGet("/xdwebapi/intervention/filter", (HttpRequest req) =>
{
    int? user = int.TryParse(req.Query["forUser"], out var u) ? u : null;
    bool? concluded = Flag(req.Query["showConcludedOnly"]), external = Flag(req.Query["showExternalOnly"]);
    lock (gate)
        return Json(new JArray(Arr("interventions").Where(i =>
            (user == null || (int?)i["userId"] == user) &&
            (concluded == null || ((bool?)i["concluded"] ?? false) == concluded) &&
            (external == null || ((bool?)i["external"] ?? false) == external))));
});
app.MapPost("/xdwebapi/intervention", async (HttpRequest req) =>
{
    var item = (JObject)await Body(req);
    lock (gate)
    {
        item["id"] = Arr("interventions").Select(i => (int?)i["id"] ?? 0).DefaultIfEmpty(0).Max() + 1;
        item["guid"] = Guid.NewGuid().ToString();
        Arr("interventions").Add(item);
        Save();
        return Json(item);
    }
});
app.MapPut("/xdwebapi/intervention/{guid}", async (string guid, HttpRequest req) =>
{
    var item = (JObject)await Body(req);
    lock (gate)
    {
        var old = Intervention(guid);
        if (old == null) return Results.NotFound();
        item["id"] = old["id"];
        item["guid"] = old["guid"];
        old.Replace(item);
        Save();
        return Json(item);
    }
});
app.MapDelete("/xdwebapi/intervention/{guid}", (string guid) =>
{
    lock (gate)
    {
        var old = Intervention(guid);
        if (old == null) return Results.NotFound();
        old.Remove();
        foreach (var f in Arr("files").Where(f => (string)f["interventionGuid"] == (string)old["guid"]).ToList()) f.Remove();
        Save();
        return Results.NoContent();
    }
});
app.MapPost("/xdwebapi/intervention/{guid}/item", async (string guid, HttpRequest req) =>
{
    var line = (JObject)await Body(req);
    lock (gate)
    {
        var item = Intervention(guid);
        if (item == null) return Results.NotFound();
        if (item["details"] is not JArray details) item["details"] = details = new JArray();
        var same = details.FirstOrDefault(d => (string)d["itemKeyId"] == (string)line["itemKeyId"]);
        if (same != null) same["quantity"] = ((double?)same["quantity"] ?? 0) + ((double?)line["quantity"] ?? 0);
        else details.Add(new JObject { ["guid"] = Guid.NewGuid().ToString(), ["itemKeyId"] = line["itemKeyId"], ["description"] = line["description"], ["quantity"] = line["quantity"] });
        Save();
        return Json(details);
    }
});
app.MapPost("/xdwebapi/intervention/{guid}/file", async (string guid, HttpRequest req) =>
{
    if (!req.HasFormContentType) return Results.BadRequest();
    var file = (await req.ReadFormAsync()).Files.FirstOrDefault();
    if (file == null) return Results.BadRequest();
    var bytes = new MemoryStream();
    await file.CopyToAsync(bytes);
    lock (gate)
    {
        var item = Intervention(guid);
        if (item == null) return Results.NotFound();
        Arr("files").Add(new JObject
        {
            ["interventionGuid"] = item["guid"], ["guid"] = Guid.NewGuid().ToString(),
            ["name"] = Path.GetFileNameWithoutExtension(file.FileName), ["extension"] = Path.GetExtension(file.FileName),
            ["description"] = file.FileName, ["creationDate"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"),
            ["content"] = Convert.ToBase64String(bytes.ToArray()),
        });
        Save();
        return Json(item);
    }
});
app.MapGet("/xdwebapi/intervention/{guid}/file", (string guid) =>
{
    lock (gate)
        return Json(new JArray(Arr("files").Where(f => string.Equals((string)f["interventionGuid"], guid, StringComparison.OrdinalIgnoreCase))
            .Select(f => new JObject { ["guid"] = f["guid"], ["name"] = f["name"], ["extension"] = f["extension"], ["description"] = f["description"], ["creationDate"] = f["creationDate"] })));
});
app.MapGet("/xdwebapi/intervention/{guid}/file/{fileGuid}", (string guid, string fileGuid) =>
{
    lock (gate)
    {
        var file = Arr("files").FirstOrDefault(f => string.Equals((string)f["interventionGuid"], guid, StringComparison.OrdinalIgnoreCase)
                                                 && string.Equals((string)f["guid"], fileGuid, StringComparison.OrdinalIgnoreCase));
        return file == null ? Results.NotFound() : Json(file["content"]);
    }
});

app.Run();
