// Stand-in for Livestock Information (sheep), as the program's LiConfiguration names it:
//   /tfp/{tenant}/{policy}/oauth2/v2.0/authorize and /token: its Azure B2C sign-in, a plain stand-in
//     (no passwords): authorize sends the browser back to the redirect uri with a code and the state
//     sent; token trades a code, a user's name and password, or a refresh token for tokens of the user
//     signed in (the code's: login_hint, else "farmer").
//   /li/v1.0/ and /li-ext/v1.0/ (live and test): the api, OData-style JSON, for a bearer token it issued:
//     TransferRequests (movements sent, kept and listed by request date), HoldingMovementForReviews
//     (the movements others sent to a holding of the user, until reviewed), ReviewHoldingMovementRequests
//     (reviews) and UndoRequests (undoing a movement sent).
// A movement with a holding that is no CPH (nn/nnn/nnnn), no date or no animals is refused: 400 with an error.
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Web;

namespace WebServicesStub;

class LivestockInformation
{
    readonly Dictionary<string, string> codes = new(), refreshTokens = new(), accessTokens = new();
    // Every request taken, by id: its kind (transfer, review, undo), the user and the reply it gets.
    readonly Dictionary<long, (string Kind, string User, JsonObject Reply)> requests = new();
    readonly HashSet<long> reviewed = new();
    long nextId = 5001;

