/*
 * Carries the completion of an asynchronous web service call whose single result is a string.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

[DebuggerStepThrough, GeneratedCode("System.Web.Services", "4.8.3752.0")]
public sealed class StringResultEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal StringResultEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public string GetResult()
    {
        // Throws if the call failed or was cancelled, so results[0] is read only after a
        // successful completion.
        base.RaiseExceptionIfNecessary();
        return (string) this.results[0];
    }
}
