// Stand-in for the breed societies' EBV search (BASCO), as the cattle EBV import (008 EbvItems/frmAddSignet.cs)
// downloads it: GET /basco/beef/search/xmlexport?breedId=..&herdPrefix=..&status%5B%5D=Live.. answers an Excel 2003
// XML sheet (urn:schemas-microsoft-com:office:spreadsheet): a header row (eartag, details, then the EBV names) and a
// row for each animal kept for that breed and herd prefix whose status was asked for. The details cell links to the
// animal; the import reads the animal's id from the link after its 57th character.
// The society publishes its evaluations: POST /basco/beef/evaluations with JSON
// {"breedId":1,"herdPrefix":"ABC","status":"Live","eartag":"UK..","ebvs":{"BWT":1.5,"200D":20}}; the animal is kept
// (replacing an earlier one of that eartag) for the run of the stand-in under a number of its own.
using System.Net;
using System.Security;
using System.Text;
using System.Text.Json;

namespace WebServicesStub;

class Basco
{
    record Evaluation(int Id, int BreedId, string HerdPrefix, string Status, string Eartag, Dictionary<string, decimal> Ebvs);

    readonly List<Evaluation> kept = new();

    public void Serve(HttpListenerContext context)
    {
        var path = context.Request.Url.AbsolutePath.TrimEnd('/');
        if (context.Request.HttpMethod == "POST" && path.EndsWith("/beef/evaluations"))
        {
            using var document = JsonDocument.Parse(context.Request.InputStream);
            var e = document.RootElement;
            var eartag = e.GetProperty("eartag").GetString();
            kept.RemoveAll(k => k.Eartag == eartag);
            kept.Add(new Evaluation(kept.Count + 1, e.GetProperty("breedId").GetInt32(), e.GetProperty("herdPrefix").GetString(), e.GetProperty("status").GetString(), eartag,
                e.GetProperty("ebvs").EnumerateObject().ToDictionary(p => p.Name, p => p.Value.GetDecimal())));
            Reply(context, 201, "text/plain", "");
            return;
        }
        if (context.Request.HttpMethod != "GET" || !path.EndsWith("/beef/search/xmlexport"))
        {
            Reply(context, 404, "text/plain", "Not found");
            return;
        }
        var query = context.Request.QueryString;
        var statuses = query.GetValues("status[]") ?? Array.Empty<string>();
        var found = kept.Where(k => k.BreedId.ToString() == query["breedId"] && k.HerdPrefix == query["herdPrefix"] && statuses.Contains(k.Status)).ToList();
        var names = found.SelectMany(k => k.Ebvs.Keys).Distinct().ToList();
        var link = $"http://{context.Request.Url.Authority}/basco/beef/animal?id=".PadRight(57, '0');
        string Cell(string value, string href = null) =>
            $"<Cell{(href == null ? "" : $" ss:HRef=\"{SecurityElement.Escape(href)}\"")}><Data ss:Type=\"String\">{SecurityElement.Escape(value)}</Data></Cell>";
        var sheet = new StringBuilder("<?xml version=\"1.0\"?><Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"><Worksheet ss:Name=\"Results\"><Table>");
        sheet.Append("<Row>").Append(Cell("eartag")).Append(Cell("details")).Append(string.Concat(names.Select(n => Cell(n)))).Append("</Row>");
        foreach (var k in found)
            sheet.Append("<Row>").Append(Cell(k.Eartag)).Append(Cell("details", link + k.Id))
                .Append(string.Concat(names.Select(n => Cell(k.Ebvs.TryGetValue(n, out var v) ? v.ToString(System.Globalization.CultureInfo.InvariantCulture) : "0")))).Append("</Row>");
        Reply(context, 200, "application/vnd.ms-excel", sheet.Append("</Table></Worksheet></Workbook>").ToString());
    }

    static void Reply(HttpListenerContext context, int status, string type, string body)
    {
        var bytes = Encoding.UTF8.GetBytes(body);
        context.Response.StatusCode = status;
        context.Response.ContentType = type;
        context.Response.OutputStream.Write(bytes);
        context.Response.Close();
    }
}
