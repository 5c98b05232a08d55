namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Text box of an NSESSS editor for a name (Nazev): Hodnota, Povinny and Valid of NsesssLabeledTextBoxBase.
	/// </summary>
	public class NazevTextBox : NsesssLabeledTextBoxBase
	{
	}
}