    public void Serve(HttpListenerContext context)
    {
        var request = context.Request;
        var path = request.Url.AbsolutePath.Trim('/');
        string body;
        using (var reader = new StreamReader(request.InputStream)) body = reader.ReadToEnd();
        var (status, reply) = path.StartsWith("tfp/") ? SignIn(context, path, body) : Api(request, path, body);
        context.Response.StatusCode = status;
        if (reply != null)
        {
            var bytes = Encoding.UTF8.GetBytes(reply.ToJsonString());
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes);
        }
        context.Response.Close();
    }

    (int, JsonObject) SignIn(HttpListenerContext context, string path, string body)
    {
        var parts = path.Split('/');   // tfp, tenant, policy, oauth2, v2.0, authorize|token
        var policy = parts.Length > 2 ? parts[2].ToLowerInvariant() : "";
        if (path.EndsWith("/authorize"))
        {
            var query = context.Request.QueryString;
            var code = Guid.NewGuid().ToString("N");
            codes[code] = query["login_hint"] ?? "farmer";
            context.Response.Redirect($"{query["redirect_uri"]}?code={code}&state={HttpUtility.UrlEncode(query["state"])}");
            return (302, null);
        }
        if (!path.EndsWith("/token")) { Console.WriteLine($"404 {context.Request.Url}"); return (404, null); }
        var form = HttpUtility.ParseQueryString(body);
        string user;
        if (form["grant_type"] == "authorization_code" && codes.Remove(form["code"] ?? "", out user)) { }
        else if (form["grant_type"] == "password" && !string.IsNullOrEmpty(form["username"])) user = form["username"];
        else if (form["grant_type"] == "refresh_token" && refreshTokens.TryGetValue(form["refresh_token"] ?? "", out user)) { }
        else return (400, new JsonObject { ["error"] = "invalid_grant", ["error_description"] = "The code or refresh token is not known" });

        var objectId = new Guid(MD5.HashData(Encoding.UTF8.GetBytes(user))).ToString();
        var tenantId = new Guid(MD5.HashData(Encoding.UTF8.GetBytes(parts[1]))).ToString();
        var access = Guid.NewGuid().ToString("N");
        var refresh = Guid.NewGuid().ToString("N");
        accessTokens[access] = user;
        refreshTokens[refresh] = user;
        var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        var claims = new JsonObject
        {
            ["iss"] = $"https://{context.Request.Url.Authority}/{tenantId}/v2.0/", ["sub"] = objectId, ["oid"] = objectId,
            ["aud"] = form["client_id"], ["tfp"] = policy, ["name"] = user, ["emails"] = new JsonArray(user),
            ["iat"] = now, ["nbf"] = now, ["exp"] = now + 3600,
        };
        return (200, new JsonObject
        {
            ["token_type"] = "Bearer", ["access_token"] = access, ["refresh_token"] = refresh, ["expires_in"] = 3600,
            ["scope"] = form["scope"], ["id_token"] = Base64Url("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "." + Base64Url(claims.ToJsonString()) + ".",
            ["client_info"] = Base64Url(new JsonObject { ["uid"] = objectId + "-" + policy, ["utid"] = tenantId }.ToJsonString()),
        });
    }

    static string Base64Url(string text) => Convert.ToBase64String(Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

    (int, JsonObject) Api(HttpListenerRequest request, string path, string body)
    {
        var auth = request.Headers["Authorization"] ?? "";
        if (!auth.StartsWith("Bearer ") || !accessTokens.TryGetValue(auth.Substring(7), out var user))
            return (401, new JsonObject { ["statusCode"] = 401, ["message"] = "Access denied due to invalid token." });
        var resource = path.Substring(path.IndexOf("v1.0/") + 5);
        var id = Regex.Match(resource, @"\((\d+)\)") is { Success: true } m ? long.Parse(m.Groups[1].Value) : 0;
        var name = Regex.Match(resource, @"^\w+").Value;
        var sent = body.Length > 0 ? JsonNode.Parse(body)?["content"]?.AsObject() : null;

        switch (request.HttpMethod, name)
        {
            case ("POST", "TransferRequests"):
            {
                var problem = Refusal(sent);
                if (problem != null) return (400, new JsonObject { ["error"] = new JsonObject { ["code"] = problem.Value.Code, ["message"] = problem.Value.Message } });
                return (200, Take("transfer", user, "transfer", sent));
            }
            case ("POST", "ReviewHoldingMovementRequests"):
            {
                var reviewedId = (long?)sent?["reviewMovement"]?["requestId"] ?? 0;
                if (!Reviews(user).Any(r => (long)r["requestId"] == reviewedId))
                    return (400, Error("404", $"There is no movement {reviewedId} to review"));
                reviewed.Add(reviewedId);
                return (200, Take("review", user, "confirmation", sent));
            }
            case ("POST", "UndoRequests"):
            {
                var undone = (long?)sent?["requestId"] ?? 0;
                if (!requests.TryGetValue(undone, out var transfer) || transfer.Kind != "transfer" || transfer.User != user)
                    return (400, Error("404", $"There is no movement {undone} of yours to undo"));
                if ((bool)transfer.Reply["isFullUndone"]) return (400, Error("26", $"Movement {undone} is already undone"));
                transfer.Reply["isFullUndone"] = true;
                transfer.Reply["undoSupported"] = false;
                return (200, Take("undo", user, "undo", sent));
            }
            case ("GET", "TransferRequests") when id == 0:
            {
                // $filter=requestDate ge A and requestDate le B, $skip, $top.
                var query = HttpUtility.UrlDecode(request.Url.Query);
                var dates = Regex.Matches(query, @"requestDate (ge|le) (\S+Z)").ToDictionary(d => d.Groups[1].Value, d => DateTime.Parse(d.Groups[2].Value).ToUniversalTime());
                var skip = int.TryParse(Regex.Match(query, @"\$skip=\s*(\d+)").Groups[1].Value, out var s) ? s : 0;
                var top = int.TryParse(Regex.Match(query, @"\$top=\s*(\d+)").Groups[1].Value, out var t) ? t : 50;
                var found = requests.Where(r => r.Value.Kind == "transfer" && r.Value.User == user).Select(r => r.Value.Reply)
                    .Where(r => (!dates.TryGetValue("ge", out var from) || Date(r) >= from) && (!dates.TryGetValue("le", out var to) || Date(r) <= to));
                return (200, new JsonObject { ["value"] = new JsonArray(found.Skip(skip).Take(top).Select(r => (JsonNode)r.DeepClone()).ToArray()) });
            }
            case ("GET", "HoldingMovementForReviews"):
                return (200, new JsonObject { ["value"] = new JsonArray(Reviews(user).ToArray()) });
            case ("GET", _):
            {
                var kind = name switch { "TransferRequests" => "transfer", "ReviewHoldingMovementRequests" => "review", "UndoRequests" => "undo", _ => "" };
                if (!requests.TryGetValue(id, out var found) || found.Kind != kind || found.User != user) return (404, null);
                return (200, (JsonObject)found.Reply.DeepClone());
            }
            default:
                return (404, null);
        }
    }

    static DateTime Date(JsonObject reply) => DateTime.Parse((string)reply["requestDate"]).ToUniversalTime();

    static JsonObject Error(string code, string message) => new JsonObject { ["error"] = new JsonObject { ["code"] = code, ["message"] = message } };

    JsonObject Take(string kind, string user, string member, JsonObject sent)
    {
        var reply = new JsonObject
        {
            ["requestId"] = nextId, ["requestStatus"] = "Success", ["requestDate"] = DateTime.UtcNow.ToString("o"),
            ["updatedDate"] = DateTime.UtcNow.ToString("o"), ["userName"] = user, ["isFullUndone"] = false,
            ["undoSupported"] = kind == "transfer", ["isContentPurged"] = false, [member] = sent.DeepClone(),
        };
        requests[nextId++] = (kind, user, reply);
        return (JsonObject)reply.DeepClone();
    }

    /// <summary>Why a movement sent is refused, or null.</summary>
    (string Code, string Message)? Refusal(JsonObject transfer)
    {
        if (transfer == null) return ("400", "The request has no content");
        foreach (var member in new[] { "sourceHolding", "destinationHolding" })
            if (!Regex.IsMatch((string)transfer[member] ?? "", @"^\d{2}/\d{3}/\d{4}$"))
                return ("31002", $"{member} '{(string)transfer[member]}' is not a valid holding number");
        if (transfer["transferDate"] == null) return ("31003", "transferDate is required");
        if (((int?)transfer["animalCount"] ?? 0) <= 0) return ("31004", "animalCount must be at least 1");
        var tracking = (string)transfer["trackingId"];
        if (!string.IsNullOrEmpty(tracking) && requests.Values.Any(r => r.Kind == "transfer" && !(bool)r.Reply["isFullUndone"] && (string)r.Reply["transfer"]["trackingId"] == tracking))
            return ("25", $"Movement {tracking} has already been submitted");
        return null;
    }

    /// <summary>Movements that others sent to a holding the user has sent from or to, not undone or reviewed yet.</summary>
    IEnumerable<JsonObject> Reviews(string user)
    {
        var mine = requests.Values.Where(r => r.Kind == "transfer" && r.User == user).Select(r => (string)r.Reply["transfer"]["userHolding"]).ToHashSet();
        foreach (var (id, (kind, sender, reply)) in requests)
        {
            var transfer = reply["transfer"];
            if (kind != "transfer" || sender == user || reviewed.Contains(id) || (bool)reply["isFullUndone"]) continue;
            var destination = (string)transfer["destinationHolding"];
            if (!mine.Contains(destination) || (string)transfer["userHolding"] == destination) continue;
            var groups = transfer["movementGroups"]?.AsArray() ?? new JsonArray();
            yield return new JsonObject
            {
                ["requestId"] = id, ["userHolding"] = destination, ["sourceHolding"] = (string)transfer["sourceHolding"],
                ["destinationHolding"] = destination, ["animalTotal"] = (int?)transfer["animalCount"] ?? 0,
                ["movementDate"] = (string)transfer["transferDate"], ["transportHaulierName"] = (string)transfer["transportHaulierName"],
                ["transportVehicleRegistrationNo"] = (string)transfer["transportVehicleRegistrationNo"],
                ["documentType"] = (string)transfer["movementDocument"]?["documentType"], ["documentRef"] = (string)transfer["movementDocument"]?["movementDocumentRef"],
                ["tags"] = new JsonArray(groups.SelectMany(g => g["tags"]?.AsArray() ?? new JsonArray()).Select(t => t.DeepClone()).ToArray()),
                ["batches"] = new JsonArray(groups.SelectMany(g => g["batches"]?.AsArray() ?? new JsonArray()).Select(b => b.DeepClone()).ToArray()),
            };
        }
    }
}
