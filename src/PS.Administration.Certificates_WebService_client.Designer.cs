using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Xml.Schema;
using System.CodeDom.Compiler;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class StringOperationCompletedEventArgs : AsyncCompletedEventArgs {
    private object[] results;

    internal StringOperationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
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
public sealed class TextOperationCompletedEventArgs : AsyncCompletedEventArgs {
    private object[] results;

    internal TextOperationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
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
public sealed class CertificateStoreCompletedEventArgs : AsyncCompletedEventArgs {
    private object[] results;

    internal CertificateStoreCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
            base(exception, cancelled, userState) {
        this.results = results;
    }

      public FahrpruefungVerwaltung.PS_WebService.ZertificateStoreInternal GetCertificateStore() {
          this.RaiseExceptionIfNecessary();
          return ((FahrpruefungVerwaltung.PS_WebService.ZertificateStoreInternal)(this.results[0]));
      }
}
