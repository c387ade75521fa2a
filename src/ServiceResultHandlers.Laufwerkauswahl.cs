// Until src/Agg_Laufwerkauswahl.Designer.cs (DriveSelectionForm) joins the build: copies of the three
// event-argument classes it defines, which DataServiceClient and FpvServiceClient use. Delete this
// file when that file compiles.
[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3752.0")]
[System.Diagnostics.DebuggerStepThrough]
public sealed class TextResultEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    internal TextResultEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public string GetResult() {
        RaiseExceptionIfNecessary();
        return (string)results[0];
    }
}
[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThrough]
public sealed class ValueResultEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    internal ValueResultEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public string GetResult() {
        RaiseExceptionIfNecessary();
        return (string)results[0];
    }
}
[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
public sealed class BoolResultEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    internal BoolResultEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public bool GetBoolResult() {
        RaiseExceptionIfNecessary();
        return (bool)results[0];
    }
}
