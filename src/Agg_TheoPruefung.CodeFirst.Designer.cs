using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
public sealed class ReplyResultEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    internal ReplyResultEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public string GetResult() {
        RaiseExceptionIfNecessary();
        return (string)results[0];
    }
}
