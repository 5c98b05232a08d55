using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Spi.Interface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Stavy vyžádání spisù nebo dokumentí
    /// </summary>
    public enum StavVypujceniEnum : int 
    {
        /// <summary>Nebyl urèen</summary>
        neurceno, 
        /// <summary>Vrácené</summary>
        vracene, 
        /// <summary>Vypùjèené</summary>
        vypujcene, 
        /// <summary>Ztracené</summary>
        ztracene, 
        /// <summary>Po termínu</summary>
        poTerminu,
        /// <summary>Dnes k vrácení</summary>
        dnesKVraceni,
        /// <summary>Žádost podaná</summary>
        podanaZadost,
        /// <summary>Žádost schválená</summary>
        schvalenaZadost,
        /// <summary>Žádost zamítnutá</summary>
        zamitnutaZadost
    }
    /// <summary>
    /// Typ akce ve spisovnì
    /// </summary>
    public enum TypAkceVeSpisovne : int 
    {
        /// <summary>Pøedání</summary>
        predani,
        /// <summary>Pøevzetí</summary>
        prevzeti,
        /// <summary>Výpùjèka</summary>
        vypujceni,
        /// <summary>Vrácení z výpùjèky</summary>
        vraceniZVypujcky,
        /// <summary>Ztracení z výpùjèky</summary>
        ztraceniZVypujcky,
        /// <summary>Schválení pùjèky</summary>
        shvaleniVypujcky,
        /// <summary>Zamítnutí pùjèky</summary>
        zamitnutiVypujcky,
        /// <summary>Ztracení ze spisovny</summary>
        ztraceniZeSpisovny,
        /// <summary>Vrácení ztraceného ze spisovny</summary>
        vraceniZtracenehoZeSpisovny,
        /// <summary>Vyjmutí z balíku nebo spisu</summary>
        vyjmuti,
        /// <summary>Vložení do balíku</summary>
        vlozeni,
        /// <summary>Pøemístìní</summary>
        premisteni,
        /// <summary>Spis postupnì uložen</summary>
        ulození
    }

	/// <summary>
	/// Výpùjèky a pøevody
	/// </summary>
	[ActivatedObject("Telvovio.Spi.Server.GVypujckyListService")]
    [GInternalService(Name = "IGVypujckyList")]
	public interface IGVypujckyList : IGAppLogic
	{
        /// <summary>
        /// Vrací seznam výpùjèek
        /// </summary>
        GServiceListResponse<GVypujckyDto> List(GServiceListRequest<FilSpisvyl> rq);
	}
}
