namespace ErrorLog.ApiClient.ApiServiceReference {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ErrorLog", ConfigurationName="ApiServiceReference.IService")]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="ErrorLog/IService/AddError", ReplyAction="ErrorLog/IService/AddErrorResponse")]
        ErrorLog.ApiClient.ApiServiceReference.AddErrorRs AddError(ErrorLog.ApiClient.ApiServiceReference.AddErrorRq rq);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="ErrorLog/IService/AddError", ReplyAction="ErrorLog/IService/AddErrorResponse")]
        System.IAsyncResult BeginAddError(ErrorLog.ApiClient.ApiServiceReference.AddErrorRq rq, System.AsyncCallback callback, object asyncState);
        
        ErrorLog.ApiClient.ApiServiceReference.AddErrorRs EndAddError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="ErrorLog/IService/AddErrorOneWay")]
        void AddErrorOneWay(ErrorLog.ApiClient.ApiServiceReference.AddErrorRq rq);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="ErrorLog/IService/AddErrorOneWay")]
        System.IAsyncResult BeginAddErrorOneWay(ErrorLog.ApiClient.ApiServiceReference.AddErrorRq rq, System.AsyncCallback callback, object asyncState);
        
        void EndAddErrorOneWay(System.IAsyncResult result);
    }
}
