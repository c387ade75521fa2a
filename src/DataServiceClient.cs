using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using FahrpruefungVerwaltung;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Web.Services.WebServiceBindingAttribute(Name="DataServiceSoap", Namespace="http://www.gartelix.at/service")]
public class DataServiceClient : System.Web.Services.Protocols.SoapHttpClientProtocol {
    private System.Threading.SendOrPostCallback IsDbConnectionOKCallback;
    private System.Threading.SendOrPostCallback existsCertificateCallback;
    private System.Threading.SendOrPostCallback GetMaxSeriennummerCallback;
    private System.Threading.SendOrPostCallback FSOGetUpdateListCallback;
    private System.Threading.SendOrPostCallback FSOGetMultimediaDownloadCallback;
    private System.Threading.SendOrPostCallback FSOSaveExamResultsCallback;
    private System.Threading.SendOrPostCallback FSOGetQueryListCallback;
    private System.Threading.SendOrPostCallback FSOGetQueryListFragenverwaltungCallback;
    private System.Threading.SendOrPostCallback FSOGetQueryListFragenverwaltungByKatalogCallback;
    private System.Threading.SendOrPostCallback FSOGetQueryListSectionCallback;
    private System.Threading.SendOrPostCallback FSOGetChangedQueryListCallback;
    private System.Threading.SendOrPostCallback FSOGetChangedQueryListByKatalogCallback;
    private System.Threading.SendOrPostCallback FSOGetDgsVideoInfoCallback;
    private System.Threading.SendOrPostCallback FSOGetDgsVideoCallback;
    private System.Threading.SendOrPostCallback FSOGetDgsVideoInfoSectionCallback;
    private System.Threading.SendOrPostCallback GetMaxDgsSeriennummerCallback;
    private System.Threading.SendOrPostCallback FSOGetOfflineUserListCallback;
    private System.Threading.SendOrPostCallback FSOGetOfflineActiveUserListCallback;
    private System.Threading.SendOrPostCallback FSOGetOfflineActiveUserListSectionCallback;
    private System.Threading.SendOrPostCallback FSOSaveLogListCallback;
    private System.Threading.SendOrPostCallback FSOGetSystemParameterCallback;
    private System.Threading.SendOrPostCallback FSOPrueflisteRequestCallback;
    private System.Threading.SendOrPostCallback FSOGetWhiteListCallback;
    private System.Threading.SendOrPostCallback FSORequestCertificateCallback;
    private System.Threading.SendOrPostCallback FSOGetPS_Public_CertificateCallback;
    private System.Threading.SendOrPostCallback FSOGetPS_Public_Root_CertificateCallback;
    private System.Threading.SendOrPostCallback FSODownloadCertificateCallback;
    private System.Threading.SendOrPostCallback FSRDataExchangeCallback;
    private System.Threading.SendOrPostCallback FSOSetDataAnonimizationCallback;
    private bool useDefaultCredentialsSetExplicitly;
    private IsDbConnectionOKCompletedEventHandler IsDbConnectionOKCompleted;
    private existsCertificateCompletedEventHandler existsCertificateCompleted;
    private GetMaxSeriennummerCompletedEventHandler GetMaxSeriennummerCompleted;
    private FSOGetUpdateListCompletedEventHandler FSOGetUpdateListCompleted;
    private FSOGetMultimediaDownloadCompletedEventHandler FSOGetMultimediaDownloadCompleted;
    private FSOSaveExamResultsCompletedEventHandler FSOSaveExamResultsCompleted;
    private FSOGetQueryListCompletedEventHandler FSOGetQueryListCompleted;
    private FSOGetQueryListFragenverwaltungCompletedEventHandler FSOGetQueryListFragenverwaltungCompleted;
    private FSOGetQueryListFragenverwaltungByKatalogCompletedEventHandler FSOGetQueryListFragenverwaltungByKatalogCompleted;
    private FSOGetQueryListSectionCompletedEventHandler FSOGetQueryListSectionCompleted;
    private FSOGetChangedQueryListCompletedEventHandler FSOGetChangedQueryListCompleted;
    private FSOGetChangedQueryListByKatalogCompletedEventHandler FSOGetChangedQueryListByKatalogCompleted;
    private FSOGetDgsVideoInfoCompletedEventHandler FSOGetDgsVideoInfoCompleted;
    private FSOGetDgsVideoCompletedEventHandler FSOGetDgsVideoCompleted;
    private FSOGetDgsVideoInfoSectionCompletedEventHandler FSOGetDgsVideoInfoSectionCompleted;
    private GetMaxDgsSeriennummerCompletedEventHandler GetMaxDgsSeriennummerCompleted;
    private FSOGetOfflineUserListCompletedEventHandler FSOGetOfflineUserListCompleted;
    private FSOGetOfflineActiveUserListCompletedEventHandler FSOGetOfflineActiveUserListCompleted;
    private FSOGetOfflineActiveUserListSectionCompletedEventHandler FSOGetOfflineActiveUserListSectionCompleted;
    private FSOSaveLogListCompletedEventHandler FSOSaveLogListCompleted;
    private FSOGetSystemParameterCompletedEventHandler FSOGetSystemParameterCompleted;
    private FSOPrueflisteRequestCompletedEventHandler FSOPrueflisteRequestCompleted;
    private FSOGetWhiteListCompletedEventHandler FSOGetWhiteListCompleted;
    private FSORequestCertificateCompletedEventHandler FSORequestCertificateCompleted;
    private FSOGetPS_Public_CertificateCompletedEventHandler FSOGetPS_Public_CertificateCompleted;
    private FSOGetPS_Public_Root_CertificateCompletedEventHandler FSOGetPS_Public_Root_CertificateCompleted;
    private FSODownloadCertificateCompletedEventHandler FSODownloadCertificateCompleted;
    private FSRDataExchangeCompletedEventHandler FSRDataExchangeCompleted;
    private FSOSetDataAnonimizationCompletedEventHandler FSOSetDataAnonimizationCompleted;

    public DataServiceClient() {
        this.SetServiceUrl(StringLookup.gr(-613062885));
        if ((this.IsLocalFileSystemWebService(this.GetServiceUrl()) == true)) {
            this.SetUsingDefaultCredentials(true);
            this.useDefaultCredentialsSetExplicitly = false;
        }
        else {
            this.useDefaultCredentialsSetExplicitly = true;
        }
    }

