using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Spi.Interface;


namespace Telvovio.Spi.Server
{
	/// <summary>
	/// business logic
	/// </summary>
	public class GDetSpivzup : GAppLogic, Telvovio.Spi.Interface.IGDetSpivzup, ELDENIAServerGenerator482 
	{
		/// <summary>
		/// read record from SPIVZUP
		/// </summary>
		/// <param name="ixp">ixs_pis</param>
		/// <param name="ixsZup">ixs_zup</param>
		/// <param name="prizZup">priz_zup</param>
		/// <param name="prizSpis">priz_spis</param>
		/// <param name="ixpSpis">ixp_spis</param>
		/// <param name="stavSul">stav_sul</param>
		/// <param name="prizVyp">priz_vyp</param>
		/// <param name="prizSkn">priz_skn</param>
		/// <param name="spisPl">spis_pl</param>
		/// <param name="spisZnak">spis_znak</param>
		/// <param name="skarZnak">skar_znak</param>
		/// <param name="skarLhuta">skar_lhuta</param>
		/// <param name="nazev">nazev</param>
		/// <param name="aktZnacka">akt_znacka</param>
		/// <param name="ixsSuOd">ixs_su_od</param>
		/// <param name="ixsZmpOd">ixs_zmp_od</param>
		/// <param name="nazevSuOd">nazev_su_od</param>
		/// <param name="nazevFunOd">nazev_fun_od</param>
		/// <param name="nazevRefOd">nazev_ref_od</param>
		/// <param name="ixsSpi">ixs_spi</param>
		/// <param name="ixsFun">ixs_fun</param>
		/// <param name="datVyriz">dat_vyriz</param>
		/// <param name="datPod">dat_pod</param>
		/// <param name="datSkartace">dat_skartace</param>
		/// <param name="datPrijSpi">dat_prij_spi</param>
		/// <param name="datZmena">dat_zmena</param>
		/// <param name="zmenuProv">zmenu_prov</param>
		/// <param name="pozSkar">poz_skar</param>
		/// <param name="datUzav">dat_uzav</param>
		/// <param name="statusPis">status_pis</param>
		[GTransactionException(23900012, 23420063, typeof(GException))]
  		private void Trans_ReadSpivzupDetail(GString ixp, ref GString ixsZup, ref GInt16 prizZup, ref GInt16 prizSpis, ref GString ixpSpis,
 			ref GInt16 stavSul, ref GInt16 prizVyp, ref GInt16 prizSkn, ref GString spisPl, ref GString spisZnak, 
			ref GString skarZnak, ref GInt16 skarLhuta, ref GString nazev, ref GString aktZnacka, 
			ref GString ixsSuOd, ref GString ixsZmpOd, ref GString nazevSuOd, ref GString nazevFunOd, ref GString nazevRefOd, 
			ref GString ixsSpi, ref GString ixsFun, ref GDateTime datVyriz, ref GDateTime datPod, 
			ref GDateTime datSkartace, ref GDateTime datPrijSpi, ref GDateTime datZmena, ref GString zmenuProv, 
  			ref GString pozSkar, ref GDateTime datUzav, ref GInt16 statusPis )
  		{
			#region Input args check
 			if(ixp == null || ixp.IsNullOrEmpty)
 				throw new GArgumentNullException(23400048);
			#endregion

 			const string sqlText = "SELECT ixp,ixs_zup,priz_zup ,priz_spis,ixp_spis,stav_sul,priz_vyp,priz_skn,spis_pl,spis_znak,skar_znak,skar_lhuta,nazev,akt_znacka,ixs_su_od,ixs_zmp_od,(SELECT nazev_su FROM vas.ginszmp WHERE ixs_zmp = ixs_zmp_od),(SELECT nazev_fun FROM vas.ginszmp WHERE ixs_zmp = ixs_zmp_od),(SELECT nazev_ref FROM vas.ginszmp WHERE ixs_zmp = ixs_zmp_od),ixs_spi,ixs_fun,dat_vyriz,dat_pod,dat_skartace,dat_prij_spi,dat_zmena,zmenu_prov,poz_skar,dat_uzav,status_pis " +
								   " FROM vas.spivzup " +		// SPIVZUP
								   " WHERE\tixp = ?";			//SE.KEY_EQ
 			GString ixp_ = new GString(12, true);
 			if(!Database.SQL.SelectImmediate(sqlText, 	// SELECT
			         new IGDbType[] {ixp}, 							
			         new IGDbType[] {ixp_, ixsZup, prizZup, prizSpis, ixpSpis, 
			         				 stavSul, prizVyp, prizSkn, spisPl, spisZnak, 
			         				 skarZnak, skarLhuta, nazev, aktZnacka, 
			         				 ixsSuOd, ixsZmpOd, nazevSuOd, nazevFunOd, nazevRefOd, 
			         				 ixsSpi, ixsFun, datVyriz, datPod, 
			         				 datSkartace, datPrijSpi, datZmena, zmenuProv, 
			         				 pozSkar, datUzav, statusPis})) 				
				throw new GException(23400047, 23400003); 
 			// output args trim
 			ixsZup = ixsZup.Trimmed;
 			ixpSpis = ixpSpis.Trimmed;
 			spisPl = spisPl.Trimmed;
 			spisZnak = spisZnak.Trimmed;
 			skarZnak = skarZnak.Trimmed;
 			nazev = nazev.Trimmed;
 			aktZnacka = aktZnacka.Trimmed;
 			ixsSuOd = ixsSuOd.Trimmed;
 			ixsZmpOd = ixsZmpOd.Trimmed;
 			nazevSuOd = nazevSuOd.Trimmed;
  			nazevFunOd = nazevFunOd.Trimmed;
  			nazevRefOd = nazevRefOd.Trimmed;
  			ixsSpi = ixsSpi.Trimmed;
  			ixsFun = ixsFun.Trimmed;
  			zmenuProv = zmenuProv.Trimmed;
 			pozSkar = pozSkar.Trimmed;
  		}
           
