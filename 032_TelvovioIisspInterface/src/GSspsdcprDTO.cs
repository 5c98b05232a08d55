using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
/// <summary>
/// Datova tabulka v DB pro host variables pro programy categories
/// </summary>
public class GSspsdcprDto : IGDtoWithCompositeKey
{
	/// <summary>
	/// Composite key part 0: records are grouped by kapitola first, so the same programme code may
	/// exist under several chapters.
	/// </summary>
	[GKey]
	[GLength(4)]
	public GString kapitola;           //  kapitola

	/// <summary>
	/// Key part 1; together with kapitola identifies the programme before validity dates are
	/// applied.
	/// </summary>
	[GKey(Order = 1)]
	[GLength(24)]
	public GString program_zed;        //  program_zed

	/// <summary>
	/// Parent programme code; same 24-character width as program_zed so any programme value fits
	/// here.
	/// </summary>
	[GLength(24)]
	public GString program_zed_nad;  //  program_zed_nad

	public GInt16 priz_roz;          //  priz_roz

	public GInt16 priz_uct;          //  priz_uct

	public GString stav_zed;         //  stav_zed

	public GInt16 priz_agr;          //  priz_agr

	/// <summary>
	/// Key part 2: a programme can have several rows that differ only by the start of validity.
	/// </summary>
	[GKey(Order = 2)]
	public GDate dat_plat_od;         //  dat_plat_od

	/// <summary>
	/// Not part of the key, so two rows with the same start date but different end dates collide on
	/// the key.
	/// </summary>
	public GDate dat_plat_do;         //  dat_plat_do

	public GDateTime dat_posl_udrzba; //  dat_posl_udrzba

	public GInt16 aktivita;           //  aktivita

	public GDateTime dat_zmena;       //  dat_zmena

	[GLength(12)]
	public GString zmenu_prov;        //  zmenu_prov

	/// <summary>
	/// Links the row to the imported code list it came from; matches the key of GSspsdacDto.
	/// </summary>
	public GInt32 id_dav_cis_risre;   //  id_dav_cis_risre

	[GLength(20)]
	public GString nazev;             //  nazev

	[GLength(60)]
	public GString popis;             //  popis

	[GLength(255)]
	public GString popis_dlouhy;      //  popis_dlouhy

	/// <summary>
	/// Key part 3: texts have their own validity, so one validity period can hold several text
	/// versions.
	/// </summary>
	[GKey(Order = 3)]
	public GDate dat_plat_text_od;    //  dat_plat_text_od

	public GDate dat_plat_text_do;    //  dat_plat_text_do

	/// <summary>
	/// Eight characters wide, the same as verze in GSspsdacDto, so version values can be compared
	/// directly.
	/// </summary>
	[GLength(8)]
	public GString verze;             //  verze

	/// <summary>
	/// Single-character flag for the row data; the texts carry their own flag in iud_texty.
	/// </summary>
	[GLength(1)]
	public GString iud;               //  iud

	[GLength(1)]
	public GString iud_texty;	      //  iud_texty
}


/// <summary>
/// Datova tabulka v DB pro host variables pro ucely categories
/// </summary>
public class GSspsdcucDto : IGDtoWithCompositeKey
{
	/// <summary>
	/// Key part 0; purposes have no chapter, so the code alone starts the key.
	/// </summary>
	[GKey]
	[GLength(9)]
	public GString ucel;               //  ucel

	public GInt16 priz_roz;          //  priz_roz

	public GInt16 priz_uct;          //  priz_uct

	/// <summary>
	/// Key part 1; with no kapitola, the orders shift down by one compared with chapter-based
	/// lists.
	/// </summary>
	[GKey(Order = 1)]
	public GDate dat_plat_od;         //  dat_plat_od

	public GDate dat_plat_do;         //  dat_plat_do

	public GDateTime dat_posl_udrzba; //  dat_posl_udrzba

	public GInt16 aktivita;           //  aktivita

	public GDateTime dat_zmena;       //  dat_zmena

	[GLength(12)]
	public GString zmenu_prov;        //  zmenu_prov

	public GInt32 id_dav_cis_risre;   //  id_dav_cis_risre

	[GLength(20)]
	public GString nazev;             //  nazev

	[GLength(60)]
	public GString popis;             //  popis

	[GLength(255)]
	public GString popis_dlouhy;      //  popis_dlouhy

	/// <summary>
	/// Key part 2 is the text validity start, the last part of the composite key.
	/// </summary>
	[GKey(Order = 2)]
	public GDate dat_plat_text_od;    //  dat_plat_text_od

	public GDate dat_plat_text_do;    //  dat_plat_text_do

	[GLength(8)]
	public GString verze;             //  verze

