namespace TaldaVia.dalnonex {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DalnoNexWEBServiceBinding", Namespace="http://schema.example.com")]
    public class DalnoNexWEBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CP1251toUTF8OperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCaptchaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenseExpireDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSysCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrialOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnLicenseByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCaptchaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public DalnoNexWEBService() {
            this.Url = global::TaldaVia.Properties.Settings.Default.TaldaVia_dalnonex_DalnoNexWEBService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event CP1251toUTF8CompletedEventHandler CP1251toUTF8Completed;
        
        public event CheckUpdatesCompletedEventHandler CheckUpdatesCompleted;
        
        public event GetCaptchaCompletedEventHandler GetCaptchaCompleted;
        
        public event GetExDataCompletedEventHandler GetExDataCompleted;
        
        public event GetLicenseCompletedEventHandler GetLicenseCompleted;
        
        public event GetLicenseExpireDateCompletedEventHandler GetLicenseExpireDateCompleted;
        
        public event GetSysCodeCompletedEventHandler GetSysCodeCompleted;
        
        public event GetTrialCompletedEventHandler GetTrialCompleted;
        
        public event ReturnLicenseCompletedEventHandler ReturnLicenseCompleted;
        
        public event ReturnLicenseByUserCompletedEventHandler ReturnLicenseByUserCompleted;
        
        public event SetCaptchaCompletedEventHandler SetCaptchaCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://updates.example/webshelper/service.php?class=DalnoNexWEBService&method=CP12" +
            "51toUTF8", RequestNamespace="http://schema.example.com", ResponseNamespace="http://schema.example.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("CP1251toUTF8Return")]
        public string CP1251toUTF8(string @string) {
            object[] results = this.Invoke("CP1251toUTF8", new object[] {
                        @string});
            return ((string)(results[0]));
        }
        
        public void CP1251toUTF8Async(string @string) {
            this.CP1251toUTF8Async(@string, null);
        }
        
        public void CP1251toUTF8Async(string @string, object userState) {
            if ((this.CP1251toUTF8OperationCompleted == null)) {
                this.CP1251toUTF8OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCP1251toUTF8OperationCompleted);
            }
            this.InvokeAsync("CP1251toUTF8", new object[] {
                        @string}, this.CP1251toUTF8OperationCompleted, userState);
        }
        
