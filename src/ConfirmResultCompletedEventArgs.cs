using System;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public sealed class ConfirmResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal ConfirmResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public bool GetConfirmResult() {
		this.RaiseExceptionIfNecessary();
		return ((bool)(this.results[0]));
	}
}
