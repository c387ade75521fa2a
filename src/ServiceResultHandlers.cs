// Completion delegates and event arguments of the web-service clients (DataServiceClient,
// FpvServiceClient) that the generated files name but do not define.
using System;
using System.ComponentModel;

public delegate void AsyncOperationCompletedHandler01(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
public delegate void AsyncOperationCompletedHandler02(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
public delegate void AsyncOperationCompletedHandler03(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
public delegate void ResultHandler01(object sender, ExamResultEventArgs e);
public delegate void ResultHandler02(object sender, TextResultCompletedEventArgs e);
public delegate void ResultHandler03(object sender, ResourceBytesCompletedEventArgs e);
public delegate void ResultHandler04(object sender, StringResultEventArgs e);
public delegate void ResultHandler05(object sender, BoolCompletedEventArgs e);
public delegate void ResultHandler06(object sender, BoolResultEventArgs e);
public delegate void ResultHandler07(object sender, GetBoolCompletedEventArgs e);
public delegate void ResultHandler08(object sender, StringResultCompletedEventArgs2 e);
public delegate void ResultHandler09(object sender, StringCompletedEventArgs e);
public delegate void ResultHandler10(object sender, StringOperationCompletedEventArgs e);
public delegate void ResultHandler11(object sender, CertificateStoreCompletedEventArgs e);
public delegate void ResultHandler12(object sender, FlagResultCompletedEventArgs e);
public delegate void ResultHandler13(object sender, ValueResultCompletedEventArgs e);
public delegate void ResultHandler14(object sender, ResultCompletedEventArgs e);
public delegate void ResultHandler15(object sender, StringResultCompletedEventArgsD e);
public delegate void ResultHandler16(object sender, StringResultCompletedEventArgsB e);
public delegate void ResultHandler17(object sender, IntResultCompletedEventArgs e);
public delegate void ResultHandler18(object sender, BinaryCompletedEventArgs e);
public delegate void ResultHandler19(object sender, TextOperationCompletedEventArgs e);
public delegate void ResultHandler20(object sender, ValidityResultCompletedEventArgs e);
public delegate void ResultHandler21(object sender, TextResultCompletedEventArgs2 e);
public delegate void ResultHandler22(object sender, BoolResultCompletedEventArgs e);
public delegate void ResultHandler23(object sender, GetBytesCompletedEventArgs e);
public delegate void ResultHandler24(object sender, ContentBytesCompletedEventArgs e);
public delegate void ResultHandler25(object sender, BoolCompletedEventArgs2 e);
public delegate void ResultHandler26(object sender, StringResultCompletedEventArgs e);
public delegate void ResultHandler27(object sender, ResultCompletedEventArgs2 e);
public delegate void ResultHandler28(object sender, TextResultEventArgs e);
public delegate void ResultHandler29(object sender, ReplyResultEventArgs e);
public delegate void ResultHandler30(object sender, NameCompletedEventArgs e);
public delegate void ResultHandler31(object sender, StringResultCompletedEventArgs3 e);
public delegate void ResultHandler32(object sender, TextCompletedEventArgs e);
public delegate void ResultHandler33(object sender, StringCompletedEventArgs3 e);
public delegate void ResultHandler34(object sender, BoolResultCompletedEventArgsD e);
public delegate void ResultHandler35(object sender, StringResultCompletedEventArgs4 e);
public delegate void ResultHandler36(object sender, BoolResultCompletedEventArgsC e);
public delegate void ResultHandler37(object sender, ConfirmResultCompletedEventArgs e);
public delegate void ResultHandler38(object sender, BoolResultCompletedEventArgs2 e);
public delegate void ResultHandler39(object sender, StringResultCompletedEventArgsC e);
public delegate void ResultHandler40(object sender, ValueResultEventArgs e);
public delegate void ResultHandler41(object sender, FahrpruefungVerwaltung.StringCompletedEventArgs2 e);
public delegate void ResultHandler42(object sender, CompletedResultArgs e);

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