    public string GetServiceUrl() {
        return this.Url;
    }

    public void SetServiceUrl(string value) {
        if ((((this.IsLocalFileSystemWebService(this.Url) == true) 
                    && (this.useDefaultCredentialsSetExplicitly == false)) 
                    && (this.IsLocalFileSystemWebService(value) == false))) {
            this.UseDefaultCredentials = false;
        }
        this.Url = value;
    }

    public bool IsUsingDefaultCredentials() {
        return this.UseDefaultCredentials;
    }

    public void SetUsingDefaultCredentials(bool value) {
        this.UseDefaultCredentials = value;
        this.useDefaultCredentialsSetExplicitly = true;
    }

    private static void ChangeHandler<T>(ref T handlerField, T handler, bool add) where T : class {
      T current = handlerField;
      T expected;
      do {
        expected = current;
        System.Delegate changed = add
            ? System.Delegate.Combine((System.Delegate)(object)expected, (System.Delegate)(object)handler)
            : System.Delegate.Remove((System.Delegate)(object)expected, (System.Delegate)(object)handler);
        current = System.Threading.Interlocked.CompareExchange(ref handlerField, (T)(object)changed, expected);
      } while (current != expected);
    }

    public void AddIsDbConnectionOKCompleted(IsDbConnectionOKCompletedEventHandler handler) {
      ChangeHandler(ref this.IsDbConnectionOKCompleted, handler, true);
    }

    public void RemoveIsDbConnectionOKCompleted(IsDbConnectionOKCompletedEventHandler handler) {
      ChangeHandler(ref this.IsDbConnectionOKCompleted, handler, false);
    }

    public void AddExistsCertificateCompleted(existsCertificateCompletedEventHandler handler) {
      ChangeHandler(ref this.existsCertificateCompleted, handler, true);
    }

    public void RemoveExistsCertificateCompleted(existsCertificateCompletedEventHandler handler) {
      ChangeHandler(ref this.existsCertificateCompleted, handler, false);
    }

    public void AddGetMaxSeriennummerCompleted(GetMaxSeriennummerCompletedEventHandler handler) {
      ChangeHandler(ref this.GetMaxSeriennummerCompleted, handler, true);
    }

    public void RemoveGetMaxSeriennummerCompleted(GetMaxSeriennummerCompletedEventHandler handler) {
      ChangeHandler(ref this.GetMaxSeriennummerCompleted, handler, false);
    }

