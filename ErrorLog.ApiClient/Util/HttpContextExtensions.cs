/*
 * Reads the details of the current HTTP request and session into the strings and DictionaryItem
 * arrays of the web-error contracts. Each method reads the context it is given at call time.
 * Session-based values come out as null or empty when the handler has no session state, instead of
 * failing.
 */
using System.IO;
using System.Linq;
using System.Web;
using ErrorLog.ApiClient.ApiServiceReference;

namespace ErrorLog.ApiClient.Util
{
    public static class HttpContextExtensions
    {
        public static string GetClientIp(this HttpContext context)
        {
            return context.Request.UserHostAddress;
        }

        public static DictionaryItem[] GetCookies(this HttpContext context)
        {
            var cookies = context.Request.Cookies;
            // One item per cookie name in the request.
            return cookies.AllKeys
                .Select(k => new DictionaryItem { Key = k, Value = cookies[k].Value })
                .ToArray();
        }

        public static string GetRequestBody(this HttpContext context)
        {
            var stream = context.Request.InputStream;
            // Rewinds first, so the whole body is returned even after ASP.NET has already read the
            // stream, for example to fill Form. This needs a seekable stream.
            stream.Position = 0;
            return new StreamReader(stream).ReadToEnd();
        }

        public static string GetSessionId(this HttpContext context)
        {
            // Session is null when the handler has no session state.
            return context.Session == null ? null : context.Session.SessionID;
        }

        public static DictionaryItem[] GetSessionVariables(this HttpContext context)
        {
            var session = context.Session;
            if (session == null)
                return new DictionaryItem[0];
            // Each value is given as its ToString: an int 5 gives "5", and a stored null stays
            // null.
            return session.Keys.Cast<string>()
                .Select(k => new DictionaryItem { Key = k, Value = session[k] == null ? null : session[k].ToString() })
                .ToArray();
        }

        public static string GetUrl(this HttpContext context)
        {
            // AbsoluteUri includes the query string.
            return context.Request.Url.AbsoluteUri;
        }

        public static string GetBrowserName(this HttpContext context)
        {
            return context.Request.Browser == null ? null : context.Request.Browser.Browser;
        }

        public static string GetBrowserVersion(this HttpContext context)
        {
            return context.Request.Browser == null ? null : context.Request.Browser.Version;
        }

        public static string GetUserAgent(this HttpContext context)
        {
            return context.Request.UserAgent;
        }

        public static string GetPreviousUrl(this HttpContext context)
        {
            // Null when the request has no Referer header.
            return context.Request.UrlReferrer == null ? null : context.Request.UrlReferrer.AbsoluteUri;
        }

        public static DictionaryItem[] GetRequestFormItems(this HttpContext context)
        {
            var form = context.Request.Form;
            // A field posted more than once gives its values joined by commas: a=1&a=2 gives
            // "1,2".
            return form.AllKeys
                .Select(k => new DictionaryItem { Key = k, Value = form[k] })
                .ToArray();
        }
    }
}
