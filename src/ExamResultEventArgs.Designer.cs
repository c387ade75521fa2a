using System.Diagnostics;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class ExamResultEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    internal ExamResultEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }

    public string GetResultText() {
        this.RaiseExceptionIfNecessary();
        return ((string)(this.results[0]));
    }
}
