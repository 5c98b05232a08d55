namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Text box of an NSESSS editor for a text value: Hodnota, Povinny and Valid of NsesssLabeledTextBoxBase.
	/// </summary>
	public class StringTextBox : NsesssLabeledTextBoxBase
	{
	}
}
