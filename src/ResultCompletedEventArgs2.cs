using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable 1591

[GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThroughAttribute()]
public sealed class ResultCompletedEventArgs2 : AsyncCompletedEventArgs
{

    private object[] results;

    internal ResultCompletedEventArgs2(object[] results, Exception exception, bool cancelled, object userState) :
            base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public string GetResult()
    {
        this.RaiseExceptionIfNecessary();
        return ((string)(this.results[0]));
    }
}
