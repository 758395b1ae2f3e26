/*
 * Reads details of the incoming service request from an OperationContext through extension
 * methods: a printable form of the message, the session id, the target URL, the caller's IP and
 * the cookies. Each method reads only the context it is given and keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ErrorLog.ApiClient.ApiServiceReference;

namespace ErrorLog.ApiClient.Util
{
    public static class OperationContextExtensions
    {
        public static string GetRawRequest(this OperationContext context)
        {
            var message = context.RequestContext.RequestMessage;
            try
            {
                return message.ToString();
            }
            catch (InvalidOperationException)
            {
                // Mono's dispatcher has read the body before the operation runs: only the headers are left to show.
                return "Action: " + message.Headers.Action + ", To: " + message.Headers.To;
            }
        }

        public static string GetSessionId(this OperationContext context)
        {
            return context.Channel.SessionId;
        }

        public static string GetUrl(this OperationContext context)
        {
            return context.IncomingMessageHeaders.To.AbsoluteUri;
        }

        public static string GetClientIp(this OperationContext context)
        {
            RemoteEndpointMessageProperty endpointProperty = (RemoteEndpointMessageProperty)context.IncomingMessageProperties[RemoteEndpointMessageProperty.Name];

            return endpointProperty.Address;
        }

        public static DictionaryItem[] GetCookies(this OperationContext context)
        {
            HttpRequestMessageProperty messageProperty = (HttpRequestMessageProperty)context.IncomingMessageProperties[HttpRequestMessageProperty.Name];
            // When the Cookie header is null or empty, the loop is skipped and an empty array is
            // returned.
            string cookieValue = messageProperty.Headers[HttpRequestHeader.Cookie];

            List<DictionaryItem> cookies = new List<DictionaryItem>();

            if (!string.IsNullOrEmpty(cookieValue))
            {
                // For "a=1; b=2=3; junk", the parts become "a"→"1" and "b"→"2=3", because the
                // value starts after the first '='. "junk" has no '=' and is dropped. Keys are
                // trimmed, but values keep any spaces.
                foreach (string part in cookieValue.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var index = part.IndexOf('=');
                    if (index < 0)
                        continue;
                    cookies.Add(new DictionaryItem { Key = part.Substring(0, index).Trim(), Value = part.Substring(index + 1) });
                }
            }

            return cookies.ToArray();
        }

        public static DictionaryItem[] GetSessionVariables(this OperationContext context)
        {
            // Returns an empty array rather than null.
            return new DictionaryItem[0];
        }
    }
}
