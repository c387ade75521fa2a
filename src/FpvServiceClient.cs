using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://www.gartelix.at/fpvservice")]
public class FpvServiceClient : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback FSOGetExamCandidatesListOperationCompleted;
    
    private System.Threading.SendOrPostCallback FSOSetPPCOnlineOfflineOperationCompleted;
    
    private System.Threading.SendOrPostCallback FSOGetUpdateListForPPCTeilsystemOperationCompleted;
    
    private System.Threading.SendOrPostCallback FSOGetExamQueryOperationCompleted;
    
    private System.Threading.SendOrPostCallback FSOGetExamResultOperationCompleted;
    
    private System.Threading.SendOrPostCallback FSOSaveExamResultOperationCompleted;
    
    private System.Threading.SendOrPostCallback FSOSaveLogListOperationCompleted;
    
    private System.Threading.SendOrPostCallback FSOIsCandidatValidOperationCompleted;
    
    private System.Threading.SendOrPostCallback FSOIsConnectionOKOperationCompleted;
    
    private System.Threading.SendOrPostCallback FSOIsSignatureOKOperationCompleted;
    
    private System.Threading.SendOrPostCallback FSOGenerateBackupOperationCompleted;
    
    private System.Threading.SendOrPostCallback FSOUpdateDBModuleOperationCompleted;
    
    private System.Threading.SendOrPostCallback FSOIsDBUpdateRunningOperationCompleted;
    
    private System.Threading.SendOrPostCallback checkUpdateUserOperationCompleted;
    
    private System.Threading.SendOrPostCallback startMigrationOperationCompleted;
    
    private System.Threading.SendOrPostCallback FSOIsMigrationPackUpdateRunningOperationCompleted;
    
    private bool useDefaultCredentialsSetExplicitly;
    
    public FpvServiceClient() {
        this.SetServiceUrl("http://fpvservice.example/Service.asmx");
        if ((this.IsLocalFileSystemWebService(this.GetServiceUrl()) == true)) {
            this.SetUseDefaultCredentials(true);
            this.useDefaultCredentialsSetExplicitly = false;
        }
        else {
            this.useDefaultCredentialsSetExplicitly = true;
        }
    }
    
    public string GetServiceUrl() {
        return base.Url;
    }
    
    public void SetServiceUrl(string value) {
        if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                    && (this.useDefaultCredentialsSetExplicitly == false)) 
                    && (this.IsLocalFileSystemWebService(value) == false))) {
            base.UseDefaultCredentials = false;
        }
        base.Url = value;
    }

    public bool GetUseDefaultCredentials() {
        return base.UseDefaultCredentials;
    }

    public void SetUseDefaultCredentials(bool value) {
        base.UseDefaultCredentials = value;
        this.useDefaultCredentialsSetExplicitly = true;
    }
    
    private event FSOGetExamCandidatesListCompletedEventHandler FSOGetExamCandidatesListCompleted;
    
    public void AddFSOGetExamCandidatesListCompleted(FSOGetExamCandidatesListCompletedEventHandler handler) {
        this.FSOGetExamCandidatesListCompleted += handler;
    }
    
    public void RemoveFSOGetExamCandidatesListCompleted(FSOGetExamCandidatesListCompletedEventHandler handler) {
        this.FSOGetExamCandidatesListCompleted -= handler;
    }
    
    private event System.ComponentModel.AsyncCompletedEventHandler FSOSetPPCOnlineOfflineCompleted;
    
    public void AddFSOSetPPCOnlineOfflineCompleted(System.ComponentModel.AsyncCompletedEventHandler handler) {
        this.FSOSetPPCOnlineOfflineCompleted += handler;
    }
    
    public void RemoveFSOSetPPCOnlineOfflineCompleted(System.ComponentModel.AsyncCompletedEventHandler handler) {
        this.FSOSetPPCOnlineOfflineCompleted -= handler;
    }
    
    private event FSOGetUpdateListForPPCTeilsystemCompletedEventHandler FSOGetUpdateListForPPCTeilsystemCompleted;
    
    public void AddFSOGetUpdateListForPPCTeilsystemCompleted(FSOGetUpdateListForPPCTeilsystemCompletedEventHandler handler) {
        this.FSOGetUpdateListForPPCTeilsystemCompleted += handler;
    }
    
    public void RemoveFSOGetUpdateListForPPCTeilsystemCompleted(FSOGetUpdateListForPPCTeilsystemCompletedEventHandler handler) {
        this.FSOGetUpdateListForPPCTeilsystemCompleted -= handler;
    }
    
    private event FSOGetExamQueryCompletedEventHandler FSOGetExamQueryCompleted;
    
    public void AddFSOGetExamQueryCompleted(FSOGetExamQueryCompletedEventHandler handler) {
        this.FSOGetExamQueryCompleted += handler;
    }
    
    public void RemoveFSOGetExamQueryCompleted(FSOGetExamQueryCompletedEventHandler handler) {
        this.FSOGetExamQueryCompleted -= handler;
    }
    
    private event FSOGetExamResultCompletedEventHandler FSOGetExamResultCompleted;
    
    public void AddFSOGetExamResultCompleted(FSOGetExamResultCompletedEventHandler handler) {
        this.FSOGetExamResultCompleted += handler;
    }
    
    public void RemoveFSOGetExamResultCompleted(FSOGetExamResultCompletedEventHandler handler) {
        this.FSOGetExamResultCompleted -= handler;
    }
    
    private event System.ComponentModel.AsyncCompletedEventHandler FSOSaveExamResultCompleted;
    
    public void AddFSOSaveExamResultCompleted(System.ComponentModel.AsyncCompletedEventHandler handler) {
        this.FSOSaveExamResultCompleted += handler;
    }
    
    public void RemoveFSOSaveExamResultCompleted(System.ComponentModel.AsyncCompletedEventHandler handler) {
        this.FSOSaveExamResultCompleted -= handler;
    }
    
    private event System.ComponentModel.AsyncCompletedEventHandler FSOSaveLogListCompleted;
    
    public void AddFSOSaveLogListCompleted(System.ComponentModel.AsyncCompletedEventHandler handler) {
        this.FSOSaveLogListCompleted += handler;
    }
    
    public void RemoveFSOSaveLogListCompleted(System.ComponentModel.AsyncCompletedEventHandler handler) {
        this.FSOSaveLogListCompleted -= handler;
    }
    
    private event FSOIsCandidatValidCompletedEventHandler FSOIsCandidatValidCompleted;
    
    public void AddFSOIsCandidatValidCompleted(FSOIsCandidatValidCompletedEventHandler handler) {
        this.FSOIsCandidatValidCompleted += handler;
    }
    
    public void RemoveFSOIsCandidatValidCompleted(FSOIsCandidatValidCompletedEventHandler handler) {
        this.FSOIsCandidatValidCompleted -= handler;
    }
    
    private event FSOIsConnectionOKCompletedEventHandler FSOIsConnectionOKCompleted;
    
    public void AddFSOIsConnectionOKCompleted(FSOIsConnectionOKCompletedEventHandler handler) {
        this.FSOIsConnectionOKCompleted += handler;
    }
    
    public void RemoveFSOIsConnectionOKCompleted(FSOIsConnectionOKCompletedEventHandler handler) {
        this.FSOIsConnectionOKCompleted -= handler;
    }
    
    private event FSOIsSignatureOKCompletedEventHandler FSOIsSignatureOKCompleted;
    
    public void AddFSOIsSignatureOKCompleted(FSOIsSignatureOKCompletedEventHandler handler) {
        this.FSOIsSignatureOKCompleted += handler;
    }
    
    public void RemoveFSOIsSignatureOKCompleted(FSOIsSignatureOKCompletedEventHandler handler) {
        this.FSOIsSignatureOKCompleted -= handler;
    }
    
    private event FSOGenerateBackupCompletedEventHandler FSOGenerateBackupCompleted;
    
    public void AddFSOGenerateBackupCompleted(FSOGenerateBackupCompletedEventHandler handler) {
        this.FSOGenerateBackupCompleted += handler;
    }
    
    public void RemoveFSOGenerateBackupCompleted(FSOGenerateBackupCompletedEventHandler handler) {
        this.FSOGenerateBackupCompleted -= handler;
    }
    
    private event FSOUpdateDBModuleCompletedEventHandler FSOUpdateDBModuleCompleted;
    
    public void AddFSOUpdateDBModuleCompleted(FSOUpdateDBModuleCompletedEventHandler handler) {
        this.FSOUpdateDBModuleCompleted += handler;
    }
    
    public void RemoveFSOUpdateDBModuleCompleted(FSOUpdateDBModuleCompletedEventHandler handler) {
        this.FSOUpdateDBModuleCompleted -= handler;
    }
    
    private event FSOIsDBUpdateRunningCompletedEventHandler FSOIsDBUpdateRunningCompleted;
    
    public void AddFSOIsDBUpdateRunningCompleted(FSOIsDBUpdateRunningCompletedEventHandler handler) {
        this.FSOIsDBUpdateRunningCompleted += handler;
    }
    
    public void RemoveFSOIsDBUpdateRunningCompleted(FSOIsDBUpdateRunningCompletedEventHandler handler) {
        this.FSOIsDBUpdateRunningCompleted -= handler;
    }
    
    private event checkUpdateUserCompletedEventHandler checkUpdateUserCompleted;
    
    public void AddCheckUpdateUserCompleted(checkUpdateUserCompletedEventHandler handler) {
        this.checkUpdateUserCompleted += handler;
    }
    
    public void RemoveCheckUpdateUserCompleted(checkUpdateUserCompletedEventHandler handler) {
        this.checkUpdateUserCompleted -= handler;
    }
    
    private event startMigrationCompletedEventHandler startMigrationCompleted;
    
    public void AddStartMigrationCompleted(startMigrationCompletedEventHandler handler) {
        this.startMigrationCompleted += handler;
    }
    
    public void RemoveStartMigrationCompleted(startMigrationCompletedEventHandler handler) {
        this.startMigrationCompleted -= handler;
    }
    
    private event FSOIsMigrationPackUpdateRunningCompletedEventHandler FSOIsMigrationPackUpdateRunningCompleted;
    
    public void AddFSOIsMigrationPackUpdateRunningCompleted(FSOIsMigrationPackUpdateRunningCompletedEventHandler handler) {
        this.FSOIsMigrationPackUpdateRunningCompleted += handler;
    }
    
    public void RemoveFSOIsMigrationPackUpdateRunningCompleted(FSOIsMigrationPackUpdateRunningCompletedEventHandler handler) {
        this.FSOIsMigrationPackUpdateRunningCompleted -= handler;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/FSOGetExamCandidatesList", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetExamCandidatesList(string teilsyskenn, string versnr, string code) {
        object[] results = this.Invoke("FSOGetExamCandidatesList", new object[] {
                    teilsyskenn,
                    versnr,
                    code});
        return ((string)(results[0]));
    }
    
    public void FSOGetExamCandidatesListAsync(string teilsyskenn, string versnr, string code) {
        this.FSOGetExamCandidatesListAsync(teilsyskenn, versnr, code, null);
    }
    
    public void FSOGetExamCandidatesListAsync(string teilsyskenn, string versnr, string code, object userState) {
        if ((this.FSOGetExamCandidatesListOperationCompleted == null)) {
            this.FSOGetExamCandidatesListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFSOGetExamCandidatesListOperationCompleted);
        }
        this.InvokeAsync("FSOGetExamCandidatesList", new object[] {
                    teilsyskenn,
                    versnr,
                    code}, this.FSOGetExamCandidatesListOperationCompleted, userState);
    }
    
    private void OnFSOGetExamCandidatesListOperationCompleted(object arg) {
        if ((this.FSOGetExamCandidatesListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FSOGetExamCandidatesListCompleted(this, new ExamResultEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/FSOSetPPCOnlineOffline", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void FSOSetPPCOnlineOffline(string teilsyskenn, string versnr, bool online) {
        this.Invoke("FSOSetPPCOnlineOffline", new object[] {
                    teilsyskenn,
                    versnr,
                    online});
    }
    
    public void FSOSetPPCOnlineOfflineAsync(string teilsyskenn, string versnr, bool online) {
        this.FSOSetPPCOnlineOfflineAsync(teilsyskenn, versnr, online, null);
    }
    
    public void FSOSetPPCOnlineOfflineAsync(string teilsyskenn, string versnr, bool online, object userState) {
        if ((this.FSOSetPPCOnlineOfflineOperationCompleted == null)) {
            this.FSOSetPPCOnlineOfflineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFSOSetPPCOnlineOfflineOperationCompleted);
        }
        this.InvokeAsync("FSOSetPPCOnlineOffline", new object[] {
                    teilsyskenn,
                    versnr,
                    online}, this.FSOSetPPCOnlineOfflineOperationCompleted, userState);
    }
    
    private void OnFSOSetPPCOnlineOfflineOperationCompleted(object arg) {
        if ((this.FSOSetPPCOnlineOfflineCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FSOSetPPCOnlineOfflineCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/FSOGetUpdateListForPPCTeilsystem", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetUpdateListForPPCTeilsystem(string teilsyskenn, string versnr) {
        object[] results = this.Invoke("FSOGetUpdateListForPPCTeilsystem", new object[] {
                    teilsyskenn,
                    versnr});
        return ((string)(results[0]));
    }
    
    public void FSOGetUpdateListForPPCTeilsystemAsync(string teilsyskenn, string versnr) {
        this.FSOGetUpdateListForPPCTeilsystemAsync(teilsyskenn, versnr, null);
    }
    
    public void FSOGetUpdateListForPPCTeilsystemAsync(string teilsyskenn, string versnr, object userState) {
        if ((this.FSOGetUpdateListForPPCTeilsystemOperationCompleted == null)) {
            this.FSOGetUpdateListForPPCTeilsystemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFSOGetUpdateListForPPCTeilsystemOperationCompleted);
        }
        this.InvokeAsync("FSOGetUpdateListForPPCTeilsystem", new object[] {
                    teilsyskenn,
                    versnr}, this.FSOGetUpdateListForPPCTeilsystemOperationCompleted, userState);
    }
    
    private void OnFSOGetUpdateListForPPCTeilsystemOperationCompleted(object arg) {
        if ((this.FSOGetUpdateListForPPCTeilsystemCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FSOGetUpdateListForPPCTeilsystemCompleted(this, new StringResultCompletedEventArgsC(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/FSOGetExamQuery", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] FSOGetExamQuery(string teilsyskenn, string antragsnr, System.DateTime termin) {
        object[] results = this.Invoke("FSOGetExamQuery", new object[] {
                    teilsyskenn,
                    antragsnr,
                    termin});
        return ((byte[])(results[0]));
    }
    
    public void FSOGetExamQueryAsync(string teilsyskenn, string antragsnr, System.DateTime termin) {
        this.FSOGetExamQueryAsync(teilsyskenn, antragsnr, termin, null);
    }
    
    public void FSOGetExamQueryAsync(string teilsyskenn, string antragsnr, System.DateTime termin, object userState) {
        if ((this.FSOGetExamQueryOperationCompleted == null)) {
            this.FSOGetExamQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFSOGetExamQueryOperationCompleted);
        }
        this.InvokeAsync("FSOGetExamQuery", new object[] {
                    teilsyskenn,
                    antragsnr,
                    termin}, this.FSOGetExamQueryOperationCompleted, userState);
    }
    
    private void OnFSOGetExamQueryOperationCompleted(object arg) {
        if ((this.FSOGetExamQueryCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FSOGetExamQueryCompleted(this, new ResourceBytesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/FSOGetExamResult", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetExamResult(string teilsyskenn, string antragsnr, System.DateTime termin) {
        object[] results = this.Invoke("FSOGetExamResult", new object[] {
                    teilsyskenn,
                    antragsnr,
                    termin});
        return ((string)(results[0]));
    }
    
    public void FSOGetExamResultAsync(string teilsyskenn, string antragsnr, System.DateTime termin) {
        this.FSOGetExamResultAsync(teilsyskenn, antragsnr, termin, null);
    }
    
    public void FSOGetExamResultAsync(string teilsyskenn, string antragsnr, System.DateTime termin, object userState) {
        if ((this.FSOGetExamResultOperationCompleted == null)) {
            this.FSOGetExamResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFSOGetExamResultOperationCompleted);
        }
        this.InvokeAsync("FSOGetExamResult", new object[] {
                    teilsyskenn,
                    antragsnr,
                    termin}, this.FSOGetExamResultOperationCompleted, userState);
    }
    
    private void OnFSOGetExamResultOperationCompleted(object arg) {
        if ((this.FSOGetExamResultCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FSOGetExamResultCompleted(this, new TextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/FSOSaveExamResult", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void FSOSaveExamResult(string teilsyskenn, string antragsnr, string examresult) {
        this.Invoke("FSOSaveExamResult", new object[] {
                    teilsyskenn,
                    antragsnr,
                    examresult});
    }
    
    public void FSOSaveExamResultAsync(string teilsyskenn, string antragsnr, string examresult) {
        this.FSOSaveExamResultAsync(teilsyskenn, antragsnr, examresult, null);
    }
    
    public void FSOSaveExamResultAsync(string teilsyskenn, string antragsnr, string examresult, object userState) {
        if ((this.FSOSaveExamResultOperationCompleted == null)) {
            this.FSOSaveExamResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFSOSaveExamResultOperationCompleted);
        }
        this.InvokeAsync("FSOSaveExamResult", new object[] {
                    teilsyskenn,
                    antragsnr,
                    examresult}, this.FSOSaveExamResultOperationCompleted, userState);
    }

    private void OnFSOSaveExamResultOperationCompleted(object arg) {
        if ((this.FSOSaveExamResultCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FSOSaveExamResultCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/FSOSaveLogList", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void FSOSaveLogList(string teilsyskenn, string antragsnr, string loglist) {
        this.Invoke("FSOSaveLogList", new object[] {
                    teilsyskenn,
                    antragsnr,
                    loglist});
    }
    
    public void FSOSaveLogListAsync(string teilsyskenn, string antragsnr, string loglist) {
        this.FSOSaveLogListAsync(teilsyskenn, antragsnr, loglist, null);
    }
    
    public void FSOSaveLogListAsync(string teilsyskenn, string antragsnr, string loglist, object userState) {
        if ((this.FSOSaveLogListOperationCompleted == null)) {
            this.FSOSaveLogListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFSOSaveLogListOperationCompleted);
        }
        this.InvokeAsync("FSOSaveLogList", new object[] {
                    teilsyskenn,
                    antragsnr,
                    loglist}, this.FSOSaveLogListOperationCompleted, userState);
    }
    
    private void OnFSOSaveLogListOperationCompleted(object arg) {
        if ((this.FSOSaveLogListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FSOSaveLogListCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/FSOIsCandidatValid", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool FSOIsCandidatValid(string teilsyskenn, string antragsnr, System.DateTime termin) {
        object[] results = this.Invoke("FSOIsCandidatValid", new object[] {
                    teilsyskenn,
                    antragsnr,
                    termin});
        return ((bool)(results[0]));
    }
    
    public void FSOIsCandidatValidAsync(string teilsyskenn, string antragsnr, System.DateTime termin) {
        this.FSOIsCandidatValidAsync(teilsyskenn, antragsnr, termin, null);
    }
    
    public void FSOIsCandidatValidAsync(string teilsyskenn, string antragsnr, System.DateTime termin, object userState) {
        if ((this.FSOIsCandidatValidOperationCompleted == null)) {
            this.FSOIsCandidatValidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFSOIsCandidatValidOperationCompleted);
        }
        this.InvokeAsync("FSOIsCandidatValid", new object[] {
                    teilsyskenn,
                    antragsnr,
                    termin}, this.FSOIsCandidatValidOperationCompleted, userState);
    }
    
    private void OnFSOIsCandidatValidOperationCompleted(object arg) {
        if ((this.FSOIsCandidatValidCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FSOIsCandidatValidCompleted(this, new ConfirmResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/FSOIsConnectionOK", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool FSOIsConnectionOK() {
        object[] results = this.Invoke("FSOIsConnectionOK", new object[0]);
        return ((bool)(results[0]));
    }
    
    public void FSOIsConnectionOKAsync() {
        this.FSOIsConnectionOKAsync(null);
    }
    
    public void FSOIsConnectionOKAsync(object userState) {
        if ((this.FSOIsConnectionOKOperationCompleted == null)) {
            this.FSOIsConnectionOKOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFSOIsConnectionOKOperationCompleted);
        }
        this.InvokeAsync("FSOIsConnectionOK", new object[0], this.FSOIsConnectionOKOperationCompleted, userState);
    }
    
    private void OnFSOIsConnectionOKOperationCompleted(object arg) {
        if ((this.FSOIsConnectionOKCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FSOIsConnectionOKCompleted(this, new GetBoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/FSOIsSignatureOK", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOIsSignatureOK(string signedString) {
        object[] results = this.Invoke("FSOIsSignatureOK", new object[] {
                    signedString});
        return ((string)(results[0]));
    }
    
    public void FSOIsSignatureOKAsync(string signedString) {
        this.FSOIsSignatureOKAsync(signedString, null);
    }
    
    public void FSOIsSignatureOKAsync(string signedString, object userState) {
        if ((this.FSOIsSignatureOKOperationCompleted == null)) {
            this.FSOIsSignatureOKOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFSOIsSignatureOKOperationCompleted);
        }
        this.InvokeAsync("FSOIsSignatureOK", new object[] {
                    signedString}, this.FSOIsSignatureOKOperationCompleted, userState);
    }
    
    private void OnFSOIsSignatureOKOperationCompleted(object arg) {
        if ((this.FSOIsSignatureOKCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FSOIsSignatureOKCompleted(this, new ResultCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/FSOGenerateBackup", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGenerateBackup(string backupTransactionKey) {
        object[] results = this.Invoke("FSOGenerateBackup", new object[] {
                    backupTransactionKey});
        return ((string)(results[0]));
    }
    
    public void FSOGenerateBackupAsync(string backupTransactionKey) {
        this.FSOGenerateBackupAsync(backupTransactionKey, null);
    }
    
    public void FSOGenerateBackupAsync(string backupTransactionKey, object userState) {
        if ((this.FSOGenerateBackupOperationCompleted == null)) {
            this.FSOGenerateBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFSOGenerateBackupOperationCompleted);
        }
        this.InvokeAsync("FSOGenerateBackup", new object[] {
                    backupTransactionKey}, this.FSOGenerateBackupOperationCompleted, userState);
    }
    
    private void OnFSOGenerateBackupOperationCompleted(object arg) {
        if ((this.FSOGenerateBackupCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FSOGenerateBackupCompleted(this, new TextResultEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/FSOUpdateDBModule", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool FSOUpdateDBModule(string dbInstallVersion, string transactionKey) {
        object[] results = this.Invoke("FSOUpdateDBModule", new object[] {
                    dbInstallVersion,
                    transactionKey});
        return ((bool)(results[0]));
    }
    
    public void FSOUpdateDBModuleAsync(string dbInstallVersion, string transactionKey) {
        this.FSOUpdateDBModuleAsync(dbInstallVersion, transactionKey, null);
    }
    
    public void FSOUpdateDBModuleAsync(string dbInstallVersion, string transactionKey, object userState) {
        if ((this.FSOUpdateDBModuleOperationCompleted == null)) {
            this.FSOUpdateDBModuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFSOUpdateDBModuleOperationCompleted);
        }
        this.InvokeAsync("FSOUpdateDBModule", new object[] {
                    dbInstallVersion,
                    transactionKey}, this.FSOUpdateDBModuleOperationCompleted, userState);
    }
    
    private void OnFSOUpdateDBModuleOperationCompleted(object arg) {
        if ((this.FSOUpdateDBModuleCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FSOUpdateDBModuleCompleted(this, new CompletedResultArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/FSOIsDBUpdateRunning", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool FSOIsDBUpdateRunning(string transactionKey) {
        object[] results = this.Invoke("FSOIsDBUpdateRunning", new object[] {
                    transactionKey});
        return ((bool)(results[0]));
    }
    
    public void FSOIsDBUpdateRunningAsync(string transactionKey) {
        this.FSOIsDBUpdateRunningAsync(transactionKey, null);
    }
    
    public void FSOIsDBUpdateRunningAsync(string transactionKey, object userState) {
        if ((this.FSOIsDBUpdateRunningOperationCompleted == null)) {
            this.FSOIsDBUpdateRunningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFSOIsDBUpdateRunningOperationCompleted);
        }
        this.InvokeAsync("FSOIsDBUpdateRunning", new object[] {
                    transactionKey}, this.FSOIsDBUpdateRunningOperationCompleted, userState);
    }
    
    private void OnFSOIsDBUpdateRunningOperationCompleted(object arg) {
        if ((this.FSOIsDBUpdateRunningCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FSOIsDBUpdateRunningCompleted(this, new FlagResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/checkUpdateUser", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool checkUpdateUser(string transactionKey) {
        object[] results = this.Invoke("checkUpdateUser", new object[] {
                    transactionKey});
        return ((bool)(results[0]));
    }
    
    public void CheckUpdateUserAsync(string transactionKey) {
        this.CheckUpdateUserAsync(transactionKey, null);
    }
    
    public void CheckUpdateUserAsync(string transactionKey, object userState) {
        if ((this.checkUpdateUserOperationCompleted == null)) {
            this.checkUpdateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckUpdateUserOperationCompleted);
        }
        this.InvokeAsync("checkUpdateUser", new object[] {
                    transactionKey}, this.checkUpdateUserOperationCompleted, userState);
    }
    
    private void OncheckUpdateUserOperationCompleted(object arg) {
        if ((this.checkUpdateUserCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.checkUpdateUserCompleted(this, new BoolCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/startMigration", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool startMigration(string transactionKeyMigrationPack, string migrationPack) {
        object[] results = this.Invoke("startMigration", new object[] {
                    transactionKeyMigrationPack,
                    migrationPack});
        return ((bool)(results[0]));
    }
    
    public void StartMigrationAsync(string transactionKeyMigrationPack, string migrationPack) {
        this.StartMigrationAsync(transactionKeyMigrationPack, migrationPack, null);
    }
    
    public void StartMigrationAsync(string transactionKeyMigrationPack, string migrationPack, object userState) {
        if ((this.startMigrationOperationCompleted == null)) {
            this.startMigrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstartMigrationOperationCompleted);
        }
        this.InvokeAsync("startMigration", new object[] {
                    transactionKeyMigrationPack,
                    migrationPack}, this.startMigrationOperationCompleted, userState);
    }
    
    private void OnstartMigrationOperationCompleted(object arg) {
        if ((this.startMigrationCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.startMigrationCompleted(this, new BoolResultCompletedEventArgsC(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/fpvservice/FSOIsMigrationPackUpdateRunning", RequestNamespace="http://www.gartelix.at/fpvservice", ResponseNamespace="http://www.gartelix.at/fpvservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool FSOIsMigrationPackUpdateRunning(string transactionKeyMigrationPack, string migrationPack) {
        object[] results = this.Invoke("FSOIsMigrationPackUpdateRunning", new object[] {
                    transactionKeyMigrationPack,
                    migrationPack});
        return ((bool)(results[0]));
    }
    
    public void FSOIsMigrationPackUpdateRunningAsync(string transactionKeyMigrationPack, string migrationPack) {
        this.FSOIsMigrationPackUpdateRunningAsync(transactionKeyMigrationPack, migrationPack, null);
    }
    
    public void FSOIsMigrationPackUpdateRunningAsync(string transactionKeyMigrationPack, string migrationPack, object userState) {
        if ((this.FSOIsMigrationPackUpdateRunningOperationCompleted == null)) {
            this.FSOIsMigrationPackUpdateRunningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFSOIsMigrationPackUpdateRunningOperationCompleted);
        }
        this.InvokeAsync("FSOIsMigrationPackUpdateRunning", new object[] {
                    transactionKeyMigrationPack,
                    migrationPack}, this.FSOIsMigrationPackUpdateRunningOperationCompleted, userState);
    }
    
    private void OnFSOIsMigrationPackUpdateRunningOperationCompleted(object arg) {
        if ((this.FSOIsMigrationPackUpdateRunningCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.FSOIsMigrationPackUpdateRunningCompleted(this, new BoolResultCompletedEventArgsD(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    public void CancelOperations(object userState) {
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
