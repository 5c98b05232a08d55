namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Text box of an NSESSS editor for a component's version (Verze): Hodnota, Povinny and Valid of NsesssLabeledTextBoxBase.
	/// </summary>
	public class VerzeTextBox : NsesssLabeledTextBoxBase
	{
	}
}