		// GeneratedBy.ELDENIAServerGenerator
		[GTransactionException(23900014, 23420069, typeof(GException))]
		private GSpivzupDataSet.SeznamDataTable Trans_GetDetailSpivzup(GString _ixp)
		{
			if(_ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23900013);

			GSpivzupDataSet _GSpivzupDataSet = new GSpivzupDataSet();
			_GSpivzupDataSet.EnforceConstraints = true; 

			GWhereBuilder whereBuilder = new GWhereBuilder();
			whereBuilder.Add("spivzup.ixp", OperatorEnum.Equals, _ixp);

			Log.Debug("Trans_GetDetailSpivzup 23900636/1 ixp: {0}", _ixp);

			string sqlText = "SELECT spivzup.ixp, spivzup.ixp_spis, spivzup.ixs_zup, spivzup.priz_spis, spivzup.nazev, spivzup.stav_sul, spivzup.stav_k_f, spivzup.ixb_sip, spivzup.priz_skn, spivzup.spis_pl, spivzup.spis_znak, spivzup.skar_znak, spivzup.skar_lhuta, spivzup.akt_znacka, spivzup.ixs_zmp_od, spivzup.ixs_spi, spivzup.ixs_fun, spivzup.dat_vyriz, spivzup.dat_pod, spivzup.dat_uzav, spivzup.dat_skartace, spivzup.dat_prij_spi, spivzup.dat_zmena, spivzup.poz_skar, spivzup.s_fyz, spivzup.s_ele, spivzup.priz_neevid, spivzup.stav_ext_spi, spivzup.id_ext_spi, spivzup.priz_vyp  FROM vas.spivzup spivzup" ;
			sqlText += " WHERE " + whereBuilder.WhereQM;

			FillDataTable(_GSpivzupDataSet.Seznam, sqlText, whereBuilder.WhereValues);

			return _GSpivzupDataSet.Seznam;
		}

