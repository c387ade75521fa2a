/// <summary>
/// The completed event arguments.
/// </summary>
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
public sealed class BoolCompletedEventArgs: System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal BoolCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <summary>
    /// Rückgabewerte
    /// </summary>
    public bool Result() {
        this.RaiseExceptionIfNecessary();
        return ((bool)(this.results[0]));
    }
}

/// <summary>
/// The completed event arguments.
/// </summary>
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
public sealed class BytesCompletedEventArgs: System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal BytesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <summary>
    /// Rückgabewerte
    /// </summary>
    public byte[] Result() {
        this.RaiseExceptionIfNecessary();
        return ((byte[])(this.results[0]));
    }
}
