// Completion delegates and event arguments of the web-service clients (DataServiceClient,
// FpvServiceClient) that the generated files name but do not define.
using System;
using System.ComponentModel;

public delegate void FSOGetExamCandidatesListCompletedEventHandler(object sender, ExamResultEventArgs e);
public delegate void FSOGetQueryListFragenverwaltungCompletedEventHandler(object sender, TextResultCompletedEventArgs e);
public delegate void FSOGetExamQueryCompletedEventHandler(object sender, ResourceBytesCompletedEventArgs e);
public delegate void FSOGetOfflineActiveUserListCompletedEventHandler(object sender, StringResultEventArgs e);
public delegate void FSOSaveLogListCompletedEventHandler(object sender, BoolCompletedEventArgs e);
public delegate void FSOSaveExamResultsCompletedEventHandler(object sender, BoolResultEventArgs e);
public delegate void FSOIsConnectionOKCompletedEventHandler(object sender, GetBoolCompletedEventArgs e);
public delegate void FSOGetSystemParameterCompletedEventHandler(object sender, StringResultCompletedEventArgs2 e);
public delegate void FSOGetDgsVideoInfoSectionCompletedEventHandler(object sender, StringCompletedEventArgs e);
public delegate void FSOGetOfflineActiveUserListSectionCompletedEventHandler(object sender, StringOperationCompletedEventArgs e);
public delegate void FSODownloadCertificateCompletedEventHandler(object sender, CertificateStoreCompletedEventArgs e);
public delegate void FSOIsDBUpdateRunningCompletedEventHandler(object sender, FlagResultCompletedEventArgs e);
public delegate void FSOPrueflisteRequestCompletedEventHandler(object sender, ValueResultCompletedEventArgs e);
public delegate void FSOGetDgsVideoInfoCompletedEventHandler(object sender, ResultCompletedEventArgs e);
public delegate void FSOGetWhiteListCompletedEventHandler(object sender, StringResultCompletedEventArgsD e);
public delegate void GetMaxSeriennummerCompletedEventHandler(object sender, StringResultCompletedEventArgsB e);
public delegate void FSORequestCertificateCompletedEventHandler(object sender, IntResultCompletedEventArgs e);
public delegate void FSOGetPS_Public_CertificateCompletedEventHandler(object sender, BinaryCompletedEventArgs e);
public delegate void FSOGetUpdateListCompletedEventHandler(object sender, TextOperationCompletedEventArgs e);
public delegate void existsCertificateCompletedEventHandler(object sender, ValidityResultCompletedEventArgs e);
public delegate void FSOGetMultimediaDownloadCompletedEventHandler(object sender, TextResultCompletedEventArgs2 e);
public delegate void IsDbConnectionOKCompletedEventHandler(object sender, BoolResultCompletedEventArgs e);
public delegate void FSOGetPS_Public_Root_CertificateCompletedEventHandler(object sender, GetBytesCompletedEventArgs e);
public delegate void FSOGetDgsVideoCompletedEventHandler(object sender, ContentBytesCompletedEventArgs e);
public delegate void checkUpdateUserCompletedEventHandler(object sender, BoolCompletedEventArgs2 e);
public delegate void FSOGetQueryListCompletedEventHandler(object sender, StringResultCompletedEventArgs e);
public delegate void FSOIsSignatureOKCompletedEventHandler(object sender, ResultCompletedEventArgs2 e);
public delegate void FSOGenerateBackupCompletedEventHandler(object sender, TextResultEventArgs e);
public delegate void GetMaxDgsSeriennummerCompletedEventHandler(object sender, ReplyResultEventArgs e);
public delegate void FSOGetQueryListFragenverwaltungByKatalogCompletedEventHandler(object sender, NameCompletedEventArgs e);
public delegate void FSRDataExchangeCompletedEventHandler(object sender, StringResultCompletedEventArgs3 e);
public delegate void FSOGetExamResultCompletedEventHandler(object sender, TextCompletedEventArgs e);
public delegate void FSOGetChangedQueryListCompletedEventHandler(object sender, StringCompletedEventArgs3 e);
public delegate void FSOIsMigrationPackUpdateRunningCompletedEventHandler(object sender, BoolResultCompletedEventArgsD e);
public delegate void FSOGetOfflineUserListCompletedEventHandler(object sender, StringResultCompletedEventArgs4 e);
public delegate void startMigrationCompletedEventHandler(object sender, BoolResultCompletedEventArgsC e);
public delegate void FSOIsCandidatValidCompletedEventHandler(object sender, ConfirmResultCompletedEventArgs e);
public delegate void FSOSetDataAnonimizationCompletedEventHandler(object sender, BoolResultCompletedEventArgs2 e);
public delegate void FSOGetUpdateListForPPCTeilsystemCompletedEventHandler(object sender, StringResultCompletedEventArgsC e);
public delegate void FSOGetChangedQueryListByKatalogCompletedEventHandler(object sender, ValueResultEventArgs e);
public delegate void FSOGetQueryListSectionCompletedEventHandler(object sender, FahrpruefungVerwaltung.StringCompletedEventArgs2 e);
public delegate void FSOUpdateDBModuleCompletedEventHandler(object sender, CompletedResultArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class GetBoolCompletedEventArgs : AsyncCompletedEventArgs {
    private object[] results;
    internal GetBoolCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public bool GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((bool)(this.results[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class StringCompletedEventArgs : AsyncCompletedEventArgs {
    private object[] results;
    internal StringCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public string GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((string)(this.results[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class ResultCompletedEventArgs : AsyncCompletedEventArgs {
    private object[] results;
    internal ResultCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public string GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((string)(this.results[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class StringResultCompletedEventArgsD : AsyncCompletedEventArgs {
    private object[] results;
    internal StringResultCompletedEventArgsD(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public string GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((string)(this.results[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class StringResultCompletedEventArgsB : AsyncCompletedEventArgs {
    private object[] results;
    internal StringResultCompletedEventArgsB(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public string GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((string)(this.results[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class BinaryCompletedEventArgs : AsyncCompletedEventArgs {
    private object[] results;
    internal BinaryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public byte[] GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((byte[])(this.results[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class GetBytesCompletedEventArgs : AsyncCompletedEventArgs {
    private object[] results;
    internal GetBytesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public byte[] GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((byte[])(this.results[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class BoolResultCompletedEventArgsD : AsyncCompletedEventArgs {
    private object[] results;
    internal BoolResultCompletedEventArgsD(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public bool GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((bool)(this.results[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class StringResultCompletedEventArgs4 : AsyncCompletedEventArgs {
    private object[] results;
    internal StringResultCompletedEventArgs4(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public string GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((string)(this.results[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class BoolResultCompletedEventArgsC : AsyncCompletedEventArgs {
    private object[] results;
    internal BoolResultCompletedEventArgsC(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public bool GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((bool)(this.results[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class BoolResultCompletedEventArgs2 : AsyncCompletedEventArgs {
    private object[] results;
    internal BoolResultCompletedEventArgs2(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public bool GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((bool)(this.results[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class StringResultCompletedEventArgsC : AsyncCompletedEventArgs {
    private object[] results;
    internal StringResultCompletedEventArgsC(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public string GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((string)(this.results[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class CompletedResultArgs : AsyncCompletedEventArgs {
    private object[] results;
    internal CompletedResultArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public bool GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((bool)(this.results[0]));
    }
}
