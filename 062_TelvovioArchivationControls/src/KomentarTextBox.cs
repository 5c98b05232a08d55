namespace Telvovio.Archivation.Controls
{
	/// <summary>
	/// Text box of an NSESSS editor for a comment (Komentar): Hodnota, Povinny and Valid of NsesssLabeledTextBoxBase.
	/// </summary>
	public class KomentarTextBox : NsesssLabeledTextBoxBase
	{
	}
}
