/*
 * Gathers an exception, plus details of where it was thrown, into an error record and sends it to
 * a remote logging service as a one-way call that does not block the caller. One shared instance
 * holds the config and the service client. That client is rebuilt whenever the config reports a
 * new URL, and it is null while the URL is empty, which turns every send into a no-op. The public
 * AddErrorAsync converts the custom data and picks a builder by environment type. Each builder
 * fills an error record and hands it to the private AddErrorAsync, which raises AddingError,
 * replaces a faulted client and sends on a new thread.
 */
using System;
using System.Linq;
using System.Web;
using System.ServiceModel;
using System.Collections.Generic;
using System.Threading;
using ErrorLog.ApiClient.ApiServiceReference;
using ErrorLog.ApiClient.Util;

namespace ErrorLog.ApiClient
{
    public class ErrorLogClient
    {
        /// <summary>
        /// Handlers run synchronously on the caller's thread before the request is built. They
        /// receive the same Error instance that is then sent, so any property they change is
        /// included in what the service gets.
        /// </summary>
        public event EventHandler<AddingErrorEventArgs> AddingError;
        /// <summary>
        /// Built by the static initializer; with the constructor private, this is the only
        /// instance, and every static member works through it.
        /// </summary>
        public static readonly ErrorLogClient Current = new ErrorLogClient();
        /// <summary>
        /// Null while the config has no URL; it is replaced, never reconfigured, when the URL
        /// changes or the channel faults.
        /// </summary>
        private ServiceClient _clientErrorLogApi;
        private readonly ErrorLogClientConfig _config;

        private ErrorLogClient()
        {
            _config = new ErrorLogClientConfig();
            // Runs before the subscription below so a client exists immediately; later URL changes
            // rebuild it through the handler.
            SetupServiceClient();
            _config.WebServiceUrlChanged += ConfigWebServiceUrlChanged;
        }

