using System;
using System.Collections.Generic;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Server;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Esu.Server;
using System.Linq;

namespace Telvovio.Wfl.Server
{
	/*{{ELDENIA_BODY_EMBEDDED(13010, GWflsinb/EmbeddedCode_Server/UsingsClassDeclaration/GWflsinb, 0)}}*/
	public class GWflsinb : GAppLogic, IGWflsinb, ELDENIAServerGenerator482
	{
		
	/*{{ELDENIA_BODY(50323, 13010, GWflsinb/peElPodaniDleIXB)}}*/
		#region ElPodaniDleIXB

		/// <summary>
		/// Metoda nalezne a načte el. podání určené hodnotou identifikátoru indexu záznamu el.podání (<paramref name='Ixb'/>).<br/>
		/// <br/>
		/// Návratová hodnota jsou informace o el. podání.<br/>
		/// </summary>
		/// <param name='Ixb'>Identifikátor indexu záznamu el. podání (z tabulky <b>wflsinb</b>) s definicí vyhledávaného el. podání v EPO.<br/>
		///</param>
		public GSeznamElPodaniDataSet ElPodaniDleIXB(GString Ixb)
		{
			// Ixb is used as an equality filter, and the search runs in its own transaction.
			List<GFilter<ColWflsinb>> filter = new List<GFilter<ColWflsinb>>();
			filter.Add(new GFilter<ColWflsinb>(ColWflsinb.ixb, OperatorEnum.Equals, Ixb));
			return SeznamElPodani(filter.ToArray());
		}
		#endregion
		
	/*{{ELDENIA_BODY(50325, 13010, GWflsinb/peGetStavElPodani)}}*/
		#region GetStavElPodani

		/// <summary>
		/// Metoda nalezne a načte stav el.podání určené hodnotou identifikátoru indexu záznamu el.podání (<paramref name='Ixb'/>).<br/>
		/// <br/>
		/// Návratová hodnota je stav el. podání.<br/>
		/// </summary>
		/// <param name='Ixb'>Identifikátor indexu záznamu el. podání (z tabulky <b>wflsinb</b>) s definicí vyhledávaného el. podání v EPO.<br/>
		///</param>
		public GInt16 GetStavElPodani(GString Ixb)
		{
			// Exactly the same lookup as ElPodaniDleIXB.
			List<GFilter<ColWflsinb>> filter = new List<GFilter<ColWflsinb>>();

			filter.Add(new GFilter<ColWflsinb>(ColWflsinb.ixb, OperatorEnum.Equals, Ixb));

			var elpodanis = SeznamElPodani(filter.ToArray());

			// No match throws with the Ixb in the message. If there are several matches, the state
			// of the first row returned is used.
			if (elpodanis.wflsinb.Count == 0)
			{
				throw new GWflServerException(23100080, 23100059, (string)Ixb);
			}
			else
			{
				return elpodanis.wflsinb[0].stav_inb;
			}
		}
		#endregion
		
	/*{{ELDENIA_BODY(50326, 13010, GWflsinb/peElPodaniDleIXP)}}*/
		#region ElPodaniDleIXP

		/// <summary>
		/// Metoda nalezne a načte el. podání určené hodnotou identifikátoru indexu dokumentu podání (<paramref name='Ixp'/>).<br/>
		/// <br/>
		/// Návratová hodnota jsou informace o el. podání.<br/>
		/// </summary>
		/// <param name='Ixp'>Identifikátor indexu dokumentu podání (z tabulky <b>wflsinb</b>), podle kterého vyhledáváme odkaz na příslušné el. podání.<br/>
		///</param>
		public GSeznamElPodaniDataSet ElPodaniDleIXP(GString Ixp)
		{
			// This filters on the document index ixp instead of ixb, so it can return several
			// submissions.
			List<GFilter<ColWflsinb>> filter = new List<GFilter<ColWflsinb>>();
			filter.Add(new GFilter<ColWflsinb>(ColWflsinb.ixp, OperatorEnum.Equals, Ixp));
			return SeznamElPodani(filter.ToArray());
		}
		#endregion
		
	/*{{ELDENIA_BODY(50327, 13010, GWflsinb/peSeznamElPodani)}}*/
		#region SeznamElPodani