		// GeneratedBy.ELDENIAServerGenerator
		/// <summary>
		/// read record from SPIVZUP
		/// </summary>
		/// <param name="ixp">ixs_pis</param>
		/// <param name="ixsZup">ixs_zup</param>
		/// <param name="prizZup">priz_zup</param>
		/// <param name="prizSpis">priz_spis</param>
		/// <param name="ixpSpis">ixp_spis</param>
		/// <param name="stavSul">stav_sul</param>
		/// <param name="prizVyp">priz_vyp</param>
		/// <param name="prizSkn">priz_skn</param>
		/// <param name="spisPl">spis_pl</param>
		/// <param name="spisZnak">spis_znak</param>
		/// <param name="skarZnak">skar_znak</param>
		/// <param name="skarLhuta">skar_lhuta</param>
		/// <param name="nazev">nazev</param>
		/// <param name="aktZnacka">akt_znacka</param>
		/// <param name="ixsSuOd">ixs_su_od</param>
		/// <param name="ixsZmpOd">ixs_zmp_od</param>
		/// <param name="nazevSuOd">nazev_su_od</param>
		/// <param name="nazevFunOd">nazev_fun_od</param>
		/// <param name="nazevRefOd">nazev_ref_od</param>
		/// <param name="ixsSpi">ixs_spi</param>
		/// <param name="ixsFun">ixs_fun</param>
		/// <param name="datVyriz">dat_vyriz</param>
		/// <param name="datPod">dat_pod</param>
		/// <param name="datSkartace">dat_skartace</param>
		/// <param name="datPrijSpi">dat_prij_spi</param>
		/// <param name="datZmena">dat_zmena</param>
		/// <param name="zmenuProv">zmenu_prov</param>
		/// <param name="pozSkar">poz_skar</param>
		/// <param name="datUzav">dat_uzav</param>
		/// <param name="statusPis">status_pis</param>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900012, 23420063, typeof(GException))]
		void IGDetSpivzup.ReadSpivzupDetail(GString ixp, ref GString ixsZup, ref GInt16 prizZup, ref GInt16 prizSpis, ref GString ixpSpis,
 			ref GInt16 stavSul, ref GInt16 prizVyp, ref GInt16 prizSkn, ref GString spisPl, ref GString spisZnak, 
			ref GString skarZnak, ref GInt16 skarLhuta, ref GString nazev, ref GString aktZnacka, 
			ref GString ixsSuOd, ref GString ixsZmpOd, ref GString nazevSuOd, ref GString nazevFunOd, ref GString nazevRefOd, 
			ref GString ixsSpi, ref GString ixsFun, ref GDateTime datVyriz, ref GDateTime datPod, 
			ref GDateTime datSkartace, ref GDateTime datPrijSpi, ref GDateTime datZmena, ref GString zmenuProv, 
  			ref GString pozSkar, ref GDateTime datUzav, ref GInt16 statusPis )
		{
			ReadSpivzupDetail( ixp, ref ixsZup, ref prizZup, ref prizSpis, ref ixpSpis, 
							ref stavSul, ref prizVyp, ref prizSkn, ref spisPl, ref spisZnak, 
							ref skarZnak, ref skarLhuta, ref nazev, ref aktZnacka, 
							ref ixsSuOd, ref ixsZmpOd, ref nazevSuOd, ref nazevFunOd, ref nazevRefOd, 
							ref ixsSpi, ref ixsFun, ref datVyriz, ref datPod, 
							ref datSkartace, ref datPrijSpi, ref datZmena, ref zmenuProv, 
							ref pozSkar, ref datUzav, ref statusPis, true );
		}

