using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
/// <summary>
/// Datova tabulka v DB pro host variables
/// </summary>
[GTable("Seznam")]
public class GSspscfmDto : IGDto
{
	/// <summary>
	/// Required, so a row can't be stored without a centre code; this list has no key attribute,
	/// unlike GSspsdcfmDto.
	/// </summary>
	[GRequired]
	[GLength(16)]
	public GString fin_misto;          //  fin_misto

	[GLength(16)]
	public GString fin_misto_nad;      //  fin_misto_nad

	/// <summary>
	/// One-character type code.
	/// </summary>
	[GLength(1)]
	public GString fin_misto_typ;      //  fin_misto_typ

	[GRequired]
	public GInt16 priz_roz;          //  priz_roz

	[GRequired]
	public GInt16 priz_uct;          //  priz_uct

	[GRequired]
	public GDate dat_plat_od;         //  dat_plat_od

	[GRequired]
	public GDate dat_plat_do;         //  dat_plat_do

	[GRequired]
	public GDateTime dat_posl_udrzba; //  dat_posl_udrzba


}
}
