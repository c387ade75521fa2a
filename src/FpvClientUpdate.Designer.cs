using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
public sealed class StringResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] resultsField;
    
    internal StringResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.resultsField = results;
    }
    
    public string GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((string)(this.resultsField[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class StringResultCompletedEventArgsV2 : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] resultsField;
    
    internal StringResultCompletedEventArgsV2(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.resultsField = results;
    }
    
    public string GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((string)(this.resultsField[0]));
    }
}
