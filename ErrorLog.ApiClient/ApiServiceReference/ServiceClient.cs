namespace ErrorLog.ApiClient.ApiServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceClient : System.ServiceModel.ClientBase<ErrorLog.ApiClient.ApiServiceReference.IService>, ErrorLog.ApiClient.ApiServiceReference.IService {

        private System.ServiceModel.ClientBase<ErrorLog.ApiClient.ApiServiceReference.IService>.BeginOperationDelegate onBeginAddErrorDelegate;

        private System.ServiceModel.ClientBase<ErrorLog.ApiClient.ApiServiceReference.IService>.EndOperationDelegate onEndAddErrorDelegate;

        private System.Threading.SendOrPostCallback onAddErrorCompletedDelegate;

        private System.ServiceModel.ClientBase<ErrorLog.ApiClient.ApiServiceReference.IService>.BeginOperationDelegate onBeginAddErrorOneWayDelegate;

        private System.ServiceModel.ClientBase<ErrorLog.ApiClient.ApiServiceReference.IService>.EndOperationDelegate onEndAddErrorOneWayDelegate;

        private System.Threading.SendOrPostCallback onAddErrorOneWayCompletedDelegate;

        public ServiceClient() {
        }

        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public event System.EventHandler<AddErrorCompletedEventArgs> AddErrorCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddErrorOneWayCompleted;
        
        public ErrorLog.ApiClient.ApiServiceReference.AddErrorRs AddError(ErrorLog.ApiClient.ApiServiceReference.AddErrorRq rq) {
            return base.Channel.AddError(rq);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddError(ErrorLog.ApiClient.ApiServiceReference.AddErrorRq rq, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddError(rq, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ErrorLog.ApiClient.ApiServiceReference.AddErrorRs EndAddError(System.IAsyncResult result) {
            return base.Channel.EndAddError(result);
        }
        
        private System.IAsyncResult OnBeginAddError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ErrorLog.ApiClient.ApiServiceReference.AddErrorRq rq = ((ErrorLog.ApiClient.ApiServiceReference.AddErrorRq)(inValues[0]));
            return this.BeginAddError(rq, callback, asyncState);
        }
        
        private object[] OnEndAddError(System.IAsyncResult result) {
            ErrorLog.ApiClient.ApiServiceReference.AddErrorRs retVal = this.EndAddError(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddErrorCompleted(object state) {
            if ((this.AddErrorCompleted != null)) {
                System.ServiceModel.ClientBase<ErrorLog.ApiClient.ApiServiceReference.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ErrorLog.ApiClient.ApiServiceReference.IService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddErrorCompleted(this, new AddErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AddErrorAsync(ErrorLog.ApiClient.ApiServiceReference.AddErrorRq rq) {
            this.AddErrorAsync(rq, null);
        }
        
        /// <remarks/>
        public void AddErrorAsync(ErrorLog.ApiClient.ApiServiceReference.AddErrorRq rq, object userState) {
            if ((this.onBeginAddErrorDelegate == null)) {
                this.onBeginAddErrorDelegate = new System.ServiceModel.ClientBase<ErrorLog.ApiClient.ApiServiceReference.IService>.BeginOperationDelegate(this.OnBeginAddError);
            }
            if ((this.onEndAddErrorDelegate == null)) {
                this.onEndAddErrorDelegate = new System.ServiceModel.ClientBase<ErrorLog.ApiClient.ApiServiceReference.IService>.EndOperationDelegate(this.OnEndAddError);
            }
            if ((this.onAddErrorCompletedDelegate == null)) {
                this.onAddErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddErrorCompleted);
            }
            base.InvokeAsync(this.onBeginAddErrorDelegate, new object[] {
                        rq}, this.onEndAddErrorDelegate, this.onAddErrorCompletedDelegate, userState);
        }
        
        public void AddErrorOneWay(ErrorLog.ApiClient.ApiServiceReference.AddErrorRq rq) {
            base.Channel.AddErrorOneWay(rq);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddErrorOneWay(ErrorLog.ApiClient.ApiServiceReference.AddErrorRq rq, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddErrorOneWay(rq, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAddErrorOneWay(System.IAsyncResult result) {
            base.Channel.EndAddErrorOneWay(result);
        }
        
        private System.IAsyncResult OnBeginAddErrorOneWay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ErrorLog.ApiClient.ApiServiceReference.AddErrorRq rq = ((ErrorLog.ApiClient.ApiServiceReference.AddErrorRq)(inValues[0]));
            return this.BeginAddErrorOneWay(rq, callback, asyncState);
        }
        
        private object[] OnEndAddErrorOneWay(System.IAsyncResult result) {
            this.EndAddErrorOneWay(result);
            return null;
        }
        
        private void OnAddErrorOneWayCompleted(object state) {
            if ((this.AddErrorOneWayCompleted != null)) {
                System.ServiceModel.ClientBase<ErrorLog.ApiClient.ApiServiceReference.IService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ErrorLog.ApiClient.ApiServiceReference.IService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddErrorOneWayCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AddErrorOneWayAsync(ErrorLog.ApiClient.ApiServiceReference.AddErrorRq rq) {
            this.AddErrorOneWayAsync(rq, null);
        }
        
        /// <remarks/>
        public void AddErrorOneWayAsync(ErrorLog.ApiClient.ApiServiceReference.AddErrorRq rq, object userState) {
            if ((this.onBeginAddErrorOneWayDelegate == null)) {
                this.onBeginAddErrorOneWayDelegate = new System.ServiceModel.ClientBase<ErrorLog.ApiClient.ApiServiceReference.IService>.BeginOperationDelegate(this.OnBeginAddErrorOneWay);
            }
            if ((this.onEndAddErrorOneWayDelegate == null)) {
                this.onEndAddErrorOneWayDelegate = new System.ServiceModel.ClientBase<ErrorLog.ApiClient.ApiServiceReference.IService>.EndOperationDelegate(this.OnEndAddErrorOneWay);
            }
            if ((this.onAddErrorOneWayCompletedDelegate == null)) {
                this.onAddErrorOneWayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddErrorOneWayCompleted);
            }
            base.InvokeAsync(this.onBeginAddErrorOneWayDelegate, new object[] {
                        rq}, this.onEndAddErrorOneWayDelegate, this.onAddErrorOneWayCompletedDelegate, userState);
        }
    }
}
