using System;
using System.ComponentModel;

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
public sealed class NameCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal NameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public string GetNameResult()
    {
        RaiseExceptionIfNecessary();
        return (string)results[0];
    }
}