		/// <summary>
		/// Metoda nalezne a načte el.podání pro zadaný typ filtru a seznam hodnot (<paramref name='filters'/>).<br/>
		/// <br/>
		/// Pokud je nastaven <paramref name='newTransaction'/> na <b>true</b>, je otevřena nová transakce v jinak je provedena v rámci aktuální transakce klienta.<br/>
		/// <br/>
		/// Návratová hodnota jsou informace o nalezených el. podáních.<br/>
		/// </summary>
		/// <param name='filters'>Typy a hodnoty atributů, podle kterých budou hledána el. podání.<br/>
		///</param>
		public GSeznamElPodaniDataSet SeznamElPodani(GFilter<ColWflsinb>[] filters)
		{
			return SeznamElPodani(filters, newTransaction: true);
		}

			
		/// <summary>
		/// Metoda nalezne a načte el.podání pro zadaný typ filtru a seznam hodnot (<paramref name='filters'/>).<br/>
		/// <br/>
		/// Pokud je nastaven <paramref name='newTransaction'/> na <b>true</b>, je otevřena nová transakce v jinak je provedena v rámci aktuální transakce klienta.<br/>
		/// <br/>
		/// Návratová hodnota jsou informace o nalezených el. podáních.<br/>
		/// </summary>
		/// <param name='filters'>Typy a hodnoty atributů, podle kterých budou hledána el. podání.<br/>
		/// </param>
		/// <param name='newTransaction'>Pokud je nastaven příznak, že je volána nová transakce.<br/>
		///</param>
		public GSeznamElPodaniDataSet SeznamElPodani(GFilter<ColWflsinb>[] filters, bool newTransaction)
		{
			// Every failure, a GException included, is wrapped into one server error. The finally
			// block disconnects only when this call opened the context.
			try
			{
				if (newTransaction) ReinitServerContext();
				
				GSeznamElPodaniDataSet retVal;
				retVal = new GSeznamElPodaniDataSet();
				// The filters are combined by the builder and applied as the WHERE part of the
				// fixed column list.
				GWhereBuilder whereBuilder = VytvorFiltrySeznamElPodani(filters);
				
				//wflsinb
				FillDataTable(retVal.wflsinb, "SELECT wflsinb.ixb,wflsinb.mailbox,wflsinb.uidl,wflsinb.message_id,wflsinb.mail_to,wflsinb.mail_from,wflsinb.dat_pod,wflsinb.stav_inb,wflsinb.zpusob_dor,wflsinb.priz_elp,wflsinb.ixs_cer,wflsinb.priz_verif,wflsinb.hu_sajn,wflsinb.dat_verif,wflsinb.aktivita,wflsinb.dat_zmena,wflsinb.zmenu_prov,wflsinb.poznamka,wflsinb.ixs_fun,wflsinb.ixs_su,wflsinb.ixp,wflsinb.ixb_nad,wflsinb.priz_rozl,wflsinb.epod_s_odp,wflsinb.stav_verif,wflsinb.dat_prij,wflsinb.dat_zprac,wflsinb.dat_odp,wflsinb.priz_verif_c,wflsinb.stav_verif_c,wflsinb.ixs_cer_c,wflsinb.hu_sajn_c,wflsinb.priz_neodp,wflsinb.typ_ed,wflsinb.priz_automat,wflsinb.id_vnitr_adr,wflsinb.utvar,wflsinb.motorinb,wflsinb.znacka_odes,wflsinb.zakon_dz,wflsinb.paragraf_dz,wflsinb.odstavec_dz,wflsinb.priz_dovl_rukou,wflsinb.k_rukam,wflsinb.id_ds_odes,wflsinb.typ_ds_odes,wflsinb.zakon_rok,wflsinb.zakon_cislo,wflsinb.paragraf,wflsinb.odstavec,wflsinb.pismeno,wflsinb.sp_zn_odes,wflsinb.znacka_nase,wflsinb.sp_zn_nase,wflsinb.dat_mpd0,wflsinb.duvod_chyby,wflsinb.typ_duv_del,wflsinb.dat_podpisu,wflsinb.dat_over_k FROM vas.wflsinb wflsinb", whereBuilder);
				
				return retVal;
			}
			catch (Exception e)
			{
				throw new GWflServerException(23100061, 23100040, e);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}
		#endregion
		
	/*{{ELDENIA_METHODDECL(50324, 13010, VytvorFiltrySeznamElPodani, false, false, false, false, 50324)}}*/
		#region VytvorFiltrySeznamElPodani
		private GWhereBuilder VytvorFiltrySeznamElPodani(params GFilter<ColWflsinb>[] filters)
		{

			/*{{ELDENIA_CODE_EMBEDDED(13010, GWflsinb/peSeznamElPodani, VytvorFiltrySeznamElPodani/Body/*, 1046)}}*/

			GWhereBuilder resu = new GWhereBuilder();
			// Each filter's column name comes from the enum member name prefixed with the
			// "wflsinb" alias, so member names must match real column names.
			foreach(GFilter<ColWflsinb> fltr in filters)
			{
				GWhere w = new GWhere(fltr);
				string field = fltr.FilterId.ToString();
				w.Column = "wflsinb." + field;
				resu.Add(w);
			}
			return resu;
		}
		#endregion

		private GWflLog wflLog = new GWflLog();
	}
}
