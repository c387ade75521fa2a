using System;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3752.0")]
[System.Diagnostics.DebuggerStepThrough]
public sealed class BoolCompletedEventArgs2 : AsyncCompletedEventArgs
{
    private object[] results;

    internal BoolCompletedEventArgs2(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public bool GetBoolResult()
    {
        RaiseExceptionIfNecessary();
        return (bool)results[0];
    }
}
