namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Text box of an NSESSS editor for a fully specified file mark (plně určený spisový znak): Hodnota, Povinny and Valid of NsesssLabeledTextBoxBase.
	/// </summary>
	public class PlneUrcenySpisovyZnakTextBox : NsesssLabeledTextBoxBase
	{
	}
}
