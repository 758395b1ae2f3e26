using System;

namespace ErrorLog.ApiClient
{
    /// <summary>
    /// Settings of the ErrorLog client: where the service is and who the application is.
    /// </summary>
    public class ErrorLogClientConfig
    {
        private string _webServiceUrl;

        /// <summary>
        /// Raised when WebServiceUrl gets a new value.
        /// </summary>
        public event Action WebServiceUrlChanged;

        public string WebServiceUrl
        {
            get { return _webServiceUrl; }
            set
            {
                if (_webServiceUrl == value) return;
                _webServiceUrl = value;
                var handler = WebServiceUrlChanged;
                if (handler != null) handler();
            }
        }

        public Guid ApplicationGuid { get; set; }

        public string ApiKey { get; set; }
    }
}
