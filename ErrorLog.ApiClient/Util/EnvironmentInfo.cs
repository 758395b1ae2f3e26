/*
 * Reads facts about the calling process from ambient state at the moment of the call: the kind of
 * host, the culture, the machine, the thread and the executable. The host kind and the thread id
 * depend on the thread that calls, so they must be read on the thread that handles the failing
 * request.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.ServiceModel;
using System.Threading;
using System.Web;

namespace ErrorLog.ApiClient.Util
{
    /// <summary>
    /// Facts about the process and the environment that is using ErrorLogger.
    /// </summary>
    public static class EnvironmentInfo
    {
        /// <summary>
        /// The WCF check comes first, so an operation running inside ASP.NET still counts as WCF.
        /// With no HTTP context the caller is a program. For example "/Orders.asmx" and
        /// "/Orders.asmx/Place" give WebServiceAsmx, and "/Home/Index" gives WebSite.
        /// </summary>
        public static EnvironmentType GetEnvironmentType()
        {
            if (OperationContext.Current != null)
                return EnvironmentType.WebServiceWcf;

            var httpContext = HttpContext.Current;
            if (httpContext == null)
                return EnvironmentType.ExeApplication;

            return httpContext.Request.Path.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase)
                || httpContext.Request.Path.IndexOf(".asmx/", StringComparison.OrdinalIgnoreCase) >= 0
                ? EnvironmentType.WebServiceAsmx
                : EnvironmentType.WebSite;
        }

        public static string GetCultureName()
        {
            return CultureInfo.CurrentCulture.Name;
        }

        public static string GetMachineName()
        {
            return Environment.MachineName;
        }

        public static int GetManagedThreadId()
        {
            return Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>
        /// The first argument is normally the program's path, and GetFileName keeps its last
        /// segment: "/opt/app/Tool.exe" gives "Tool.exe". An empty argument falls back to the
        /// process name.
        /// </summary>
        public static string GetExecutableName()
        {
            var args = Environment.GetCommandLineArgs();
            return args.Length > 0 && !string.IsNullOrEmpty(args[0])
                ? System.IO.Path.GetFileName(args[0])
                : Process.GetCurrentProcess().ProcessName;
        }
    }
}
