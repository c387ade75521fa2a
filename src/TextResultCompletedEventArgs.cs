using System;
using System.ComponentModel;
using System.Diagnostics;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0"), DebuggerStepThrough]
public sealed class TextResultCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal TextResultCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public string GetTextResult()
    {
        this.RaiseExceptionIfNecessary();
        return ((string)(this.results[0]));
    }
}
