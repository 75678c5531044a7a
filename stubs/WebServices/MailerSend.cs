// Stand-in for the mail sending service (MailerSend's e-mail api, as ValraLin.Data.MailerSend.Email.EmailMessage
// posts it): POST /mailersend/v1/email with the message as JSON. A message with a sender, at least one
// recipient (each a valid address), a subject and a text or html body is taken: 202 Accepted, the id it is kept
// under in the X-Message-Id header. Otherwise 422 with a JSON body naming what is wrong, as the program shows it.
// What is taken is kept (messages by id) for the run of the stand-in; nothing is delivered.
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.Json;

namespace WebServicesStub;

class MailerSend
{
    readonly Dictionary<string, JsonElement> sent = new();

    public void Serve(HttpListenerContext context)
    {
        if (context.Request.HttpMethod != "POST" || !context.Request.Url.AbsolutePath.TrimEnd('/').EndsWith("/v1/email"))
        {
            Reply(context, 404, new { message = "Not found" });
            return;
        }
        using var document = JsonDocument.Parse(context.Request.InputStream);
        var message = document.RootElement.Clone();
        var errors = new Dictionary<string, string[]>();
        if (!Address(message, "from")) errors["from.email"] = ["The from.email must be a valid email address."];
        var to = message.TryGetProperty("to", out var list) && list.ValueKind == JsonValueKind.Array ? list.EnumerateArray().ToList() : new();
        if (to.Count == 0) errors["to"] = ["The to field is required."];
        for (var i = 0; i < to.Count; i++)
            if (!Valid(to[i])) errors[$"to.{i}.email"] = [$"The to.{i}.email must be a valid email address."];
        if (Text(message, "subject") == "") errors["subject"] = ["The subject field is required."];
        if (Text(message, "text") == "" && Text(message, "html") == "") errors["text"] = ["The text field is required when html is not present."];
        if (errors.Count > 0)
        {
            Reply(context, 422, new { message = errors.First().Value[0] + (errors.Count > 1 ? $" (and {errors.Count - 1} more errors)" : ""), errors });
            return;
        }
        var id = Guid.NewGuid().ToString("N").Substring(0, 24);
        sent[id] = message;
        context.Response.AddHeader("X-Message-Id", id);
        context.Response.StatusCode = 202;
        context.Response.Close();
    }

    static string Text(JsonElement message, string name) =>
        message.TryGetProperty(name, out var value) && value.ValueKind == JsonValueKind.String ? value.GetString().Trim() : "";

    static bool Address(JsonElement message, string name) => message.TryGetProperty(name, out var value) && Valid(value);

    static bool Valid(JsonElement address) =>
        address.ValueKind == JsonValueKind.Object && Text(address, "email") is var email && email != "" && MailAddress.TryCreate(email, out var parsed) && parsed.Address == email;

    static void Reply(HttpListenerContext context, int status, object body)
    {
        var bytes = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(body));
        context.Response.StatusCode = status;
        context.Response.ContentType = "application/json";
        context.Response.OutputStream.Write(bytes);
        context.Response.Close();
    }
}