        private void OnCP1251toUTF8OperationCompleted(object arg) {
            if ((this.CP1251toUTF8Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CP1251toUTF8Completed(this, new CP1251toUTF8CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://updates.example/webshelper/service.php?class=DalnoNexWEBService&method=Chec" +
            "kUpdates", RequestNamespace="http://schema.example.com", ResponseNamespace="http://schema.example.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("CheckUpdatesReturn")]
        public string CheckUpdates(string Code, string Version) {
            object[] results = this.Invoke("CheckUpdates", new object[] {
                        Code,
                        Version});
            return ((string)(results[0]));
        }
        
        public void CheckUpdatesAsync(string Code, string Version) {
            this.CheckUpdatesAsync(Code, Version, null);
        }
        
        public void CheckUpdatesAsync(string Code, string Version, object userState) {
            if ((this.CheckUpdatesOperationCompleted == null)) {
                this.CheckUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckUpdatesOperationCompleted);
            }
            this.InvokeAsync("CheckUpdates", new object[] {
                        Code,
                        Version}, this.CheckUpdatesOperationCompleted, userState);
        }
        
        private void OnCheckUpdatesOperationCompleted(object arg) {
            if ((this.CheckUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckUpdatesCompleted(this, new CheckUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://updates.example/webshelper/service.php?class=DalnoNexWEBService&method=GetC" +
            "aptcha", RequestNamespace="http://schema.example.com", ResponseNamespace="http://schema.example.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("GetCaptchaReturn")]
        public string GetCaptcha(int Size, int Crc, string Value) {
            object[] results = this.Invoke("GetCaptcha", new object[] {
                        Size,
                        Crc,
                        Value});
            return ((string)(results[0]));
        }
        
        public void GetCaptchaAsync(int Size, int Crc, string Value) {
            this.GetCaptchaAsync(Size, Crc, Value, null);
        }
        
        public void GetCaptchaAsync(int Size, int Crc, string Value, object userState) {
            if ((this.GetCaptchaOperationCompleted == null)) {
                this.GetCaptchaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCaptchaOperationCompleted);
            }
            this.InvokeAsync("GetCaptcha", new object[] {
                        Size,
                        Crc,
                        Value}, this.GetCaptchaOperationCompleted, userState);
        }
        
        private void OnGetCaptchaOperationCompleted(object arg) {
            if ((this.GetCaptchaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCaptchaCompleted(this, new GetCaptchaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://updates.example/webshelper/service.php?class=DalnoNexWEBService&method=GetE" +
            "xData", RequestNamespace="http://schema.example.com", ResponseNamespace="http://schema.example.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("GetExDataReturn")]
        public string GetExData(string Code, int Language) {
            object[] results = this.Invoke("GetExData", new object[] {
                        Code,
                        Language});
            return ((string)(results[0]));
        }
        
        public void GetExDataAsync(string Code, int Language) {
            this.GetExDataAsync(Code, Language, null);
        }
        
        public void GetExDataAsync(string Code, int Language, object userState) {
            if ((this.GetExDataOperationCompleted == null)) {
                this.GetExDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExDataOperationCompleted);
            }
            this.InvokeAsync("GetExData", new object[] {
                        Code,
                        Language}, this.GetExDataOperationCompleted, userState);
        }
        
        private void OnGetExDataOperationCompleted(object arg) {
            if ((this.GetExDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExDataCompleted(this, new GetExDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://updates.example/webshelper/service.php?class=DalnoNexWEBService&method=GetL" +
            "icense", RequestNamespace="http://schema.example.com", ResponseNamespace="http://schema.example.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("GetLicenseReturn")]
        public string GetLicense(string UserName, string Password, string Board, string Proc, string Net, string SoftCode, int Activate) {
            object[] results = this.Invoke("GetLicense", new object[] {
                        UserName,
                        Password,
                        Board,
                        Proc,
                        Net,
                        SoftCode,
                        Activate});
            return ((string)(results[0]));
        }
        
        public void GetLicenseAsync(string UserName, string Password, string Board, string Proc, string Net, string SoftCode, int Activate) {
            this.GetLicenseAsync(UserName, Password, Board, Proc, Net, SoftCode, Activate, null);
        }
        
        public void GetLicenseAsync(string UserName, string Password, string Board, string Proc, string Net, string SoftCode, int Activate, object userState) {
            if ((this.GetLicenseOperationCompleted == null)) {
                this.GetLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseOperationCompleted);
            }
            this.InvokeAsync("GetLicense", new object[] {
                        UserName,
                        Password,
                        Board,
                        Proc,
                        Net,
                        SoftCode,
                        Activate}, this.GetLicenseOperationCompleted, userState);
        }
        
        private void OnGetLicenseOperationCompleted(object arg) {
            if ((this.GetLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLicenseCompleted(this, new GetLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://updates.example/webshelper/service.php?class=DalnoNexWEBService&method=GetL" +
            "icenseExpireDate", RequestNamespace="http://schema.example.com", ResponseNamespace="http://schema.example.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("GetLicenseExpireDateReturn")]
        public string GetLicenseExpireDate(int LicId) {
            object[] results = this.Invoke("GetLicenseExpireDate", new object[] {
                        LicId});
            return ((string)(results[0]));
        }
        
        public void GetLicenseExpireDateAsync(int LicId) {
            this.GetLicenseExpireDateAsync(LicId, null);
        }
        
        public void GetLicenseExpireDateAsync(int LicId, object userState) {
            if ((this.GetLicenseExpireDateOperationCompleted == null)) {
                this.GetLicenseExpireDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseExpireDateOperationCompleted);
            }
            this.InvokeAsync("GetLicenseExpireDate", new object[] {
                        LicId}, this.GetLicenseExpireDateOperationCompleted, userState);
        }
        
        private void OnGetLicenseExpireDateOperationCompleted(object arg) {
            if ((this.GetLicenseExpireDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLicenseExpireDateCompleted(this, new GetLicenseExpireDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://updates.example/webshelper/service.php?class=DalnoNexWEBService&method=GetS" +
            "ysCode", RequestNamespace="http://schema.example.com", ResponseNamespace="http://schema.example.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("GetSysCodeReturn")]
        public int GetSysCode() {
            object[] results = this.Invoke("GetSysCode", new object[0]);
            return ((int)(results[0]));
        }
        
        public void GetSysCodeAsync() {
            this.GetSysCodeAsync(null);
        }
        
        public void GetSysCodeAsync(object userState) {
            if ((this.GetSysCodeOperationCompleted == null)) {
                this.GetSysCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSysCodeOperationCompleted);
            }
            this.InvokeAsync("GetSysCode", new object[0], this.GetSysCodeOperationCompleted, userState);
        }
        
        private void OnGetSysCodeOperationCompleted(object arg) {
            if ((this.GetSysCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSysCodeCompleted(this, new GetSysCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://updates.example/webshelper/service.php?class=DalnoNexWEBService&method=GetT" +
            "rial", RequestNamespace="http://schema.example.com", ResponseNamespace="http://schema.example.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("GetTrialReturn")]
        public int GetTrial(string Board, string Proc, string SoftCode) {
            object[] results = this.Invoke("GetTrial", new object[] {
                        Board,
                        Proc,
                        SoftCode});
            return ((int)(results[0]));
        }
        
        public void GetTrialAsync(string Board, string Proc, string SoftCode) {
            this.GetTrialAsync(Board, Proc, SoftCode, null);
        }
        
        public void GetTrialAsync(string Board, string Proc, string SoftCode, object userState) {
            if ((this.GetTrialOperationCompleted == null)) {
                this.GetTrialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrialOperationCompleted);
            }
            this.InvokeAsync("GetTrial", new object[] {
                        Board,
                        Proc,
                        SoftCode}, this.GetTrialOperationCompleted, userState);
        }
        
        private void OnGetTrialOperationCompleted(object arg) {
            if ((this.GetTrialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTrialCompleted(this, new GetTrialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://updates.example/webshelper/service.php?class=DalnoNexWEBService&method=Retu" +
            "rnLicense", RequestNamespace="http://schema.example.com", ResponseNamespace="http://schema.example.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("ReturnLicenseReturn")]
        public int ReturnLicense(int LicId) {
            object[] results = this.Invoke("ReturnLicense", new object[] {
                        LicId});
            return ((int)(results[0]));
        }
        
        public void ReturnLicenseAsync(int LicId) {
            this.ReturnLicenseAsync(LicId, null);
        }
        
        public void ReturnLicenseAsync(int LicId, object userState) {
            if ((this.ReturnLicenseOperationCompleted == null)) {
                this.ReturnLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReturnLicenseOperationCompleted);
            }
            this.InvokeAsync("ReturnLicense", new object[] {
                        LicId}, this.ReturnLicenseOperationCompleted, userState);
        }
        
        private void OnReturnLicenseOperationCompleted(object arg) {
            if ((this.ReturnLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReturnLicenseCompleted(this, new ReturnLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://updates.example/webshelper/service.php?class=DalnoNexWEBService&method=Retu" +
            "rnLicenseByUser", RequestNamespace="http://schema.example.com", ResponseNamespace="http://schema.example.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("ReturnLicenseByUserReturn")]
        public int ReturnLicenseByUser(string UserName, string Password, string SoftCode) {
            object[] results = this.Invoke("ReturnLicenseByUser", new object[] {
                        UserName,
                        Password,
                        SoftCode});
            return ((int)(results[0]));
        }
        
        public void ReturnLicenseByUserAsync(string UserName, string Password, string SoftCode) {
            this.ReturnLicenseByUserAsync(UserName, Password, SoftCode, null);
        }
        
        public void ReturnLicenseByUserAsync(string UserName, string Password, string SoftCode, object userState) {
            if ((this.ReturnLicenseByUserOperationCompleted == null)) {
                this.ReturnLicenseByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReturnLicenseByUserOperationCompleted);
            }
            this.InvokeAsync("ReturnLicenseByUser", new object[] {
                        UserName,
                        Password,
                        SoftCode}, this.ReturnLicenseByUserOperationCompleted, userState);
        }
        
        private void OnReturnLicenseByUserOperationCompleted(object arg) {
            if ((this.ReturnLicenseByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReturnLicenseByUserCompleted(this, new ReturnLicenseByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://updates.example/webshelper/service.php?class=DalnoNexWEBService&method=SetC" +
            "aptcha", RequestNamespace="http://schema.example.com", ResponseNamespace="http://schema.example.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("SetCaptchaReturn")]
        public int SetCaptcha(int Size, int Crc, string Value) {
            object[] results = this.Invoke("SetCaptcha", new object[] {
                        Size,
                        Crc,
                        Value});
            return ((int)(results[0]));
        }
        
        public void SetCaptchaAsync(int Size, int Crc, string Value) {
            this.SetCaptchaAsync(Size, Crc, Value, null);
        }
        
        public void SetCaptchaAsync(int Size, int Crc, string Value, object userState) {
            if ((this.SetCaptchaOperationCompleted == null)) {
                this.SetCaptchaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCaptchaOperationCompleted);
            }
            this.InvokeAsync("SetCaptcha", new object[] {
                        Size,
                        Crc,
                        Value}, this.SetCaptchaOperationCompleted, userState);
        }
        
        private void OnSetCaptchaOperationCompleted(object arg) {
            if ((this.SetCaptchaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCaptchaCompleted(this, new SetCaptchaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void CP1251toUTF8CompletedEventHandler(object sender, CP1251toUTF8CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CP1251toUTF8CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CP1251toUTF8CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void CheckUpdatesCompletedEventHandler(object sender, CheckUpdatesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckUpdatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetCaptchaCompletedEventHandler(object sender, GetCaptchaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetCaptchaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCaptchaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetExDataCompletedEventHandler(object sender, GetExDataCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetExDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetExDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetLicenseCompletedEventHandler(object sender, GetLicenseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetLicenseExpireDateCompletedEventHandler(object sender, GetLicenseExpireDateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetLicenseExpireDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLicenseExpireDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetSysCodeCompletedEventHandler(object sender, GetSysCodeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetSysCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSysCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetTrialCompletedEventHandler(object sender, GetTrialCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetTrialCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTrialCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ReturnLicenseCompletedEventHandler(object sender, ReturnLicenseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReturnLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ReturnLicenseByUserCompletedEventHandler(object sender, ReturnLicenseByUserCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReturnLicenseByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnLicenseByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void SetCaptchaCompletedEventHandler(object sender, SetCaptchaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SetCaptchaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetCaptchaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
}
