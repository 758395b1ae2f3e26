/*
 * Turns an exception into the message and the exception records of an error report.
 */
using System;
using System.Collections.Generic;
using ErrorLog.ApiClient.ApiServiceReference;

namespace ErrorLog.ApiClient.Util
{
    public static class ExceptionExtensions
    {
        public static string GetErrorMessage(this Exception ex)
        {
            return ex.Message;
        }

        /// <summary>
        /// The exception and its inner ones, outermost first.
        /// </summary>
        public static ErrorException[] GetErrorExceptions(this Exception ex)
        {
            var exceptions = new List<ErrorException>();
            // Follows only InnerException, outermost first, so an InvalidOperationException
            // wrapping a FormatException gives two records. An exception that was never thrown has
            // a null StackTrace.
            for (var current = ex; current != null; current = current.InnerException)
            {
                exceptions.Add(new ErrorException
                {
                    Type = current.GetType().FullName,
                    Message = current.Message,
                    Source = current.Source,
                    StackTrace = current.StackTrace
                });
            }
            return exceptions.ToArray();
        }
    }
}
