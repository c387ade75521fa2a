using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class StringResultCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal StringResultCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public string GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((string)(this.results[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class TextResultCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal TextResultCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public string GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((string)(this.results[0]));
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class IntResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal IntResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public int GetResult() {
        this.RaiseExceptionIfNecessary();
        return ((int)(this.results[0]));
    }
}