	[GLength(1)]
	public GString iud;               //  iud

	[GLength(1)]
	public GString iud_texty;	      //  iud_texty
}


/// <summary>
/// Datova tabulka v DB pro host variables
/// </summary>
public class GSspsdcstDto : IGDtoWithCompositeKey
{
	/// <summary>
	/// Key part 0; budget structure is kept per chapter.
	/// </summary>
	[GKey]
	[GLength(4)]
	public GString kapitola;           //  kapitola

	/// <summary>
	/// Key part 1; struktura_pv_nad below has the same 10-character width, so any code can be a
	/// parent.
	/// </summary>
	[GKey(Order = 1)]
	[GLength(10)]
	public GString struktura_pv;       //  struktura_pv

	public GInt16 priz_prijem;       //  priz_prijem

	public GInt16 priz_vydej;        //  priz_vydej

	public GInt16 priz_roz;          //  priz_roz

	public GInt16 priz_uct;          //  priz_uct

	public GInt16 priz_spec_ukaz;    //  priz_spec_ukaz

	[GLength(10)]
	public GString struktura_pv_nad;   //  struktura_pv_nad

	/// <summary>
	/// Same width as the zdroj key in GSspsdczdDto.
	/// </summary>
	[GLength(10)]
	public GString zdroj;              //  zdroj

	/// <summary>
	/// Same 16-character width as fin_misto in the financial centre records.
	/// </summary>
	[GLength(16)]
	public GString fin_misto;          //  fin_misto

	/// <summary>
	/// Key part 2; key orders must stay unique and consecutive within the class.
	/// </summary>
	[GKey(Order = 2)]
	public GDate dat_plat_od;         //  dat_plat_od

	public GDate dat_plat_do;         //  dat_plat_do

	public GDateTime dat_posl_udrzba; //  dat_posl_udrzba

	public GInt16 aktivita;           //  aktivita

	public GDateTime dat_zmena;       //  dat_zmena

	[GLength(12)]
	public GString zmenu_prov;        //  zmenu_prov

	public GInt32 id_dav_cis_risre;   //  id_dav_cis_risre

	[GLength(20)]
	public GString nazev;             //  nazev

	[GLength(60)]
	public GString popis;             //  popis

	[GLength(255)]
	public GString popis_dlouhy;      //  popis_dlouhy

	/// <summary>
	/// Key part 3 is the text validity start.
	/// </summary>
	[GKey(Order = 3)]
	public GDate dat_plat_text_od;    //  dat_plat_text_od

	public GDate dat_plat_text_do;    //  dat_plat_text_do

	[GLength(8)]
	public GString verze;             //  verze

	[GLength(1)]
	public GString iud;               //  iud

	[GLength(1)]
	public GString iud_texty;	      //  iud_texty
}


/// <summary>
/// Datova tabulka v DB pro host variables pro uzemni jednotky
/// </summary>
public class GSspsdcujDto : IGDtoWithCompositeKey
{
	/// <summary>
	/// Key part 0; territorial units are keyed by code, then by the two validity starts.
	/// </summary>
	[GKey]
	[GLength(6)]
	public GString uzem_jednotka;      //  uzem_jednotka

	[GKey(Order = 1)]
	public GDate dat_plat_od;         //  dat_plat_od

	public GDate dat_plat_do;         //  dat_plat_do

	public GDateTime dat_posl_udrzba; //  dat_posl_udrzba

	public GInt16 aktivita;           //  aktivita

	public GDateTime dat_zmena;       //  dat_zmena

	[GLength(12)]
	public GString zmenu_prov;        //  zmenu_prov

	public GInt32 id_dav_cis_risre;   //  id_dav_cis_risre

	[GLength(20)]
	public GString nazev;             //  nazev

	[GLength(60)]
	public GString popis;             //  popis

	[GLength(255)]
	public GString popis_dlouhy;      //  popis_dlouhy

	[GKey(Order = 2)]
	public GDate dat_plat_text_od;    //  dat_plat_text_od

	public GDate dat_plat_text_do;    //  dat_plat_text_do

	[GLength(8)]
	public GString verze;             //  verze

	[GLength(1)]
	public GString iud;               //  iud

	[GLength(1)]
	public GString iud_texty;	      //  iud_texty
}


/// <summary>
/// Datova tabulka v DB pro host variables
/// </summary>
public class GSspsdcuzDto : IGDtoWithCompositeKey
{
	/// <summary>
	/// Key part 0, seven characters; the rest of the key is the two validity starts, as in the
	/// other lists.
	/// </summary>
	[GKey]
	[GLength(7)]
	public GString uz;                 //  uz

	[GKey(Order = 1)]
	public GDate dat_plat_od;         //  dat_plat_od

