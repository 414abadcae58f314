// Stand-in for the backend: the endpoints that 002's HttpClients call, answered from the JSON files of its data folder.
// dotnet run --project stubs/Server -- --urls http://127.0.0.1:PORT --data DIR
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Unicode;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddRequestDecompression();
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();
app.UseRequestDecompression();
var data = new DataFolder(builder.Configuration["data"] ?? Path.Combine(builder.Environment.ContentRootPath, "data"));
var log = app.Logger;
var self = builder.Configuration["urls"]?.Split(';')[0].TrimEnd('/');

const string User = "/hwBundle/rest/user/v2";
const string App = "/hwBundle/rest/app/v5";
const string Project = "/hwBundle/rest/project/v12";
const string Done = "操作成功";
const string OtherDevice = "账号已在其他设备登录，请重新登录";

// One live token per account; a token replaced by a later login answers 10204.
var tokens = new Dictionary<string, string>();          // token -> username
var liveToken = new Dictionary<string, string>();       // username -> token
var smsCodes = new Dictionary<string, string>();        // username -> code

JsonObject Reply(string status, string message, JsonNode? body) =>
    new() { ["status"] = status, ["message"] = message, ["data"] = body ?? new JsonObject() };
JsonObject Ok(JsonNode? body = null) => Reply("10200", Done, body ?? true);
JsonObject Fail(string message) => Reply("10400", message, false);

// Returns the account of a live token, or the reply to send instead.
(JsonObject? account, JsonObject? error) ByToken(JsonNode body)
{
    var token = (string?)body["token"];
    if (token == null || !tokens.TryGetValue(token, out var name))
        return (null, Reply("10204", "登录信息已失效，请重新登录", false));
    if (liveToken.GetValueOrDefault(name) != token)
        return (null, Reply("10204", OtherDevice, false));
    var account = data.Account(name);
    return account == null ? (null, Reply("10204", "账号信息不存在，请重新登录", false)) : (account, null);
}

bool PasswordMatches(JsonObject account, string? password) =>
    string.Equals((string?)account["password"], password, StringComparison.OrdinalIgnoreCase);

string NewToken(string username)
{
    var token = Guid.NewGuid().ToString("N");
    liveToken[username] = token;
    tokens[token] = username;
    return token;
}

JsonArray ZonesOf(JsonNode body)
{
    var ids = (body["projectIds"] as JsonArray)?.Select(i => (string?)i).ToHashSet() ?? new HashSet<string?>();
    return new JsonArray(data.Projects().SelectMany(p => p!["zoneList"]!.AsArray()).Where(z => ids.Contains((string?)z!["id"])).Select(z => z!.DeepClone()).ToArray());
}

void Post(string path, Func<JsonObject, JsonObject> handle) =>
    app.MapPost(path, async (HttpRequest request) =>
    {
        var body = await JsonNode.ParseAsync(request.Body) as JsonObject ?? new JsonObject();
        JsonObject reply;
        lock (data) reply = handle(body);
        return Results.Text(reply.ToJsonString(DataFolder.Json), "application/json", Encoding.UTF8);
    });

// ---- accounts ----
Post(User + "/login", body =>
{
    var account = data.Account((string?)body["username"]);
    if (account == null || !PasswordMatches(account, (string?)body["password"])) return Fail("用户名或密码错误");
    var name = (string)account["username"]!;
    return Ok(new JsonObject
    {
        ["token"] = NewToken(name),
        ["type"] = 1,
        ["userId"] = account["userId"]?.DeepClone(),
        ["realName"] = account["realName"]?.DeepClone(),
        ["username"] = name,
        ["shortCompanyName"] = account["shortCompanyName"]?.DeepClone(),
        ["roleType"] = "注册用户",
        ["loginMsg"] = "注册用户暂不能进入工程，请联系管理员开通权限",
        ["range"] = account["range"]?.DeepClone() ?? new JsonArray(),
    });
});

Post(User + "/logout", body =>
{
    var (account, error) = ByToken(body);
    if (error != null) return error;
    var name = (string)account!["username"]!;
    tokens.Remove(liveToken[name]);
    liveToken.Remove(name);
    return Ok();
});

Post(User + "/updatePwd", body =>
{
    var (account, error) = ByToken(body);
    if (error != null) return error;
    account!["password"] = (string?)body["password"];
    data.SaveAccounts();
    return Ok();
});

// A refused registration comes with empty data, which UserHttp.RegisterHttps reads as a refusal.
Post(User + "/register", body =>
{
    var name = (string?)body["userAccount"];
    if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty((string?)body["password"])) return Reply("10400", "账号和密码不能为空", "");
    if (data.Account(name) != null) return Reply("10400", "该账号已存在", "");
    data.Accounts().Add(new JsonObject
    {
        ["username"] = name,
        ["password"] = (string?)body["password"],
        ["userId"] = Guid.NewGuid().ToString("N"),
        ["realName"] = (string?)body["userName"],
        ["phoneNumber"] = (string?)body["phoneNumber"],
        ["shortCompanyName"] = "",
        ["range"] = new JsonArray(),
    });
    data.SaveAccounts();
    return Ok();
});

