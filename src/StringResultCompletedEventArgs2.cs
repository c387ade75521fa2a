using System;
using System.ComponentModel;
using System.Diagnostics;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0"), DebuggerStepThrough]
public sealed class StringResultCompletedEventArgs2 : AsyncCompletedEventArgs
{
    private object[] results;

    internal StringResultCompletedEventArgs2(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public string GetStringResult()
    {
        this.RaiseExceptionIfNecessary();
        return ((string)(this.results[0]));
    }
}
