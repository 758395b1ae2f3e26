/*
 * Data contracts for reporting one error to the error-log service over SOAP. An AddErrorRq carries
 * the API key and one Error. Error is the base of ExeError and WebServiceError, and WebSiteError
 * extends WebServiceError. Each report holds its exceptions as ErrorException records and its
 * custom data as key/value DictionaryItem arrays. AddErrorCompletedEventArgs hands the reply of an
 * asynchronous AddError call to its completion handler.
 */
using System;
using System.Runtime.Serialization;

namespace ErrorLog.ApiClient.ApiServiceReference
{
    internal static class ContractNamespace
    {
        /// <summary>
        /// Every contract in this file is declared in this XML namespace, so the element names on
        /// the wire must match the ones the service reads.
        /// </summary>
        public const string Value = "http://schemas.datacontract.org/2004/07/ErrorLog.Api";
    }

    [DataContract(Namespace = ContractNamespace.Value)]
    public class AddErrorRq
    {
        [DataMember] public string ApiKey { get; set; }
        /// <summary>
        /// Declared as the base type, so a subclass instance goes on the wire with an xsi:type
        /// attribute naming its contract.
        /// </summary>
        [DataMember] public Error Error { get; set; }
    }

    [DataContract(Namespace = ContractNamespace.Value)]
    public class AddErrorRs
    {
    }

    /// <summary>
    /// Each derived type must be listed, WebSiteError too even though it derives indirectly, or the
    /// DataContractSerializer throws when a derived instance is sent in place of Error.
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value)]
    [KnownType(typeof(ExeError))]
    [KnownType(typeof(WebSiteError))]
    [KnownType(typeof(WebServiceError))]
    public class Error
    {
        /// <summary>
        /// With no Order set, the serializer writes base-class members first and then each class's
        /// own members alphabetically by name.
        /// </summary>
        [DataMember] public Guid ApplicationGuid { get; set; }
        [DataMember] public string Culture { get; set; }
        /// <summary>
        /// Key/value items rather than a Dictionary, so the XML is a plain list of Key and Value
        /// pairs.
        /// </summary>
        [DataMember] public DictionaryItem[] CustomDataItems { get; set; }
        [DataMember] public string ErrorMessage { get; set; }
        [DataMember] public ErrorException[] Exceptions { get; set; }
        [DataMember] public string ServerName { get; set; }
        [DataMember] public int ThreadId { get; set; }
    }

    [DataContract(Namespace = ContractNamespace.Value)]
    public class ExeError : Error
    {
        [DataMember] public string ExecutableName { get; set; }
    }

    [DataContract(Namespace = ContractNamespace.Value)]
    public class WebServiceError : Error
    {
        [DataMember] public string ClientIp { get; set; }
        [DataMember] public DictionaryItem[] Cookies { get; set; }
        [DataMember] public string RawRequest { get; set; }
        [DataMember] public string SessionId { get; set; }
        [DataMember] public DictionaryItem[] SessionVariables { get; set; }
        [DataMember] public string Url { get; set; }
    }

    [DataContract(Namespace = ContractNamespace.Value)]
    public class WebSiteError : WebServiceError
    {
        [DataMember] public string BrowserName { get; set; }
        [DataMember] public string BrowserVersion { get; set; }
        [DataMember] public string PreviousUrl { get; set; }
        [DataMember] public DictionaryItem[] RequestFormItems { get; set; }
        [DataMember] public string UserAgent { get; set; }
    }

    [DataContract(Namespace = ContractNamespace.Value)]
    public class DictionaryItem
    {
        [DataMember] public string Key { get; set; }
        [DataMember] public string Value { get; set; }
    }

    [DataContract(Namespace = ContractNamespace.Value)]
    public class ErrorException
    {
        [DataMember] public string Message { get; set; }
        [DataMember] public string Source { get; set; }
        [DataMember] public string StackTrace { get; set; }
        [DataMember] public string Type { get; set; }
    }

    /// <summary>
    /// Carries the reply of the asynchronous AddError call to its completion handler.
    /// </summary>
    public class AddErrorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the call's results; the reply sits at index 0.
        /// </summary>
        private readonly object[] _results;

        public AddErrorCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            _results = results;
        }

        public AddErrorRs Result
        {
            get
            {
                // Throws first if the call failed, wrapping its exception in a
                // TargetInvocationException, or if it was cancelled, so _results is read only
                // after a success.
                RaiseExceptionIfNecessary();
                return (AddErrorRs)_results[0];
            }
        }
    }
}
