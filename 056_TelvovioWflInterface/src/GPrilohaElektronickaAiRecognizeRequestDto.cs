using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Extends the attachment read request with options for text recognition.
	/// </summary>
	public class GPrilohaElektronickaAiRecognizeRequestDto : GPrilohaElektronickaReadRequestDto, IGDto 
	{
		/// <summary>
		/// Verze rozpoznání, používá se pouze pro interní ladění a testování (nezadávat)
		/// </summary>
		public GInt32 Verze;

		/// <summary>
		/// Vynucuje opětovné rozpoznání textu dokumentu
		/// </summary>
		public GBoolean VynutitVytezeni { get; set; }

		public GPrilohaElektronickaAiRecognizeRequestDto() { }

		/// <summary>
		/// Verze defaults to null, leaving the recognition version unspecified.
		/// </summary>
		public GPrilohaElektronickaAiRecognizeRequestDto(GString ixp, GString ixb, GBoolean vynutitVytezeni, GInt32 verze = null) :
			base(ixp, ixb)
		{
			this.VynutitVytezeni = vynutitVytezeni;
			this.Verze = verze;
		}
	}
}
