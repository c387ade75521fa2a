using System;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThrough]
public sealed class StringCompletedEventArgs3 : AsyncCompletedEventArgs
{
    private object[] results;

    internal StringCompletedEventArgs3(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public string GetStringResult()
    {
        RaiseExceptionIfNecessary();
        return (string)results[0];
    }
}