    public void AddGetUpdateListCompleted(FSOGetUpdateListCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetUpdateListCompleted, handler, true);
    }

    public void RemoveGetUpdateListCompleted(FSOGetUpdateListCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetUpdateListCompleted, handler, false);
    }

    public void AddGetMultimediaDownloadCompleted(FSOGetMultimediaDownloadCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetMultimediaDownloadCompleted, handler, true);
    }

    public void RemoveGetMultimediaDownloadCompleted(FSOGetMultimediaDownloadCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetMultimediaDownloadCompleted, handler, false);
    }

    public void AddSaveExamResultsCompleted(FSOSaveExamResultsCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOSaveExamResultsCompleted, handler, true);
    }

    public void RemoveSaveExamResultsCompleted(FSOSaveExamResultsCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOSaveExamResultsCompleted, handler, false);
    }

    public void AddGetQueryListCompleted(FSOGetQueryListCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetQueryListCompleted, handler, true);
    }

    public void RemoveGetQueryListCompleted(FSOGetQueryListCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetQueryListCompleted, handler, false);
    }

    public void AddGetQueryListFragenverwaltungCompleted(FSOGetQueryListFragenverwaltungCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetQueryListFragenverwaltungCompleted, handler, true);
    }

    public void RemoveGetQueryListFragenverwaltungCompleted(FSOGetQueryListFragenverwaltungCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetQueryListFragenverwaltungCompleted, handler, false);
    }

    public void AddGetQueryListByKatalogCompleted(FSOGetQueryListFragenverwaltungByKatalogCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetQueryListFragenverwaltungByKatalogCompleted, handler, true);
    }

    public void RemoveGetQueryListByKatalogCompleted(FSOGetQueryListFragenverwaltungByKatalogCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetQueryListFragenverwaltungByKatalogCompleted, handler, false);
    }

    public void AddGetQueryListSectionCompleted(FSOGetQueryListSectionCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetQueryListSectionCompleted, handler, true);
    }

    public void RemoveGetQueryListSectionCompleted(FSOGetQueryListSectionCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetQueryListSectionCompleted, handler, false);
    }

    public void AddGetChangedQueryListCompleted(FSOGetChangedQueryListCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetChangedQueryListCompleted, handler, true);
    }

    public void RemoveGetChangedQueryListCompleted(FSOGetChangedQueryListCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetChangedQueryListCompleted, handler, false);
    }

    public void AddGetChangedQueryListByKatalogCompleted(FSOGetChangedQueryListByKatalogCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetChangedQueryListByKatalogCompleted, handler, true);
    }

    public void RemoveGetChangedQueryListByKatalogCompleted(FSOGetChangedQueryListByKatalogCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetChangedQueryListByKatalogCompleted, handler, false);
    }

    public void AddGetDgsVideoInfoCompleted(FSOGetDgsVideoInfoCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetDgsVideoInfoCompleted, handler, true);
    }

    public void RemoveGetDgsVideoInfoCompleted(FSOGetDgsVideoInfoCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetDgsVideoInfoCompleted, handler, false);
    }

    public void AddGetDgsVideoCompleted(FSOGetDgsVideoCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetDgsVideoCompleted, handler, true);
    }

    public void RemoveGetDgsVideoCompleted(FSOGetDgsVideoCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetDgsVideoCompleted, handler, false);
    }

    public void AddGetDgsVideoInfoSectionCompleted(FSOGetDgsVideoInfoSectionCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetDgsVideoInfoSectionCompleted, handler, true);
    }

    public void RemoveGetDgsVideoInfoSectionCompleted(FSOGetDgsVideoInfoSectionCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetDgsVideoInfoSectionCompleted, handler, false);
    }

    public void AddGetMaxDgsSeriennummerCompleted(GetMaxDgsSeriennummerCompletedEventHandler handler) {
      ChangeHandler(ref this.GetMaxDgsSeriennummerCompleted, handler, true);
    }

    public void RemoveGetMaxDgsSeriennummerCompleted(GetMaxDgsSeriennummerCompletedEventHandler handler) {
      ChangeHandler(ref this.GetMaxDgsSeriennummerCompleted, handler, false);
    }

    public void AddGetOfflineUserListCompleted(FSOGetOfflineUserListCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetOfflineUserListCompleted, handler, true);
    }

    public void RemoveGetOfflineUserListCompleted(FSOGetOfflineUserListCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetOfflineUserListCompleted, handler, false);
    }

    public void AddGetOfflineActiveUserListCompleted(FSOGetOfflineActiveUserListCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetOfflineActiveUserListCompleted, handler, true);
    }

    public void RemoveGetOfflineActiveUserListCompleted(FSOGetOfflineActiveUserListCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetOfflineActiveUserListCompleted, handler, false);
    }

    public void AddGetOfflineActiveUserListSectionCompleted(FSOGetOfflineActiveUserListSectionCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetOfflineActiveUserListSectionCompleted, handler, true);
    }

    public void RemoveGetOfflineActiveUserListSectionCompleted(FSOGetOfflineActiveUserListSectionCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetOfflineActiveUserListSectionCompleted, handler, false);
    }

    public void AddSaveLogListCompleted(FSOSaveLogListCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOSaveLogListCompleted, handler, true);
    }

    public void RemoveSaveLogListCompleted(FSOSaveLogListCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOSaveLogListCompleted, handler, false);
    }

    public void AddGetSystemParameterCompleted(FSOGetSystemParameterCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetSystemParameterCompleted, handler, true);
    }

    public void RemoveGetSystemParameterCompleted(FSOGetSystemParameterCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetSystemParameterCompleted, handler, false);
    }

    public void AddPrueflisteRequestCompleted(FSOPrueflisteRequestCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOPrueflisteRequestCompleted, handler, true);
    }

    public void RemovePrueflisteRequestCompleted(FSOPrueflisteRequestCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOPrueflisteRequestCompleted, handler, false);
    }

    public void AddGetWhiteListCompleted(FSOGetWhiteListCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetWhiteListCompleted, handler, true);
    }

    public void RemoveGetWhiteListCompleted(FSOGetWhiteListCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetWhiteListCompleted, handler, false);
    }

    public void AddRequestCertificateCompleted(FSORequestCertificateCompletedEventHandler handler) {
      ChangeHandler(ref this.FSORequestCertificateCompleted, handler, true);
    }

    public void RemoveRequestCertificateCompleted(FSORequestCertificateCompletedEventHandler handler) {
      ChangeHandler(ref this.FSORequestCertificateCompleted, handler, false);
    }

    public void AddGetPublicCertificateCompleted(FSOGetPS_Public_CertificateCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetPS_Public_CertificateCompleted, handler, true);
    }

    public void RemoveGetPublicCertificateCompleted(FSOGetPS_Public_CertificateCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetPS_Public_CertificateCompleted, handler, false);
    }

    public void AddGetPublicRootCertificateCompleted(FSOGetPS_Public_Root_CertificateCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetPS_Public_Root_CertificateCompleted, handler, true);
    }

    public void RemoveGetPublicRootCertificateCompleted(FSOGetPS_Public_Root_CertificateCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOGetPS_Public_Root_CertificateCompleted, handler, false);
    }

    public void AddDownloadCertificateCompleted(FSODownloadCertificateCompletedEventHandler handler) {
      ChangeHandler(ref this.FSODownloadCertificateCompleted, handler, true);
    }

    public void RemoveDownloadCertificateCompleted(FSODownloadCertificateCompletedEventHandler handler) {
      ChangeHandler(ref this.FSODownloadCertificateCompleted, handler, false);
    }

    public void AddDataExchangeCompleted(FSRDataExchangeCompletedEventHandler handler) {
      ChangeHandler(ref this.FSRDataExchangeCompleted, handler, true);
    }

    public void RemoveDataExchangeCompleted(FSRDataExchangeCompletedEventHandler handler) {
      ChangeHandler(ref this.FSRDataExchangeCompleted, handler, false);
    }

    public void AddSetDataAnonimizationCompleted(FSOSetDataAnonimizationCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOSetDataAnonimizationCompleted, handler, true);
    }

    public void RemoveSetDataAnonimizationCompleted(FSOSetDataAnonimizationCompletedEventHandler handler) {
      ChangeHandler(ref this.FSOSetDataAnonimizationCompleted, handler, false);
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/isDbConnectionOK", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool isDbConnectionOK() {
        object[] results = this.Invoke(StringLookup.gr(-613062867), new object[0]);
        return ((bool)(results[0]));
    }

    public void IsDbConnectionOKAsync() {
        this.IsDbConnectionOKAsync(null);
    }

    public void IsDbConnectionOKAsync(object userState) {
      if ((this.IsDbConnectionOKCallback == null)) {
        this.IsDbConnectionOKCallback = new System.Threading.SendOrPostCallback(this.IsDbConnectionOKOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062867), new object[0], this.IsDbConnectionOKCallback, userState);
    }

    private void IsDbConnectionOKOperationCompleted(object arg) {
      if ((this.IsDbConnectionOKCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.IsDbConnectionOKCompleted(this, new BoolResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/existsCertificate", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool existsCertificate() {
      object[] results = this.Invoke(StringLookup.gr(-613062460), new object[0]);
      return ((bool)(results[0]));
    }

    public void ExistsCertificateAsync() {
      this.ExistsCertificateAsync(null);
    }

    public void ExistsCertificateAsync(object userState) {
      if ((this.existsCertificateCallback == null)) {
        this.existsCertificateCallback = new System.Threading.SendOrPostCallback(this.existsCertificateOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062460), new object[0], this.existsCertificateCallback, userState);
    }

    private void existsCertificateOperationCompleted(object arg) {
      if ((this.existsCertificateCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.existsCertificateCompleted(this, new ValidityResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/GetMaxSeriennummer", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string GetMaxSeriennummer() {
      object[] results = this.Invoke(StringLookup.gr(-613062404), new object[0]);
      return ((string)(results[0]));
    }

    public void GetMaxSeriennummerAsync() {
      this.GetMaxSeriennummerAsync(null);
    }

    public void GetMaxSeriennummerAsync(object userState) {
      if ((this.GetMaxSeriennummerCallback == null)) {
        this.GetMaxSeriennummerCallback = new System.Threading.SendOrPostCallback(this.GetMaxSeriennummerOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062404), new object[0], this.GetMaxSeriennummerCallback, userState);
    }

    private void GetMaxSeriennummerOperationCompleted(object arg) {
      if ((this.GetMaxSeriennummerCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.GetMaxSeriennummerCompleted(this, new StringResultCompletedEventArgsB(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetUpdateList", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetUpdateList(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, string Versionsliste) {
      object[] results = this.Invoke(StringLookup.gr(-613062507), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Versionsliste});
      return ((string)(results[0]));
    }

    public void GetUpdateListAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, string Versionsliste) {
      this.GetUpdateListAsync(Teilsystemkennung, digitalFingerPrint, BundeslandId, Benutzerkennung, Versionsliste, null);
    }

    public void GetUpdateListAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, string Versionsliste, object userState) {
      if ((this.FSOGetUpdateListCallback == null)) {
        this.FSOGetUpdateListCallback = new System.Threading.SendOrPostCallback(this.FSOGetUpdateListOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062507), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Versionsliste}, this.FSOGetUpdateListCallback, userState);
    }

    private void FSOGetUpdateListOperationCompleted(object arg) {
      if ((this.FSOGetUpdateListCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetUpdateListCompleted(this, new TextOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetMultimediaDownload", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetMultimediaDownload(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, long aktuelleMultimediaSeriennummer, string multimediaType) {
      object[] results = this.Invoke(StringLookup.gr(-613062516), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  aktuelleMultimediaSeriennummer,
                  multimediaType});
      return ((string)(results[0]));
    }

    public void GetMultimediaDownloadAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, long aktuelleMultimediaSeriennummer, string multimediaType) {
      this.GetMultimediaDownloadAsync(Teilsystemkennung, digitalFingerPrint, BundeslandId, Benutzerkennung, aktuelleMultimediaSeriennummer, multimediaType, null);
    }

    public void GetMultimediaDownloadAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, long aktuelleMultimediaSeriennummer, string multimediaType, object userState) {
      if ((this.FSOGetMultimediaDownloadCallback == null)) {
        this.FSOGetMultimediaDownloadCallback = new System.Threading.SendOrPostCallback(this.FSOGetMultimediaDownloadOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062516), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  aktuelleMultimediaSeriennummer,
                  multimediaType}, this.FSOGetMultimediaDownloadCallback, userState);
    }

    private void FSOGetMultimediaDownloadOperationCompleted(object arg) {
      if ((this.FSOGetMultimediaDownloadCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetMultimediaDownloadCompleted(this, new TextResultCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOSaveExamResults", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool FSOSaveExamResults(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, string Ergebnisliste) {
      object[] results = this.Invoke(StringLookup.gr(-613062481), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Ergebnisliste});
      return ((bool)(results[0]));
    }

    public void SaveExamResultsAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, string Ergebnisliste) {
      this.SaveExamResultsAsync(Teilsystemkennung, digitalFingerPrint, BundeslandId, Benutzerkennung, Ergebnisliste, null);
    }

    public void SaveExamResultsAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, string Ergebnisliste, object userState) {
      if ((this.FSOSaveExamResultsCallback == null)) {
        this.FSOSaveExamResultsCallback = new System.Threading.SendOrPostCallback(this.FSOSaveExamResultsOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062481), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Ergebnisliste}, this.FSOSaveExamResultsCallback, userState);
    }

    private void FSOSaveExamResultsOperationCompleted(object arg) {
      if ((this.FSOSaveExamResultsCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOSaveExamResultsCompleted(this, new BoolResultEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetQueryList", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetQueryList(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer) {
      object[] results = this.Invoke(StringLookup.gr(-613062588), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Seriennummer});
      return ((string)(results[0]));
    }

    public void GetQueryListAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer) {
      this.GetQueryListAsync(Teilsystemkennung, digitalFingerPrint, BundeslandId, Benutzerkennung, Seriennummer, null);
    }

    public void GetQueryListAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer, object userState) {
      if ((this.FSOGetQueryListCallback == null)) {
        this.FSOGetQueryListCallback = new System.Threading.SendOrPostCallback(this.FSOGetQueryListOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062588), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Seriennummer}, this.FSOGetQueryListCallback, userState);
    }

    private void FSOGetQueryListOperationCompleted(object arg) {
      if ((this.FSOGetQueryListCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetQueryListCompleted(this, new StringResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetQueryListFragenverwaltung", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetQueryListFragenverwaltung(string Teilsystemkennung, int BundeslandId, string Benutzerkennung, ulong Seriennummer) {
      object[] results = this.Invoke(StringLookup.gr(-613062530), new object[] {
                  Teilsystemkennung,
                  BundeslandId,
                  Benutzerkennung,
                  Seriennummer});
      return ((string)(results[0]));
    }

    public void GetQueryListFragenverwaltungAsync(string Teilsystemkennung, int BundeslandId, string Benutzerkennung, ulong Seriennummer) {
      this.GetQueryListFragenverwaltungAsync(Teilsystemkennung, BundeslandId, Benutzerkennung, Seriennummer, null);
    }

    public void GetQueryListFragenverwaltungAsync(string Teilsystemkennung, int BundeslandId, string Benutzerkennung, ulong Seriennummer, object userState) {
      if ((this.FSOGetQueryListFragenverwaltungCallback == null)) {
        this.FSOGetQueryListFragenverwaltungCallback = new System.Threading.SendOrPostCallback(this.FSOGetQueryListFragenverwaltungOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062530), new object[] {
                  Teilsystemkennung,
                  BundeslandId,
                  Benutzerkennung,
                  Seriennummer}, this.FSOGetQueryListFragenverwaltungCallback, userState);
    }

    private void FSOGetQueryListFragenverwaltungOperationCompleted(object arg) {
      if ((this.FSOGetQueryListFragenverwaltungCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetQueryListFragenverwaltungCompleted(this, new TextResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetQueryListFragenverwaltungByKatalog", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetQueryListFragenverwaltungByKatalog(string Teilsystemkennung, int BundeslandId, string Benutzerkennung, int katalogID) {
      object[] results = this.Invoke(StringLookup.gr(-613062632), new object[] {
                  Teilsystemkennung,
                  BundeslandId,
                  Benutzerkennung,
                  katalogID});
      return ((string)(results[0]));
    }

    public void GetQueryListByKatalogAsync(string Teilsystemkennung, int BundeslandId, string Benutzerkennung, int katalogID) {
      this.GetQueryListByKatalogAsync(Teilsystemkennung, BundeslandId, Benutzerkennung, katalogID, null);
    }

    public void GetQueryListByKatalogAsync(string Teilsystemkennung, int BundeslandId, string Benutzerkennung, int katalogID, object userState) {
      if ((this.FSOGetQueryListFragenverwaltungByKatalogCallback == null)) {
        this.FSOGetQueryListFragenverwaltungByKatalogCallback = new System.Threading.SendOrPostCallback(this.FSOGetQueryListFragenverwaltungByKatalogOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062632), new object[] {
                  Teilsystemkennung,
                  BundeslandId,
                  Benutzerkennung,
                  katalogID}, this.FSOGetQueryListFragenverwaltungByKatalogCallback, userState);
    }

    private void FSOGetQueryListFragenverwaltungByKatalogOperationCompleted(object arg) {
      if ((this.FSOGetQueryListFragenverwaltungByKatalogCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetQueryListFragenverwaltungByKatalogCompleted(this, new NameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetQueryListSection", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetQueryListSection(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer) {
      object[] results = this.Invoke(StringLookup.gr(-613062613), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Seriennummer});
      return ((string)(results[0]));
    }

    public void GetQuerySectionAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer) {
      this.GetQuerySectionAsync(Teilsystemkennung, digitalFingerPrint, BundeslandId, Benutzerkennung, Seriennummer, null);
    }

    public void GetQuerySectionAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer, object userState) {
      if ((this.FSOGetQueryListSectionCallback == null)) {
        this.FSOGetQueryListSectionCallback = new System.Threading.SendOrPostCallback(this.FSOGetQueryListSectionOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062613), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Seriennummer}, this.FSOGetQueryListSectionCallback, userState);
    }

    private void FSOGetQueryListSectionOperationCompleted(object arg) {
      if ((this.FSOGetQueryListSectionCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetQueryListSectionCompleted(this, new StringCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetChangedQueryList", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetChangedQueryList(string Teilsystemkennung, int BundeslandId, string Benutzerkennung, ulong SeriennummerAlt, ulong SeriennummerNeu, bool InklusiveNichtFreigegeben) {
      object[] results = this.Invoke(StringLookup.gr(-613062196), new object[] {
                  Teilsystemkennung,
                  BundeslandId,
                  Benutzerkennung,
                  SeriennummerAlt,
                  SeriennummerNeu,
                  InklusiveNichtFreigegeben});
      return ((string)(results[0]));
    }

    public void GetChangedQueryListAsync(string Teilsystemkennung, int BundeslandId, string Benutzerkennung, ulong SeriennummerAlt, ulong SeriennummerNeu, bool InklusiveNichtFreigegeben) {
      this.GetChangedQueryListAsync(Teilsystemkennung, BundeslandId, Benutzerkennung, SeriennummerAlt, SeriennummerNeu, InklusiveNichtFreigegeben, null);
    }

    public void GetChangedQueryListAsync(string Teilsystemkennung, int BundeslandId, string Benutzerkennung, ulong SeriennummerAlt, ulong SeriennummerNeu, bool InklusiveNichtFreigegeben, object userState) {
      if ((this.FSOGetChangedQueryListCallback == null)) {
        this.FSOGetChangedQueryListCallback = new System.Threading.SendOrPostCallback(this.FSOGetChangedQueryListOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062196), new object[] {
                  Teilsystemkennung,
                  BundeslandId,
                  Benutzerkennung,
                  SeriennummerAlt,
                  SeriennummerNeu,
                  InklusiveNichtFreigegeben}, this.FSOGetChangedQueryListCallback, userState);
    }

    private void FSOGetChangedQueryListOperationCompleted(object arg) {
      if ((this.FSOGetChangedQueryListCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetChangedQueryListCompleted(this, new StringCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetChangedQueryListByKatalog", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetChangedQueryListByKatalog(string Teilsystemkennung, int BundeslandId, string Benutzerkennung, int katalogAlt, int katalogNeu, int themaId, int themaGruppenId) {
      object[] results = this.Invoke(StringLookup.gr(-613062175), new object[] {
                  Teilsystemkennung,
                  BundeslandId,
                  Benutzerkennung,
                  katalogAlt,
                  katalogNeu,
                  themaId,
                  themaGruppenId});
      return ((string)(results[0]));
    }

    public void GetChangedQueryListByKatalogAsync(string Teilsystemkennung, int BundeslandId, string Benutzerkennung, int katalogAlt, int katalogNeu, int themaId, int themaGruppenId) {
      this.GetChangedQueryListByKatalogAsync(Teilsystemkennung, BundeslandId, Benutzerkennung, katalogAlt, katalogNeu, themaId, themaGruppenId, null);
    }

    public void GetChangedQueryListByKatalogAsync(string Teilsystemkennung, int BundeslandId, string Benutzerkennung, int katalogAlt, int katalogNeu, int themaId, int themaGruppenId, object userState) {
      if ((this.FSOGetChangedQueryListByKatalogCallback == null)) {
        this.FSOGetChangedQueryListByKatalogCallback = new System.Threading.SendOrPostCallback(this.FSOGetChangedQueryListByKatalogOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062175), new object[] {
                  Teilsystemkennung,
                  BundeslandId,
                  Benutzerkennung,
                  katalogAlt,
                  katalogNeu,
                  themaId,
                  themaGruppenId}, this.FSOGetChangedQueryListByKatalogCallback, userState);
    }

    private void FSOGetChangedQueryListByKatalogOperationCompleted(object arg) {
      if ((this.FSOGetChangedQueryListByKatalogCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetChangedQueryListByKatalogCompleted(this, new ValueResultEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetDgsVideoInfo", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetDgsVideoInfo(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, int FrageNr, int FrageVersion) {
      object[] results = this.Invoke(StringLookup.gr(-613062261), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  FrageNr,
                  FrageVersion});
      return ((string)(results[0]));
    }

    public void GetDgsVideoInfoAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, int FrageNr, int FrageVersion) {
      this.GetDgsVideoInfoAsync(Teilsystemkennung, digitalFingerPrint, BundeslandId, Benutzerkennung, FrageNr, FrageVersion, null);
    }

    public void GetDgsVideoInfoAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, int FrageNr, int FrageVersion, object userState) {
      if ((this.FSOGetDgsVideoInfoCallback == null)) {
        this.FSOGetDgsVideoInfoCallback = new System.Threading.SendOrPostCallback(this.FSOGetDgsVideoInfoOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062261), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  FrageNr,
                  FrageVersion}, this.FSOGetDgsVideoInfoCallback, userState);
    }

    private void FSOGetDgsVideoInfoOperationCompleted(object arg) {
      if ((this.FSOGetDgsVideoInfoCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetDgsVideoInfoCompleted(this, new ResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetDgsVideo", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] FSOGetDgsVideo(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, int FrageNr, int FrageVersion, int VideoTyp) {
      object[] results = this.Invoke(StringLookup.gr(-613062240), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  FrageNr,
                  FrageVersion,
                  VideoTyp});
      return ((byte[])(results[0]));
    }

    public void GetDgsVideoAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, int FrageNr, int FrageVersion, int VideoTyp) {
      this.GetDgsVideoAsync(Teilsystemkennung, digitalFingerPrint, BundeslandId, Benutzerkennung, FrageNr, FrageVersion, VideoTyp, null);
    }

    public void GetDgsVideoAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, int FrageNr, int FrageVersion, int VideoTyp, object userState) {
      if ((this.FSOGetDgsVideoCallback == null)) {
        this.FSOGetDgsVideoCallback = new System.Threading.SendOrPostCallback(this.FSOGetDgsVideoOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062240), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  FrageNr,
                  FrageVersion,
                  VideoTyp}, this.FSOGetDgsVideoCallback, userState);
    }

    private void FSOGetDgsVideoOperationCompleted(object arg) {
      if ((this.FSOGetDgsVideoCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetDgsVideoCompleted(this, new ContentBytesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetDgsVideoInfoSection", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetDgsVideoInfoSection(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong DgsSeriennummer) {
      object[] results = this.Invoke(StringLookup.gr(-613062307), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  DgsSeriennummer});
      return ((string)(results[0]));
    }

    public void GetDgsVideoInfoSectionAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong DgsSeriennummer) {
      this.GetDgsVideoInfoSectionAsync(Teilsystemkennung, digitalFingerPrint, BundeslandId, Benutzerkennung, DgsSeriennummer, null);
    }

    public void GetDgsVideoInfoSectionAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong DgsSeriennummer, object userState) {
      if ((this.FSOGetDgsVideoInfoSectionCallback == null)) {
        this.FSOGetDgsVideoInfoSectionCallback = new System.Threading.SendOrPostCallback(this.FSOGetDgsVideoInfoSectionOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062307), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  DgsSeriennummer}, this.FSOGetDgsVideoInfoSectionCallback, userState);
    }

    private void FSOGetDgsVideoInfoSectionOperationCompleted(object arg) {
      if ((this.FSOGetDgsVideoInfoSectionCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetDgsVideoInfoSectionCompleted(this, new StringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/GetMaxDgsSeriennummer", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string GetMaxDgsSeriennummer() {
      object[] results = this.Invoke(StringLookup.gr(-613062275), new object[0]);
      return ((string)(results[0]));
    }

    public void GetMaxDgsSeriennummerAsync() {
      this.GetMaxDgsSeriennummerAsync(null);
    }

    public void GetMaxDgsSeriennummerAsync(object userState) {
      if ((this.GetMaxDgsSeriennummerCallback == null)) {
        this.GetMaxDgsSeriennummerCallback = new System.Threading.SendOrPostCallback(this.GetMaxDgsSeriennummerOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062275), new object[0], this.GetMaxDgsSeriennummerCallback, userState);
    }

    private void GetMaxDgsSeriennummerOperationCompleted(object arg) {
      if ((this.GetMaxDgsSeriennummerCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.GetMaxDgsSeriennummerCompleted(this, new ReplyResultEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetOfflineUserList", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetOfflineUserList(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer) {
      object[] results = this.Invoke(StringLookup.gr(-613062383), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Seriennummer});
      return ((string)(results[0]));
    }

    public void GetOfflineUserListAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer) {
      this.GetOfflineUserListAsync(Teilsystemkennung, digitalFingerPrint, BundeslandId, Benutzerkennung, Seriennummer, null);
    }

    public void GetOfflineUserListAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer, object userState) {
      if ((this.FSOGetOfflineUserListCallback == null)) {
        this.FSOGetOfflineUserListCallback = new System.Threading.SendOrPostCallback(this.FSOGetOfflineUserListOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062383), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Seriennummer}, this.FSOGetOfflineUserListCallback, userState);
    }

    private void FSOGetOfflineUserListOperationCompleted(object arg) {
      if ((this.FSOGetOfflineUserListCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetOfflineUserListCompleted(this, new StringResultCompletedEventArgs4(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetOfflineActiveUserList", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetOfflineActiveUserList(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer) {
      object[] results = this.Invoke(StringLookup.gr(-613062347), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Seriennummer});
      return ((string)(results[0]));
    }

    public void GetOfflineActiveUserListAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer) {
      this.GetOfflineActiveUserListAsync(Teilsystemkennung, digitalFingerPrint, BundeslandId, Benutzerkennung, Seriennummer, null);
    }

    public void GetOfflineActiveUserListAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer, object userState) {
      if ((this.FSOGetOfflineActiveUserListCallback == null)) {
        this.FSOGetOfflineActiveUserListCallback = new System.Threading.SendOrPostCallback(this.FSOGetOfflineActiveUserListOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062347), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Seriennummer}, this.FSOGetOfflineActiveUserListCallback, userState);
    }

    private void FSOGetOfflineActiveUserListOperationCompleted(object arg) {
      if ((this.FSOGetOfflineActiveUserListCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetOfflineActiveUserListCompleted(this, new StringResultEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetOfflineActiveUserListSection", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetOfflineActiveUserListSection(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer) {
      object[] results = this.Invoke(StringLookup.gr(-613061933), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Seriennummer});
      return ((string)(results[0]));
    }

    public void GetOfflineActiveUserListSectionAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer) {
      this.GetOfflineActiveUserListSectionAsync(Teilsystemkennung, digitalFingerPrint, BundeslandId, Benutzerkennung, Seriennummer, null);
    }

    public void GetOfflineActiveUserListSectionAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, ulong Seriennummer, object userState) {
      if ((this.FSOGetOfflineActiveUserListSectionCallback == null)) {
        this.FSOGetOfflineActiveUserListSectionCallback = new System.Threading.SendOrPostCallback(this.FSOGetOfflineActiveUserListSectionOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613061933), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Seriennummer}, this.FSOGetOfflineActiveUserListSectionCallback, userState);
    }

    private void FSOGetOfflineActiveUserListSectionOperationCompleted(object arg) {
      if ((this.FSOGetOfflineActiveUserListSectionCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetOfflineActiveUserListSectionCompleted(this, new StringOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOSaveLogList", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool FSOSaveLogList(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, string Logliste) {
      object[] results = this.Invoke(StringLookup.gr(-613064476), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Logliste});
      return ((bool)(results[0]));
    }

    public void SaveLogListAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, string Logliste) {
      this.SaveLogListAsync(Teilsystemkennung, digitalFingerPrint, BundeslandId, Benutzerkennung, Logliste, null);
    }

    public void SaveLogListAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, string Logliste, object userState) {
      if ((this.FSOSaveLogListCallback == null)) {
        this.FSOSaveLogListCallback = new System.Threading.SendOrPostCallback(this.FSOSaveLogListOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613064476), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  Logliste}, this.FSOSaveLogListCallback, userState);
    }

    private void FSOSaveLogListOperationCompleted(object arg) {
      if ((this.FSOSaveLogListCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOSaveLogListCompleted(this, new BoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetSystemParameter", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetSystemParameter(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, string SystemParameter_Teilsystem) {
      object[] results = this.Invoke(StringLookup.gr(-613061896), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  SystemParameter_Teilsystem});
      return ((string)(results[0]));
    }

    public void GetSystemParameterAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, string SystemParameter_Teilsystem) {
      this.GetSystemParameterAsync(Teilsystemkennung, digitalFingerPrint, BundeslandId, Benutzerkennung, SystemParameter_Teilsystem, null);
    }

    public void GetSystemParameterAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, string SystemParameter_Teilsystem, object userState) {
      if ((this.FSOGetSystemParameterCallback == null)) {
        this.FSOGetSystemParameterCallback = new System.Threading.SendOrPostCallback(this.FSOGetSystemParameterOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613061896), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung,
                  SystemParameter_Teilsystem}, this.FSOGetSystemParameterCallback, userState);
    }

    private void FSOGetSystemParameterOperationCompleted(object arg) {
      if ((this.FSOGetSystemParameterCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetSystemParameterCompleted(this, new StringResultCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOPrueflisteRequest", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOPrueflisteRequest(string Teilsystemkennung, string digitalFingerPrint, string Benutzerkennung, string Pruefliste) {
      object[] results = this.Invoke(StringLookup.gr(-613061988), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  Benutzerkennung,
                  Pruefliste});
      return ((string)(results[0]));
    }

    public void PrueflisteRequestAsync(string Teilsystemkennung, string digitalFingerPrint, string Benutzerkennung, string Pruefliste) {
      this.PrueflisteRequestAsync(Teilsystemkennung, digitalFingerPrint, Benutzerkennung, Pruefliste, null);
    }

    public void PrueflisteRequestAsync(string Teilsystemkennung, string digitalFingerPrint, string Benutzerkennung, string Pruefliste, object userState) {
      if ((this.FSOPrueflisteRequestCallback == null)) {
        this.FSOPrueflisteRequestCallback = new System.Threading.SendOrPostCallback(this.FSOPrueflisteRequestOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613061988), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  Benutzerkennung,
                  Pruefliste}, this.FSOPrueflisteRequestCallback, userState);
    }

    private void FSOPrueflisteRequestOperationCompleted(object arg) {
      if ((this.FSOPrueflisteRequestCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOPrueflisteRequestCompleted(this, new ValueResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetWhiteList", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSOGetWhiteList(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung) {
      object[] results = this.Invoke(StringLookup.gr(-613061965), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung});
      return ((string)(results[0]));
    }

    public void GetWhiteListAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung) {
      this.GetWhiteListAsync(Teilsystemkennung, digitalFingerPrint, BundeslandId, Benutzerkennung, null);
    }

    public void GetWhiteListAsync(string Teilsystemkennung, string digitalFingerPrint, int BundeslandId, string Benutzerkennung, object userState) {
      if ((this.FSOGetWhiteListCallback == null)) {
        this.FSOGetWhiteListCallback = new System.Threading.SendOrPostCallback(this.FSOGetWhiteListOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613061965), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  BundeslandId,
                  Benutzerkennung}, this.FSOGetWhiteListCallback, userState);
    }

    private void FSOGetWhiteListOperationCompleted(object arg) {
      if ((this.FSOGetWhiteListCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetWhiteListCompleted(this, new StringResultCompletedEventArgsD(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSORequestCertificate", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int FSORequestCertificate(string certName, string pruefstellenNummer, string authenticationName, string authenticationPassword) {
      object[] results = this.Invoke(StringLookup.gr(-613061971), new object[] {
                  certName,
                  pruefstellenNummer,
                  authenticationName,
                  authenticationPassword});
      return ((int)(results[0]));
    }

    public void RequestCertificateAsync(string certName, string pruefstellenNummer, string authenticationName, string authenticationPassword) {
      this.RequestCertificateAsync(certName, pruefstellenNummer, authenticationName, authenticationPassword, null);
    }

    public void RequestCertificateAsync(string certName, string pruefstellenNummer, string authenticationName, string authenticationPassword, object userState) {
      if ((this.FSORequestCertificateCallback == null)) {
        this.FSORequestCertificateCallback = new System.Threading.SendOrPostCallback(this.FSORequestCertificateOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613061971), new object[] {
                  certName,
                  pruefstellenNummer,
                  authenticationName,
                  authenticationPassword}, this.FSORequestCertificateCallback, userState);
    }

    private void FSORequestCertificateOperationCompleted(object arg) {
      if ((this.FSORequestCertificateCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSORequestCertificateCompleted(this, new IntResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetPS_Public_Certificate", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] FSOGetPS_Public_Certificate(string authenticationName, string authenticationPassword) {
      object[] results = this.Invoke(StringLookup.gr(-613062079), new object[] {
                  authenticationName,
                  authenticationPassword});
      return ((byte[])(results[0]));
    }

    public void GetPublicCertificateAsync(string authenticationName, string authenticationPassword) {
      this.GetPublicCertificateAsync(authenticationName, authenticationPassword, null);
    }

    public void GetPublicCertificateAsync(string authenticationName, string authenticationPassword, object userState) {
      if ((this.FSOGetPS_Public_CertificateCallback == null)) {
        this.FSOGetPS_Public_CertificateCallback = new System.Threading.SendOrPostCallback(this.FSOGetPS_Public_CertificateOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062079), new object[] {
                  authenticationName,
                  authenticationPassword}, this.FSOGetPS_Public_CertificateCallback, userState);
    }

    private void FSOGetPS_Public_CertificateOperationCompleted(object arg) {
      if ((this.FSOGetPS_Public_CertificateCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetPS_Public_CertificateCompleted(this, new BinaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOGetPS_Public_Root_Certificate", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] FSOGetPS_Public_Root_Certificate(string authenticationName, string authenticationPassword) {
      object[] results = this.Invoke(StringLookup.gr(-613062033), new object[] {
                  authenticationName,
                  authenticationPassword});
      return ((byte[])(results[0]));
    }

    public void GetPublicRootCertificateAsync(string authenticationName, string authenticationPassword) {
      this.GetPublicRootCertificateAsync(authenticationName, authenticationPassword, null);
    }

    public void GetPublicRootCertificateAsync(string authenticationName, string authenticationPassword, object userState) {
      if ((this.FSOGetPS_Public_Root_CertificateCallback == null)) {
        this.FSOGetPS_Public_Root_CertificateCallback = new System.Threading.SendOrPostCallback(this.FSOGetPS_Public_Root_CertificateOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062033), new object[] {
                  authenticationName,
                  authenticationPassword}, this.FSOGetPS_Public_Root_CertificateCallback, userState);
    }

    private void FSOGetPS_Public_Root_CertificateOperationCompleted(object arg) {
      if ((this.FSOGetPS_Public_Root_CertificateCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOGetPS_Public_Root_CertificateCompleted(this, new GetBytesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSODownloadCertificate", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public FahrpruefungVerwaltung.PS_WebService.ZertificateStoreInternal FSODownloadCertificate(int requestId, bool isFPVCert, string authenticationName, string authenticationPassword) {
      object[] results = this.Invoke(StringLookup.gr(-613062090), new object[] {
                  requestId,
                  isFPVCert,
                  authenticationName,
                  authenticationPassword});
      return ((FahrpruefungVerwaltung.PS_WebService.ZertificateStoreInternal)(results[0]));
    }

    public void DownloadCertificateAsync(int requestId, bool isFPVCert, string authenticationName, string authenticationPassword) {
      this.DownloadCertificateAsync(requestId, isFPVCert, authenticationName, authenticationPassword, null);
    }

    public void DownloadCertificateAsync(int requestId, bool isFPVCert, string authenticationName, string authenticationPassword, object userState) {
      if ((this.FSODownloadCertificateCallback == null)) {
        this.FSODownloadCertificateCallback = new System.Threading.SendOrPostCallback(this.FSODownloadCertificateOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062090), new object[] {
                  requestId,
                  isFPVCert,
                  authenticationName,
                  authenticationPassword}, this.FSODownloadCertificateCallback, userState);
    }

    private void FSODownloadCertificateOperationCompleted(object arg) {
      if ((this.FSODownloadCertificateCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSODownloadCertificateCompleted(this, new CertificateStoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSRDataExchange", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string FSRDataExchange(string Teilsystemkennung, string digitalFingerPrint, string soapAction, string soapMessage) {
      object[] results = this.Invoke(StringLookup.gr(-613062101), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  soapAction,
                  soapMessage});
      return ((string)(results[0]));
    }

    public void DataExchangeAsync(string Teilsystemkennung, string digitalFingerPrint, string soapAction, string soapMessage) {
      this.DataExchangeAsync(Teilsystemkennung, digitalFingerPrint, soapAction, soapMessage, null);
    }

    public void DataExchangeAsync(string Teilsystemkennung, string digitalFingerPrint, string soapAction, string soapMessage, object userState) {
      if ((this.FSRDataExchangeCallback == null)) {
        this.FSRDataExchangeCallback = new System.Threading.SendOrPostCallback(this.FSRDataExchangeOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613062101), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  soapAction,
                  soapMessage}, this.FSRDataExchangeCallback, userState);
    }

    private void FSRDataExchangeOperationCompleted(object arg) {
      if ((this.FSRDataExchangeCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSRDataExchangeCompleted(this, new StringResultCompletedEventArgs3(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gartelix.at/service/FSOSetDataAnonimization", RequestNamespace="http://www.gartelix.at/service", ResponseNamespace="http://www.gartelix.at/service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool FSOSetDataAnonimization(string Teilsystemkennung, string digitalFingerPrint, string benutzerkennung, string antrag) {
      object[] results = this.Invoke(StringLookup.gr(-613061691), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  benutzerkennung,
                  antrag});
      return ((bool)(results[0]));
    }

    public void SetDataAnonimizationAsync(string Teilsystemkennung, string digitalFingerPrint, string benutzerkennung, string antrag) {
      this.SetDataAnonimizationAsync(Teilsystemkennung, digitalFingerPrint, benutzerkennung, antrag, null);
    }

    public void SetDataAnonimizationAsync(string Teilsystemkennung, string digitalFingerPrint, string benutzerkennung, string antrag, object userState) {
      if ((this.FSOSetDataAnonimizationCallback == null)) {
        this.FSOSetDataAnonimizationCallback = new System.Threading.SendOrPostCallback(this.FSOSetDataAnonimizationOperationCompleted);
      }
      this.InvokeAsync(StringLookup.gr(-613061691), new object[] {
                  Teilsystemkennung,
                  digitalFingerPrint,
                  benutzerkennung,
                  antrag}, this.FSOSetDataAnonimizationCallback, userState);
    }

    private void FSOSetDataAnonimizationOperationCompleted(object arg) {
      if ((this.FSOSetDataAnonimizationCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.FSOSetDataAnonimizationCompleted(this, new BoolResultCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }

    public void CancelCall(object userState) {
      this.CancelAsync(userState);
    }

    private bool IsLocalFileSystemWebService(string url) {
      if (((url == null) 
                || (url == string.Empty))) {
        return false;
      }
      System.Uri wsUri = new System.Uri(url);
      if (((wsUri.Port >= 1024) 
                && (string.Compare(wsUri.Host, StringLookup.gr(-613064195), System.StringComparison.OrdinalIgnoreCase) == 0))) {
        return true;
      }
      return false;
    }
}
