using System.Web;
using System.Web.SessionState;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using ErrorLog.ApiClient.ApiServiceReference;

namespace ErrorLog.ApiClient.Util
{
    /// <summary>
    /// The type of environment which is using ErrorLogger.
    /// </summary>
    public enum EnvironmentType
    {
        WebSite,
        WebServiceWcf,
        WebServiceAsmx,
        ExeApplication
    }
}
