namespace Telvovio.Support.Security.CertValidationWebRef
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
	public delegate void validateCompletedEventHandler(object sender, validateCompletedEventArgs e);
}
