using Telvovio.Gin.Interface.RegSpa;
using Telvovio.General;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Aktivita reg. objektu  - detail
    /// </summary>
    [GTable("szrsakt", DbRefresh = false, DbFromVersion = "525.02.42.")]
    public class GSzrsaktDto : GBaseDetailDto
    {
		/// <summary>
		/// typ registru
		/// </summary>
		[GKey]
		[GRequired(ErrorOn.Save)]
		public GInt16 typ_registr;

		/// <summary>
		/// Přidělené OVM
		/// </summary>
		[GKey(Order = 1)]
		[GRequired(ErrorOn.Save)]
		[GLength(36)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString ovm;

		/// <summary>
		/// AIS kód, který měl objekt k dispozici ve chvíli preambule aktu
		/// </summary>
		[GKey(Order = 2)]
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt32 ais;

		/// <summary>
		/// Agenda
		/// </summary>
		[GKey(Order = 3)]
		[GRequired(ErrorOn.Save)]
		[GLength(15)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString agenda;

		/// <summary>
		/// datum akt
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime dat_akt;

		/// <summary>
		/// Stav transakce
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 s_trans;

		/// <summary>
		/// Aktivita registračního objektu
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GInt16 aktivita;

		/// <summary>
		/// IXS zodpovědné za založení
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GLength(12)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString ixs_lpc;

		/// <summary>
		/// datum a čas změny aktu
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDateTime dat_zmena;

		/// <summary>
		/// Přihlašovací jméno uživatele, který provedl změnu
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GLength(12)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GString zmenu_prov;

		/// <summary>
		/// globální kód IXS
		/// </summary>
		[GRequired(ErrorOn.Save)]
		[GFragment(GDefaultFragment.ChangeAI)]
		public GDecimal zmena_id;

    }
}