		// GeneratedBy.ELDENIAServerGenerator
		/// <summary>
		/// read record from SPIVZUP
		/// </summary>
		/// <param name="ixp">ixs_pis</param>
		/// <param name="ixsZup">ixs_zup</param>
		/// <param name="prizZup">priz_zup</param>
		/// <param name="prizSpis">priz_spis</param>
		/// <param name="ixpSpis">ixp_spis</param>
		/// <param name="stavSul">stav_sul</param>
		/// <param name="prizVyp">priz_vyp</param>
		/// <param name="prizSkn">priz_skn</param>
		/// <param name="spisPl">spis_pl</param>
		/// <param name="spisZnak">spis_znak</param>
		/// <param name="skarZnak">skar_znak</param>
		/// <param name="skarLhuta">skar_lhuta</param>
		/// <param name="nazev">nazev</param>
		/// <param name="aktZnacka">akt_znacka</param>
		/// <param name="ixsSuOd">ixs_su_od</param>
		/// <param name="ixsZmpOd">ixs_zmp_od</param>
		/// <param name="nazevSuOd">nazev_su_od</param>
		/// <param name="nazevFunOd">nazev_fun_od</param>
		/// <param name="nazevRefOd">nazev_ref_od</param>
		/// <param name="ixsSpi">ixs_spi</param>
		/// <param name="ixsFun">ixs_fun</param>
		/// <param name="datVyriz">dat_vyriz</param>
		/// <param name="datPod">dat_pod</param>
		/// <param name="datSkartace">dat_skartace</param>
		/// <param name="datPrijSpi">dat_prij_spi</param>
		/// <param name="datZmena">dat_zmena</param>
		/// <param name="zmenuProv">zmenu_prov</param>
		/// <param name="pozSkar">poz_skar</param>
		/// <param name="datUzav">dat_uzav</param>
		/// <param name="statusPis">status_pis</param>
		/// <param name="newTransaction"><see langword="true"/> starts new transaction</param> 
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900012, 23420063, typeof(GException))]
  		public void ReadSpivzupDetail(GString ixp, ref GString ixsZup, ref GInt16 prizZup, ref GInt16 prizSpis, ref GString ixpSpis,
 			ref GInt16 stavSul, ref GInt16 prizVyp, ref GInt16 prizSkn, ref GString spisPl, ref GString spisZnak, 
			ref GString skarZnak, ref GInt16 skarLhuta, ref GString nazev, ref GString aktZnacka, 
			ref GString ixsSuOd, ref GString ixsZmpOd, ref GString nazevSuOd, ref GString nazevFunOd, ref GString nazevRefOd, 
			ref GString ixsSpi, ref GString ixsFun, ref GDateTime datVyriz, ref GDateTime datPod, 
			ref GDateTime datSkartace, ref GDateTime datPrijSpi, ref GDateTime datZmena, ref GString zmenuProv, 
  			ref GString pozSkar, ref GDateTime datUzav, ref GInt16 statusPis, bool newTransaction = false )
  		{
  			try
  			{
  				if(newTransaction)
  					ReinitServerContext();

				Trans_ReadSpivzupDetail( ixp, ref ixsZup, ref prizZup, ref prizSpis, ref ixpSpis, 
								ref stavSul, ref prizVyp, ref prizSkn, ref spisPl, ref spisZnak, 
								ref skarZnak, ref skarLhuta, ref nazev, ref aktZnacka, 
								ref ixsSuOd, ref ixsZmpOd, ref nazevSuOd, ref nazevFunOd, ref nazevRefOd, 
								ref ixsSpi, ref ixsFun, ref datVyriz, ref datPod, 
								ref datSkartace, ref datPrijSpi, ref datZmena, ref zmenuProv, 
   								ref pozSkar, ref datUzav, ref statusPis );
  			}
  			catch(GException)
  			{
  				throw;
  			}
  			catch (Exception ex)
  			{
  				throw new GException(23900012, 23420063, ex);
  			}
  			finally
  			{
  				if(newTransaction)
 					CondDbDisconnect();
  			}
  		}


		// GeneratedBy.ELDENIAServerGenerator
		/// <summary>
		/// Read row from SPIVZUP basic attrs.
		/// </summary>
		/// <param name="_ixp">index of application</param>
		/// <returns>GSpivzupDataSet.SeznamDataTable</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
 		[GTransactionException(23900014, 23420069, typeof(GException))]
   		GSpivzupDataSet.SeznamDataTable IGDetSpivzup.GetDetailSpivzup(GString _ixp)
  		{
			return GetDetailSpivzup(_ixp, true);
  		}

		// GeneratedBy.ELDENIAServerGenerator
		/// <summary>
		/// Read row from SPIVZUP basic attrs.
		/// </summary>
		/// <param name="_ixp">index of application</param>
		/// <param name="newTransaction"><see langword="true"/> starts new transaction</param> 
		/// <returns>GSpivzupDataSet.SeznamDataTable</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900014, 23420069, typeof(GException))]
		public GSpivzupDataSet.SeznamDataTable GetDetailSpivzup(GString _ixp, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					ReinitServerContext();

				return Trans_GetDetailSpivzup(_ixp);
			} 
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
   			{
   				throw new GException(23900014, 23420069, ex);
 			}
			finally
   			{
   				if(newTransaction)
   					CondDbDisconnect();
   			}
		}
	}
}