	public GDate dat_plat_do;         //  dat_plat_do

	public GDateTime dat_posl_udrzba; //  dat_posl_udrzba

	public GInt16 aktivita;           //  aktivita

	public GDateTime dat_zmena;       //  dat_zmena

	[GLength(12)]
	public GString zmenu_prov;        //  zmenu_prov

	public GInt32 id_dav_cis_risre;   //  id_dav_cis_risre

	[GLength(20)]
	public GString nazev;             //  nazev

	[GLength(60)]
	public GString popis;             //  popis

	[GLength(255)]
	public GString popis_dlouhy;      //  popis_dlouhy

	[GKey(Order = 2)]
	public GDate dat_plat_text_od;    //  dat_plat_text_od

	public GDate dat_plat_text_do;    //  dat_plat_text_do

	[GLength(8)]
	public GString verze;             //  verze

	[GLength(1)]
	public GString iud;               //  iud

	[GLength(1)]
	public GString iud_texty;	      //  iud_texty
}


/// <summary>
/// Datova tabulka v DB pro host variables
/// </summary>
public class GSspsdczjDto : IGDtoWithCompositeKey
{
	/// <summary>
	/// Key part 0, three characters; then the row and text validity starts.
	/// </summary>
	[GKey]
	[GLength(3)]
	public GString zj;                 //  zj

	[GKey(Order = 1)]
	public GDate dat_plat_od;         //  dat_plat_od

	public GDate dat_plat_do;         //  dat_plat_do

	public GDateTime dat_posl_udrzba; //  dat_posl_udrzba

	public GInt16 aktivita;           //  aktivita

	public GDateTime dat_zmena;       //  dat_zmena

	[GLength(12)]
	public GString zmenu_prov;        //  zmenu_prov

	public GInt32 id_dav_cis_risre;   //  id_dav_cis_risre

	[GLength(20)]
	public GString nazev;             //  nazev

	[GLength(60)]
	public GString popis;             //  popis

	[GLength(255)]
	public GString popis_dlouhy;      //  popis_dlouhy

	[GKey(Order = 2)]
	public GDate dat_plat_text_od;    //  dat_plat_text_od

	public GDate dat_plat_text_do;    //  dat_plat_text_do

	[GLength(8)]
	public GString verze;             //  verze

	[GLength(1)]
	public GString iud;               //  iud

	[GLength(1)]
	public GString iud_texty;	      //  iud_texty
}


/// <summary>
/// Datova tabulka v DB pro host variables pro paragrafy categories
/// </summary>
public class GSspsdcpaDto : IGDtoWithCompositeKey
{
	/// <summary>
	/// Key part 0; paragraf_nad has the same 16-character width to hold a parent code.
	/// </summary>
	[GKey]
	[GLength(16)]
	public GString paragraf;           //  paragraf

	[GLength(16)]
	public GString paragraf_nad;       //  paragraf_nad

	public GInt16 priz_roz;          //  priz_roz

	public GInt16 priz_uct;          //  priz_uct

	[GKey(Order = 1)]
	public GDate dat_plat_od;         //  dat_plat_od

	public GDate dat_plat_do;         //  dat_plat_do

	public GDateTime dat_posl_udrzba; //  dat_posl_udrzba

	public GInt16 aktivita;           //  aktivita

	public GDateTime dat_zmena;       //  dat_zmena

	[GLength(12)]
	public GString zmenu_prov;        //  zmenu_prov

	public GInt32 id_dav_cis_risre;   //  id_dav_cis_risre

	[GLength(20)]
	public GString nazev;             //  nazev

	[GLength(60)]
	public GString popis;             //  popis

	[GLength(255)]
	public GString popis_dlouhy;      //  popis_dlouhy

	/// <summary>
	/// Key part 2 is the text validity start.
	/// </summary>
	[GKey(Order = 2)]
	public GDate dat_plat_text_od;    //  dat_plat_text_od

	public GDate dat_plat_text_do;    //  dat_plat_text_do

	[GLength(8)]
	public GString verze;             //  verze

	[GLength(1)]
	public GString iud;               //  iud

	[GLength(1)]
	public GString iud_texty;	      //  iud_texty
}


/// <summary>
/// Datova tabulka v DB pro host variables pro rozpoctove programy categories
/// </summary>
public class GSspsdcrpDto : IGDtoWithCompositeKey
{
	/// <summary>
	/// Key part 0; budget programmes are kept per chapter, like GSspsdcprDto.
	/// </summary>
	[GKey]
	[GLength(4)]
	public GString kapitola;           //  kapitola

	[GKey(Order = 1)]
	[GLength(24)]
	public GString rozp_program;       //  rozp_program

