namespace Telvovio.Support.Security.CertValidationWebRef
{
	/// <remarks>The completion arguments of ValidationService.validateAsync (the part of the web reference that validateCompletedEventHandler.cs does not hold).</remarks>
	public partial class validateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal validateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public validationStatus Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((validationStatus)(this.results[0]));
			}
		}
	}
}
