/*
 * Provides private static creators that each return a new instance of one view page class, typed
 * as object; the private constructor keeps the class itself from being instantiated.
 */
#pragma warning disable 1591

namespace __ASP 
{
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_bn0ficw1
    {
        
        private FastObjectFactory_app_web_bn0ficw1()
        {
        }
        
        private static object Create_ASP__Page_Views_Home_ContactUs_cshtml()
        {
            return new ASP._Page_Views_Home_ContactUs_cshtml();
        }
        
        private static object Create_ASP__Page_Views_Home_Environment_cshtml()
        {
            return new ASP._Page_Views_Home_Environment_cshtml();
        }
    }
}

#pragma warning restore 1591
