using System;
using System.ComponentModel;

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3752.0")]
public sealed class TextCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal TextCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public string GetTextResult()
    {
        RaiseExceptionIfNecessary();
        return (string)results[0];
    }
}