Post(User + "/cancel", body =>
{
    var account = data.Account((string?)body["username"]);
    if (account == null || !PasswordMatches(account, (string?)body["password"])) return Fail("用户名或密码错误");
    var name = (string)account["username"]!;
    data.Accounts().Remove(account);
    data.SaveAccounts();
    if (liveToken.Remove(name, out var token)) tokens.Remove(token);
    return Ok();
});

Post(User + "/sendMessage", body =>
{
    var account = data.Account((string?)body["username"]);
    if (account == null) return Fail("账号信息不存在");
    var name = (string)account["username"]!;
    var code = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6");
    smsCodes[name] = code;
    // Stands in for the SMS service: the code goes to the log instead of the phone.
    log.LogInformation("SMS code for {User} ({Phone}): {Code}", name, (string?)account["phoneNumber"], code);
    return Ok("验证码已发送");
});

Post(User + "/updatePwdByMessageCode", body =>
{
    var account = data.Account((string?)body["username"]);
    if (account == null) return Fail("账号信息不存在");
    var name = (string)account["username"]!;
    if (!smsCodes.TryGetValue(name, out var code) || code != (string?)body["code"]) return Fail("验证码错误");
    smsCodes.Remove(name);
    account["password"] = (string?)body["password"];
    data.SaveAccounts();
    return Ok("密码重置成功");
});

Post(User + "/queryLimitStatus", body => Reply("10401", "已达到使用上限", false));

// ---- app release, metadata, linking rules ----
Post(App + "/checkAppConfig", body =>
{
    var release = data.Read("release.json")!.AsObject();
    release["version"] = data.Read("metadata.json")!["version"]!.ToString();
    release["linkingRuleVersions"] = new JsonArray(data.Read("linkingRule.json")!.AsArray()
        .Select(r => (JsonNode)new JsonObject { ["ruleType"] = r!["ruleType"]?.DeepClone(), ["ruleVersion"] = r["ruleVersion"]?.DeepClone() }).ToArray());
    // The package's address on this server, and its size in bytes.
    var url = (string?)release["url"];
    if (url?.StartsWith("/") == true && data.Package(Path.GetFileName(url)) is string package)
    {
        release["url"] = self + url;
        release["fileSize"] = new FileInfo(package).Length.ToString();
    }
    return Ok(release);
});

// The release's package, which the app downloads from the url of /checkAppConfig.
app.MapGet("/appManageBundle/{name}.apk", (string name) =>
    data.Package(name + ".apk") is string package ? Results.File(package, "application/vnd.android.package-archive") : Results.NotFound());

Post(App + "/collect", body => { data.Keep("collect", body); return Ok(); });

// The metadata answers for the app that asks, so its package and version code are the caller's.
Post(Project + "/metaData", body =>
{
    var meta = data.Read("metadata.json")!.AsObject();
    meta["packageName"] = body["userDeviceInfo"]?["appId"]?.DeepClone();
    meta["versionCode"] = body["userDeviceInfo"]?["appVersionCode"]?.DeepClone();
    return Ok(meta);
});

Post(Project + "/linkingRule", body => Ok(data.Read("linkingRule.json")));

// ---- projects ----
Post(Project + "/allList", body =>
{
    var (_, error) = ByToken(body);
    if (error != null) return error;
    var key = (string?)body["pageSearchKey"] ?? "";
    var state = (string?)body["zoneCondition"]?["surveY_STATE"];
    var list = new JsonArray();
    foreach (var p in data.Projects())
    {
        var zones = p!["zoneList"]!.AsArray()
            .Where(z => ((string?)z!["name"] ?? "").Contains(key) || ((string?)p["name"] ?? "").Contains(key))
            .Where(z => string.IsNullOrEmpty(state) || (string?)z!["surveyState"] == state)
            .Select(z => (JsonNode)new JsonObject { ["id"] = z!["id"]?.DeepClone(), ["name"] = z["name"]?.DeepClone(), ["surveyState"] = z["surveyState"]?.DeepClone(), ["lockFlag"] = z["lockFlag"]?.DeepClone() })
            .ToArray();
        if (zones.Length > 0) list.Add(new JsonObject { ["id"] = p["id"]?.DeepClone(), ["name"] = p["name"]?.DeepClone(), ["zoneList"] = new JsonArray(zones) });
    }
    return Ok(list);
});