	public GInt16 priz_roz;          //  priz_roz

	public GInt16 priz_uct;          //  priz_uct

	[GKey(Order = 2)]
	public GDate dat_plat_od;         //  dat_plat_od

	public GDate dat_plat_do;         //  dat_plat_do

	public GDateTime dat_posl_udrzba; //  dat_posl_udrzba

	public GInt16 aktivita;           //  aktivita

	public GDateTime dat_zmena;       //  dat_zmena

	[GLength(12)]
	public GString zmenu_prov;        //  zmenu_prov

	public GInt32 id_dav_cis_risre;   //  id_dav_cis_risre

	[GLength(20)]
	public GString nazev;             //  nazev

	[GLength(60)]
	public GString popis;             //  popis

	[GLength(255)]
	public GString popis_dlouhy;      //  popis_dlouhy

	/// <summary>
	/// Key part 3 is the text validity start.
	/// </summary>
	[GKey(Order = 3)]
	public GDate dat_plat_text_od;    //  dat_plat_text_od

	public GDate dat_plat_text_do;    //  dat_plat_text_do

	[GLength(8)]
	public GString verze;             //  verze

	[GLength(1)]
	public GString iud;               //  iud

	[GLength(1)]
	public GString iud_texty;	      //  iud_texty
}


/// <summary>
/// Datova tabulka v DB pro host variables pro zdroje categories
/// </summary>
public class GSspsdczdDto : IGDtoWithCompositeKey
{
	/// <summary>
	/// Key part 0; code width 10 matches the zdroj field in GSspsdcstDto.
	/// </summary>
	[GKey]
	[GLength(10)]
	public GString zdroj;              //  zdroj

	public GInt16 priz_roz;          //  priz_roz

	public GInt16 priz_uct;          //  priz_uct

	public GInt16 priz_prip_roz;     //  priz_prip_roz

	[GKey(Order = 1)]
	public GDate dat_plat_od;         //  dat_plat_od

	public GDate dat_plat_do;         //  dat_plat_do

	public GDateTime dat_posl_udrzba; //  dat_posl_udrzba

	public GInt16 aktivita;           //  aktivita

	public GDateTime dat_zmena;       //  dat_zmena

	[GLength(12)]
	public GString zmenu_prov;        //  zmenu_prov

	public GInt32 id_dav_cis_risre;   //  id_dav_cis_risre

	[GLength(20)]
	public GString nazev;             //  nazev

	[GLength(60)]
	public GString popis;             //  popis

	[GLength(255)]
	public GString popis_dlouhy;      //  popis_dlouhy

	[GKey(Order = 2)]
	public GDate dat_plat_text_od;    //  dat_plat_text_od

	public GDate dat_plat_text_do;    //  dat_plat_text_do

	[GLength(8)]
	public GString verze;             //  verze

	[GLength(1)]
	public GString iud;               //  iud

	[GLength(1)]
	public GString iud_texty;	      //  iud_texty
}


/// <summary>
/// Datova tabulka v DB pro host variables pro polozky categories
/// </summary>
public class GSspsdcpoDto : IGDtoWithCompositeKey
{
	/// <summary>
	/// Key part 0; polozka_nad has the same 24-character width to hold a parent code.
	/// </summary>
	[GKey]
	[GLength(24)]
	public GString polozka;            //  polozka

	[GLength(24)]
	public GString polozka_nad;        //  polozka_nad

	public GInt16 priz_roz;          //  priz_roz

	public GInt16 priz_uct;          //  priz_uct

	[GKey(Order = 1)]
	public GDate dat_plat_od;         //  dat_plat_od

	public GDate dat_plat_do;         //  dat_plat_do

	public GDateTime dat_posl_udrzba; //  dat_posl_udrzba

	public GInt16 aktivita;           //  aktivita

	public GDateTime dat_zmena;       //  dat_zmena

	[GLength(12)]
	public GString zmenu_prov;        //  zmenu_prov

	public GInt32 id_dav_cis_risre;   //  id_dav_cis_risre

	[GLength(20)]
	public GString nazev;             //  nazev

	[GLength(60)]
	public GString popis;             //  popis

	[GLength(255)]
	public GString popis_dlouhy;      //  popis_dlouhy

	/// <summary>
	/// Key part 2 is the text validity start.
	/// </summary>
	[GKey(Order = 2)]
	public GDate dat_plat_text_od;    //  dat_plat_text_od

	public GDate dat_plat_text_do;    //  dat_plat_text_do

	[GLength(8)]
	public GString verze;             //  verze

	[GLength(1)]
	public GString iud;               //  iud

	[GLength(1)]
	public GString iud_texty;	      //  iud_texty
}
}
