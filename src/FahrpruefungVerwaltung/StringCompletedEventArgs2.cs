	using System;

	namespace FahrpruefungVerwaltung
	{
		[System.Diagnostics.DebuggerStepThrough]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
		public sealed class StringCompletedEventArgs2: System.ComponentModel.AsyncCompletedEventArgs
		{	
			private object[] results;
	
			internal StringCompletedEventArgs2(object[] results, Exception exception, bool cancelled, object userState): base(exception, cancelled, userState)
			{
				this.results = results;
			}
	
			public string GetFirstResult()
			{
				base.RaiseExceptionIfNecessary();
				return ((string)(results[0]));
			}
		}
	}