// Projects holding the asked zones, each with only those zones (form, survey, markerInfos).
JsonArray ProjectsWith(IEnumerable<string?> zoneIds)
{
    var ids = zoneIds.ToHashSet();
    var list = new JsonArray();
    foreach (var p in data.Projects())
    {
        var zones = p!["zoneList"]!.AsArray().Where(z => ids.Contains((string?)z!["id"]))
            .Select(z => (JsonNode)new JsonObject { ["form"] = z!["form"]?.DeepClone(), ["survey"] = z["survey"]?.DeepClone(), ["markerInfos"] = z["markerInfos"]?.DeepClone() ?? new JsonArray() })
            .ToArray();
        if (zones.Length > 0) list.Add(new JsonObject { ["form"] = p["form"]?.DeepClone(), ["zoneList"] = new JsonArray(zones) });
    }
    return list;
}

Post(Project + "/listDetail", body =>
{
    var (_, error) = ByToken(body);
    if (error != null) return error;
    return Ok(ProjectsWith((body["projectIds"] as JsonArray ?? new JsonArray()).Select(i => (string?)i)));
});

Post(Project + "/syncProject", body =>
{
    var (_, error) = ByToken(body);
    if (error != null) return error;
    // An empty list tells the app that the zone is gone from the server.
    return Ok(ProjectsWith(new[] { (string?)body["projectid"] }));
});

Post(Project + "/survey", body =>
{
    var (_, error) = ByToken(body);
    if (error != null) return error;
    return Ok(new JsonArray(ZonesOf(body).Select(z => (JsonNode)new JsonObject
    {
        ["surveyid"] = z!["survey"]?["id"]?.DeepClone() ?? z["id"]?.DeepClone(),
        ["segments"] = z["segments"]?.DeepClone() ?? new JsonArray(),
        ["points"] = z["points"]?.DeepClone() ?? new JsonArray(),
        ["attachMap"] = z["attachMap"]?.DeepClone() ?? new JsonObject(),
    }).ToArray()));
});

Post(Project + "/unlock", body =>
{
    var (_, error) = ByToken(body);
    if (error != null) return error;
    var ids = (body["projectIds"] as JsonArray ?? new JsonArray()).Select(i => (string?)i).ToHashSet();
    foreach (var z in data.Projects().SelectMany(p => p!["zoneList"]!.AsArray()).Where(z => ids.Contains((string?)z!["id"])))
        z!["lockFlag"] = "0";
    data.SaveProjects();
    return Ok();
});

Post(Project + "/forcast", body =>
{
    var (_, error) = ByToken(body);
    if (error != null) return error;
    data.Keep("forcast", body);
    return Ok(new JsonArray(ZonesOf(body).Select(z => (JsonNode)new JsonObject { ["form"] = z!["form"]?.DeepClone() }).ToArray()));
});

Post(Project + "/feedback", body =>
{
    var (_, error) = ByToken(body);
    if (error != null) return error;
    data.Keep("feedback", body);
    return Ok();
});

// Attachments are files named by their attach id under attach/ in the data folder.
Post(Project + "/downloadAttach", body =>
{
    var (_, error) = ByToken(body);
    if (error != null) return error;
    var file = data.Attachment((string?)body["attachId"]);
    return file == null ? Fail("附件不存在") : Ok(Convert.ToBase64String(File.ReadAllBytes(file)));
});

app.Run();

/// <summary>The server's data folder: accounts, projects, metadata, linking rules, the app release, and what clients send.</summary>
class DataFolder(string dir)
{
    public static readonly JsonSerializerOptions Json = new() { WriteIndented = true, Encoder = JavaScriptEncoder.Create(UnicodeRanges.All) };
    static readonly JsonSerializerOptions Line = new() { Encoder = JavaScriptEncoder.Create(UnicodeRanges.All) };
    JsonArray? accounts, projects;

    public JsonNode? Read(string name) => JsonNode.Parse(File.ReadAllText(Path.Combine(dir, name)));

    void Write(string name, JsonNode node) => File.WriteAllText(Path.Combine(dir, name), node.ToJsonString(Json));

    public JsonArray Accounts() => accounts ??= Read("accounts.json")!.AsArray();

    public JsonObject? Account(string? username) =>
        Accounts().Select(a => a!.AsObject()).FirstOrDefault(a => username != null && (string?)a["username"] == username);

    public void SaveAccounts() => Write("accounts.json", Accounts());

    public JsonArray Projects() => projects ??= Read("projects.json")!.AsArray();

    public void SaveProjects() => Write("projects.json", Projects());

    /// <summary>Appends one request body to received/NAME.json, one JSON line each.</summary>
    public void Keep(string name, JsonObject body)
    {
        Directory.CreateDirectory(Path.Combine(dir, "received"));
        File.AppendAllText(Path.Combine(dir, "received", name + ".json"), body.ToJsonString(Line) + "\n");
    }

    public string? Package(string? name) =>
        !string.IsNullOrEmpty(name) && name.EndsWith(".apk") && File.Exists(Path.Combine(dir, name)) ? Path.Combine(dir, name) : null;

    public string? Attachment(string? attachId)
    {
        var folder = Path.Combine(dir, "attach");
        if (string.IsNullOrEmpty(attachId) || !Directory.Exists(folder)) return null;
        return Directory.GetFiles(folder).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == attachId);
    }
}
