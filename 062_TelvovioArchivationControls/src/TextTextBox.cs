namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Text box of an NSESSS editor for a free text (an electronic contact): Hodnota, Povinny and Valid of
	/// NsesssLabeledTextBoxBase.
	/// </summary>
	public class TextTextBox : NsesssLabeledTextBoxBase
	{
	}
}
