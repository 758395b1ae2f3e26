// Sends an error to the error-log service from a program.
// Usage: ErrorLogExample.exe [service URL] [application GUID] [API key]; with no URL nothing is sent.
using System;
using System.Collections.Generic;
using ErrorLog.ApiClient;

static class Program
{
    static void Main(string[] args)
    {
        ErrorLogClient.Config.ApplicationGuid = args.Length > 1 ? new Guid(args[1]) : Guid.NewGuid();
        ErrorLogClient.Config.ApiKey = args.Length > 2 ? args[2] : "example-key";
        ErrorLogClient.Config.WebServiceUrl = args.Length > 0 ? args[0] : null;
        ErrorLogClient.Current.AddingError += (sender, e) =>
            Console.WriteLine("AddingError: " + e.Error.GetType().Name + ": " + e.Error.ErrorMessage);

        try
        {
            try
            {
                int.Parse("not a number");
            }
            catch (FormatException ex)
            {
                throw new InvalidOperationException("Could not read the order quantity.", ex);
            }
        }
        catch (Exception ex)
        {
            ErrorLogClient.AddErrorAsync(ex, new Dictionary<string, string> { { "OrderId", "42" } });
        }
        Console.WriteLine(args.Length > 0 ? "Done: the error was sent to " + args[0] : "Done: no service URL, nothing was sent");
    }
}