        /// <summary>
        /// Invokes every time before adding an error to log.
        /// </summary>
        public void OnAddingError(AddingErrorEventArgs e)
        {
            // Reading the event into a local first means a handler removed on another thread
            // between the check and the call cannot cause a null reference.
            var handler = AddingError;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// Gets the ErrorLogger config.
        /// </summary>
        public static ErrorLogClientConfig Config
        {
            get { return Current._config; }
        }

        /// <summary>
        /// Adds the error to ErrorLog asynchronously.
        /// </summary>
        /// <param name="ex">The ex.</param>
        public static void AddErrorAsync(Exception ex)
        {
            // An empty dictionary makes the overload below send an empty custom-data array.
            AddErrorAsync(ex, new Dictionary<string, string>());
        }

        /// <summary>
        /// Adds the error to ErrorLog asynchronously.
        /// </summary>
        /// <param name="ex">The ex object.</param>
        /// <param name="customDataItems">Any custom data you want to pass to ErrorService.</param>
        public static void AddErrorAsync(Exception ex, IDictionary<string, string> customDataItems)
        {
            // Returns before any conversion or context gathering when no URL is configured.
            if (!Current.IsApiAvailable())
                return;

            // Each key/value pair becomes one DictionaryItem; for example {"user":"42"} becomes a
            // single item with Key "user" and Value "42". A null dictionary makes Select throw
            // here, on the caller's thread.
            var convertedCustomDataItems = customDataItems
                .Select(i => new DictionaryItem {Key = i.Key, Value = i.Value})
                .ToArray();

            // Each environment gets its own builder because the request context available differs:
            // HttpContext for ASMX and web sites, OperationContext for WCF, and none for
            // executables.
            switch (EnvironmentInfo.GetEnvironmentType())
            {
                case EnvironmentType.ExeApplication:
                    Current.AddExecutableErrorAsync(ex, convertedCustomDataItems);
                    break;
                case EnvironmentType.WebServiceAsmx:
                    Current.AddWebServiceAsmxErrorAsync(ex, convertedCustomDataItems);
                    break;
                case EnvironmentType.WebServiceWcf:
                    Current.AddWebServiceWcfErrorAsync(ex, convertedCustomDataItems);
                    break;
                case EnvironmentType.WebSite:
                    Current.AddWebSiteErrorAsync(ex, convertedCustomDataItems);
                    break;
            }
        }

        #region Private methods
        /// <summary>
        /// Configs the web service URL changed.
        /// </summary>
        private void ConfigWebServiceUrlChanged() { SetupServiceClient(); }
        
        /// <summary>
        /// Setups the service client.
        /// </summary>
        private void SetupServiceClient()
        {
            // Abort drops the old channel immediately instead of waiting out a graceful close.
            if (_clientErrorLogApi != null)
                _clientErrorLogApi.Abort();
            // A null or empty URL leaves the field null, so IsApiAvailable reports false and sends
            // are skipped.
            if (string.IsNullOrEmpty(_config.WebServiceUrl))
            {
                _clientErrorLogApi = null;
                return;
            }
            else
            {
                var binding = new BasicHttpBinding();
                // Opening, sending, receiving and closing are each capped at five seconds, so a
                // send thread stuck on an unresponsive service ends after that time.
                var span = TimeSpan.FromSeconds(5);
                binding.OpenTimeout = span;
                binding.CloseTimeout = span;
                binding.SendTimeout = span;
                binding.ReceiveTimeout = span;
                _clientErrorLogApi = new ServiceClient(binding, new EndpointAddress(_config.WebServiceUrl));
            }
        }

        /// <summary>
        /// Determines whether the API is available.
        /// </summary> 
        private bool IsApiAvailable() { return _clientErrorLogApi != null; }
        private void AddWebServiceAsmxErrorAsync(Exception ex, DictionaryItem[] customDataItems)
        {
            // The request details are read here, on the caller's thread, because
            // HttpContext.Current is tied to the thread handling the request and is not available
            // on the send thread started later.
            var httpContext = HttpContext.Current;
            
            var wsError = new WebServiceError
            {
                ApplicationGuid = _config.ApplicationGuid,
                ClientIp = httpContext.GetClientIp(),
                Cookies = httpContext.GetCookies(),
                Culture = EnvironmentInfo.GetCultureName(),
                CustomDataItems = customDataItems,
                ErrorMessage = ex.GetErrorMessage(),
                Exceptions = ex.GetErrorExceptions(),
                RawRequest = httpContext.GetRequestBody(),
                ServerName = EnvironmentInfo.GetMachineName(),
                SessionId = httpContext.GetSessionId(),
                SessionVariables = httpContext.GetSessionVariables(),
                ThreadId = EnvironmentInfo.GetManagedThreadId(),
                Url = httpContext.GetUrl()
            };
            this.AddErrorAsync(wsError);
        }
        private void AddWebServiceWcfErrorAsync(Exception ex, DictionaryItem[] customDataItems)
        {
            // OperationContext.Current is likewise read on the caller's thread, before sending
            // moves to another thread.
            var operationContext = OperationContext.Current;
            
            var wsError = new WebServiceError
            {
                ApplicationGuid = _config.ApplicationGuid,
                ClientIp = operationContext.GetClientIp(),
                Cookies = operationContext.GetCookies(),
                Culture = EnvironmentInfo.GetCultureName(),
                CustomDataItems = customDataItems,
                ErrorMessage = ex.GetErrorMessage(),
                Exceptions = ex.GetErrorExceptions(),
                RawRequest = operationContext.GetRawRequest(),
                ServerName = EnvironmentInfo.GetMachineName(),
                SessionId = operationContext.GetSessionId(),
                SessionVariables = operationContext.GetSessionVariables(),
                ThreadId = EnvironmentInfo.GetManagedThreadId(),
                Url = operationContext.GetUrl()
            };
            this.AddErrorAsync(wsError);
        }
        private void AddWebSiteErrorAsync(Exception ex, DictionaryItem[] customDataItems)
        {
            var httpContext = HttpContext.Current;
            
            // Compared with the web-service record, this one adds browser, user agent, referring
            // URL and form items, and omits the raw request body.
            var wSiteError = new WebSiteError
            {
                ApplicationGuid = _config.ApplicationGuid,
                BrowserName = httpContext.GetBrowserName(),
                BrowserVersion = httpContext.GetBrowserVersion(),
                UserAgent = httpContext.GetUserAgent(),
                ClientIp = httpContext.GetClientIp(),
                Cookies = httpContext.GetCookies(),
                Culture = EnvironmentInfo.GetCultureName(),
                CustomDataItems = customDataItems,
                ErrorMessage = ex.GetErrorMessage(),
                Exceptions = ex.GetErrorExceptions(),
                PreviousUrl = httpContext.GetPreviousUrl(),
                RequestFormItems = httpContext.GetRequestFormItems(),
                ServerName = EnvironmentInfo.GetMachineName(),
                SessionId = httpContext.GetSessionId(),
                SessionVariables = httpContext.GetSessionVariables(),
                ThreadId = EnvironmentInfo.GetManagedThreadId(),
                Url = httpContext.GetUrl()
            };
            this.AddErrorAsync(wSiteError);
        }
        private void AddExecutableErrorAsync(Exception ex, DictionaryItem[] customDataItems)
        {
            // With no request context, only process, culture and machine details are recorded.
            var exeError = new ExeError
            {
                ApplicationGuid = _config.ApplicationGuid,
                Culture = EnvironmentInfo.GetCultureName(),
                CustomDataItems = customDataItems,
                ErrorMessage = ex.GetErrorMessage(),
                Exceptions = ex.GetErrorExceptions(),
                ExecutableName = EnvironmentInfo.GetExecutableName(),
                ServerName = EnvironmentInfo.GetMachineName(),
                ThreadId = EnvironmentInfo.GetManagedThreadId()
            };
            this.AddErrorAsync(exeError);
        }
        private void AddErrorAsync(Error error)
        {
            // Checked again because a URL change since the public entry point may have cleared the
            // client.
            if (!IsApiAvailable())
                return;

            OnAddingError(new AddingErrorEventArgs(error));

            var addErrorRq = new AddErrorRq
            {
                ApiKey = _config.ApiKey,
                Error = error
            };
            // A faulted channel cannot be used again, so a new client is built from the current
            // config; SetupServiceClient aborts the faulted one first.
            if (_clientErrorLogApi.State == CommunicationState.Faulted)
                SetupServiceClient();
            // Captured in a local so the thread keeps using this client even if a URL change
            // replaces the field while the send is pending.
            var client = _clientErrorLogApi;
            // Sent on a thread of its own, so the caller neither waits for the service nor gets its transport errors;
            // a foreground thread, so a program that ends right after still sends it.
            new Thread(() =>
            {
                try { client.AddErrorOneWay(addErrorRq); }
                catch (Exception) { }
            }).Start();
        }
        #endregion

        /// <summary>
        /// Provides information for AddingErrorEvent.
        /// </summary>
        public class AddingErrorEventArgs : EventArgs
        {
            public AddingErrorEventArgs(Error error)
            {
                // The setter is private, so the error can only be set through this constructor.
                Error = error;
            }

            public Error Error
            {
                get;
                private set;
            }    
        }    
    }
}
