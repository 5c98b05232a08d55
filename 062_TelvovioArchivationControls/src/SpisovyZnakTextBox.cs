namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Text box of an NSESSS editor for a file mark (spisový znak): Hodnota, Povinny and Valid of NsesssLabeledTextBoxBase.
	/// </summary>
	public class SpisovyZnakTextBox : NsesssLabeledTextBoxBase
	{
	}
}
