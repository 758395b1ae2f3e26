// Stand-in for the error-log web service that ErrorLogClient sends errors to. It receives the SOAP calls
// AddError and AddErrorOneWay, records each error (prints it and appends it to a file) and answers:
// 202 with no body for the one-way call, an empty AddErrorResponse for AddError.
// Usage: ErrorLogService.exe [port] [record file]     (default 8702, errors.log)
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

static class Program
{
    static readonly XNamespace Instance = "http://www.w3.org/2001/XMLSchema-instance";

    static void Main(string[] args)
    {
        var port = args.Length > 0 ? args[0] : "8702";
        var file = args.Length > 1 ? args[1] : "errors.log";
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("Error-log stand-in on http://127.0.0.1:" + port + "/, recording to " + file);
        while (true)
        {
            var context = listener.GetContext();
            try
            {
                var envelope = XElement.Load(context.Request.InputStream);
                var call = envelope.Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
                var record = Describe(call);
                Console.Write(record);
                File.AppendAllText(file, record);
                if (call.Name.LocalName == "AddError")
                {
                    var answer = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                        "<AddErrorResponse xmlns=\"ErrorLog\"><AddErrorResult/></AddErrorResponse></s:Body></s:Envelope>");
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                }
                else
                    context.Response.StatusCode = 202;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Bad request: " + ex.Message);
                context.Response.StatusCode = 400;
            }
            context.Response.Close();
        }
    }

    /// <summary>
    /// The call, the error's kind (its xsi:type, prefix resolved), the key and every member of the error.
    /// </summary>
    static string Describe(XElement call)
    {
        var rq = call.Elements().First();
        var error = rq.Elements().First(e => e.Name.LocalName == "Error");
        var type = (string)error.Attribute(Instance + "type") ?? "Error";
        var colon = type.IndexOf(':');
        XName kind = colon < 0 ? type : error.GetNamespaceOfPrefix(type.Substring(0, colon)) + type.Substring(colon + 1);
        var text = new StringBuilder();
        text.AppendLine("=== " + call.Name.LocalName + " " + DateTime.UtcNow.ToString("u"));
        text.AppendLine("Type: " + kind.LocalName);
        text.AppendLine("ApiKey: " + rq.Elements().Where(e => e.Name.LocalName == "ApiKey").Select(e => e.Value).FirstOrDefault());
        foreach (var member in error.Elements())
        {
            if (!member.HasElements)
                text.AppendLine(member.Name.LocalName + ": " + member.Value);
            else
                foreach (var item in member.Elements())
                    text.AppendLine(member.Name.LocalName + ": " + string.Join(", ", item.Elements().Select(e => e.Name.LocalName + "=" + e.Value)));
        }
        return text.ToString();
    }
}
