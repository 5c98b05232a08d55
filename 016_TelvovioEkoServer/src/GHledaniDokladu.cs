#pragma warning disable 1591, 1587

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Esu.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server 
{
	public class GHledaniDokladu : Telvovio.Wfl.Server.GWflCommon, ELDENIAServerGenerator482, Telvovio.Eko.Interface.IGHledaniDokladu, IGObject
	{

#region External Access Methods


		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		Telvovio.Eko.Interface.GWflspidSimpleDataSet.SeznamDataTable Telvovio.Eko.Interface.IGHledaniDokladu.HledejDokladyEko(Telvovio.General.GString Ixp, Telvovio.General.GString Ac, Telvovio.General.GString Ac_ag, Telvovio.General.GString Agenda, bool CiziId)
		{
			return  HledejDokladyEko( Ixp,  Ac,  Ac_ag,  Agenda,  CiziId, true);               
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public Telvovio.Eko.Interface.GWflspidSimpleDataSet.SeznamDataTable HledejDokladyEko(Telvovio.General.GString Ixp, Telvovio.General.GString Ac, Telvovio.General.GString Ac_ag, Telvovio.General.GString Agenda, bool CiziId, bool newTransaction = false)
		{
			try {
				
				if (newTransaction) {
					ReinitServerContext();
				}
				return Trans_HledejDokladyEko( Ixp,  Ac,  Ac_ag,  Agenda,  CiziId);
			}catch (GException) {
				throw;
			}catch (Exception _ex) {
				throw GetUnexpectedException(_ex);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public List<Telvovio.Eko.Interface.GWflspidSimpleDto> HledejDokladyEko(Telvovio.General.GString Ixp, Telvovio.General.GString Ac, Telvovio.General.GString Ac_ag, bool CiziId, bool newTransaction = false)
		{
			try {
				
				if (newTransaction) {
					ReinitServerContext();
				}
				return Trans_HledejDokladyEko( Ixp,  Ac,  Ac_ag,  CiziId);
			}catch (GException) {
				throw;
			}catch (Exception _ex) {
				throw GetUnexpectedException(_ex);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}


		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		Telvovio.General.GInt16 Telvovio.Eko.Interface.IGHledaniDokladu.VratAktivituexternihoSystemu()
		{
			return  VratAktivituexternihoSystemu(true);               
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public Telvovio.General.GInt16 VratAktivituexternihoSystemu(bool newTransaction = false)
		{
			try {
				
				if (newTransaction) {
					ReinitServerContext();
				}
				return Trans_VratAktivituexternihoSystemu();
			}catch (GException) {
				throw;
			}catch (Exception _ex) {
				throw GetUnexpectedException(_ex);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
#endregion External Access Methods

#region Transs Methods
		private Telvovio.Eko.Interface.GWflspidSimpleDataSet.SeznamDataTable Trans_HledejDokladyEko(Telvovio.General.GString Ixp, Telvovio.General.GString Ac, Telvovio.General.GString Ac_ag, Telvovio.General.GString Agenda, bool CiziId)
		{
			var d1 = new Telvovio.Eko.Interface.GWflspidSimpleDataSet();
			var d2 = new Telvovio.Eko.Interface.GWflspidSimpleDataSet();

			StringBuilder sb = new StringBuilder();
			string query;
			string query2 = "";

			bool fucOnly = false;
			GInt16[] buc_type_zl = null;
			GInt16[] buc_type = null;

			string ktg_fce_bc = "";

			string agendaPomocna = "";
			string agendaProZpracovani;

			if (Agenda.ToString().ToUpper() == "POZ")
			{
				Agenda = "POK";
			}
			else
			{
				if (Agenda.ToString().ToUpper() == "FUC")
				{
					fucOnly = true;
				}
				else
				{
					if (Agenda.ToString().ToUpper() == "BUC")
					{
						buc_type = new GInt16[] { 1795, 1796 };
						ktg_fce_bc = "spid.ktg_typ NOT IN (" + string.Join(",", buc_type.Select(p => p.ToString()).ToArray()) + ")";
					}
					else
					{
						if (Agenda.ToString().ToUpper() == "BUC_ZL")
						{
							Agenda = "BUC";
							agendaPomocna = "FUC";
							buc_type_zl = new GInt16[] { 1795, 1796 };
							ktg_fce_bc = "spid.ktg_typ IN (" + string.Join(",", buc_type_zl.Select(p => p.ToString()).ToArray()) + ")";
						}
					}
				}
			}

			if (!Regex.IsMatch(Agenda.ToString() ?? "", "^[A-Za-z0-9_]*$"))
			{
				throw new ArgumentException("Neplatná agenda.", "Agenda");
			}

			if (agendaPomocna == "")
			{
				agendaPomocna = Agenda.Value;
			}

			agendaProZpracovani = agendaPomocna.ToUpper();

			GString[] ixps = VytvorPole(Ixp);
			GWhereBuilder where = new GWhereBuilder();

			if (ixps.Length > 0 && CiziId == false)
			{
				query = "SELECT wflspid.ixp, wflspid.akt_znacka as ac, wflspid.lic, wflspid.ixs_fun_akt, wflspid.ixs_su_akt, wflspid.nazev, wflspid.akt_znacka, " +
							"wflspid.typ_ag, wflspid.ktg_typ, wflspid.ixs_typ, wflspid.dat_zmena, wflspid.zmenu_prov, 0 as historickyZapis, " +
							"(SELECT zkr_ag from vas.ginctag gin WHERE wflspid.typ_ag=gin.typ_ag) as zkr_ag, " +
							"(SELECT nazev FROM vas.sslstyp ssl WHERE wflspid.ixs_typ=ssl.ixs_typ) as ixs_typ_txt, " +
							"(SELECT nazev_ref FROM vas.ginsfun fun WHERE fun.ixs_fun=wflspid.ixs_fun_akt) as ixs_fun_akt_txt " +
							"FROM vas.wflspid wflspid " +
							"WHERE ";

				where.AddIn("wflspid.ixp", ixps);
				
				try
				{
					FillDataTable(d2.Seznam, query.ToString(), where);
				}
				catch (Exception _err)
				{
					throw new GException(2975003, _err);
				}

				if (d2.Seznam.Count > 0)
				{
					for (int a = d2.Seznam.Count - 1; a >= 0; a--)
					{
						if (d2.Seznam.Rows[a].zkr_ag.ToString().ToUpper() == agendaProZpracovani)
						{
							if (buc_type_zl != null)
							{
								if (buc_type_zl.Contains(d2.Seznam.Rows[a].ktg_typ))
								{
									d2.Seznam.RemoveSeznamRow(d2.Seznam.Rows[a]);
								}
							}
							else
							{
								if (buc_type != null)
								{
									if (!buc_type.Contains(d2.Seznam.Rows[a].ktg_typ))
									{
										d2.Seznam.RemoveSeznamRow(d2.Seznam.Rows[a]);
									}
								}
								else
								{
									d2.Seznam.RemoveSeznamRow(d2.Seznam.Rows[a]);
								}
							}
						}
					}

					d2.AcceptChanges();
				}

				query = "SELECT wflspid.ixp, wflspid.akt_znacka as ac, wflspid.lic, wflspid.ixs_fun_akt, wflspid.ixs_su_akt, wflspid.nazev," +
							"wflspid.akt_znacka,wflspid.typ_ag, wflspid.ktg_typ, wflspid.ixs_typ, wflspid.dat_zmena,wflspid.zmenu_prov, " +
							"0 as historickyZapis, (SELECT zkr_ag from vas.ginctag gin where wflspid.typ_ag=gin.typ_ag) as zkr_ag, " +
							"(SELECT nazev FROM vas.sslstyp ssl WHERE wflspid.ixs_typ=ssl.ixs_typ) as ixs_typ_txt, " +
							"(SELECT nazev_rf FROM vas.ginsfun fun WHERE fun.ixs_fun=wflspid.ixs_fun_akt) as ixs_fun_akt_txt, " +
							"spid.ixp_den, " +
							"(SELECT sden.nazev FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as kniha, " +
							"(SELECT sden.rok FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as rok, " +
							"spid.ac as ec, spid.ac_ag, " +
							"(SELECT esu.ico FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as EsuIco, " +
							"(SELECT esu.esu_txt FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as EsuNazev, " +
							"(SELECT esu.esu_txt FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as esu_txt " +
							"FROM vas.wflspid wflspid, vas." + Agenda + "spid spid " +
							"WHERE ";

				query2 = "SELECT wflspid.ixp, wflspid.akt_znacka as ac, wflspid.lic, wflspid.ixs_fun_akt, wflspid.ixs_su_akt,wflspid.nazev,wflspid.akt_znacka,wflspid.typ_ag,wflspid.ktg_typ,wflspid.ixs_typ,wflspid.dat_zmena,wflspid.zmenu_prov,1 as historickyZapis, (SELECT zkr_ag from vas.ginctag gin where wflspid.typ_ag=gin.typ_ag) as zkr_ag, (SELECT nazev FROM vas.sslstyp ssl WHERE wflspid.ixs_typ=ssl.ixs_typ) as ixs_typ_txt, (SELECT nazev_rf FROM vas.ginsfun fun WHERE fun.ixs_fun=wflspid.ixs_fun_akt) as ixs_fun_akt_txt, " +
						  "spid.ixp_den, " +
							"(SELECT sden.nazev FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as kniha, " +
							"(SELECT sden.rok FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as rok, " +
							"spid.ac as ec, spid.ac_ag, " +
							"(SELECT esu.ico FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as EsuIco, " +
							"(SELECT esu.esu_txt FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as EsuNazev, " +
							"(SELECT esu.esu_txt FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as esu_txt " +
						  "FROM vas.wflspidxx wflspid " +
						  ", vas." + Agenda + "spidxx spid " +
						  "WHERE ";
				
				where.Add("spid.ixp = wflspid.ixp");
				where.Add("spid.ico = " + EkoParams.Ico);
                if (ktg_fce_bc != "")
                {
                    where.Add(ktg_fce_bc);
                }

				PridejFiltrNaPristup(where, "wflspid");

				if (sb.Length > 0)
				{
					sb.Append(" UNION ");
				}
				
				sb.Append(query + where.Where + (!fucOnly ? " UNION " + query2 + where.Where : ""));
			}

			if (ixps.Length > 0)
			{
				if (CiziId)
				{
					query = "SELECT wflspid.ixp, wflspid.akt_znacka as ac, wflspid.lic, wflspid.ixs_fun_akt, wflspid.ixs_su_akt, wflspid.nazev, wflspid.akt_znacka, " +
							"wflspid.typ_ag, wflspid.ktg_typ, wflspid.ixs_typ, wflspid.dat_zmena, wflspid.zmenu_prov, 0 as historickyZapis, " +
							"(SELECT zkr_ag from vas.ginctag gin WHERE wflspid.typ_ag=gin.typ_ag) as zkr_ag, " +
							"(SELECT nazev FROM vas.sslstyp ssl WHERE wflspid.ixs_typ=ssl.ixs_typ) as ixs_typ_txt, " +
							"(SELECT nazev_ref FROM vas.ginsfun fun WHERE fun.ixs_fun=wflspid.ixs_fun_akt) as ixs_fun_akt_txt " + 
							"FROM vas.wflspid wflspid, vas.intddav d " +
							"WHERE ";

					where.Add("wflspid.ixp = d.id_int");
					where.AddIn("d.aktivita", new GInt16[] { (GInt16)100, (GInt16)500 });
					where.AddIn("d.id_ext", ixps);
					
					try
					{
						FillDataTable(d2.Seznam, query.ToString(), where);
					}
					catch (Exception _err)
					{
						throw new GException(2975004, _err);
					}

					if (d2.Seznam.Count > 0)
					{
						for (int a = d2.Seznam.Count - 1; a >= 0; a--)
						{
							if (d2.Seznam.Rows[a].zkr_ag.ToString().ToUpper() == agendaProZpracovani)
							{
								if (buc_type_zl != null)
								{
									if (buc_type_zl.Contains(d2.Seznam.Rows[a].ktg_typ))
									{
										d2.Seznam.RemoveSeznamRow(d2.Seznam.Rows[a]);
									}
								}
								else
								{
									if (buc_type != null)
									{
										if (!buc_type.Contains(d2.Seznam.Rows[a].ktg_typ))
										{
											d2.Seznam.RemoveSeznamRow(d2.Seznam.Rows[a]);
										}
									}
									else
									{
										d2.Seznam.RemoveSeznamRow(d2.Seznam.Rows[a]);
									}
								}
							}
						}

						d2.AcceptChanges();
					}

					query = "SELECT wflspid.ixp, wflspid.akt_znacka as ac, wflspid.lic, wflspid.ixs_fun_akt, wflspid.ixs_su_akt,wflspid.nazev," +
							"wflspid.akt_znacka,wflspid.typ_ag,wflspid.ktg_typ,wflspid.ixs_typ,wflspid.dat_zmena," +
							"wflspid.zmenu_prov,0 as historickyZapis, (SELECT zkr_ag from vas.ginctag gin where wflspid.typ_ag=gin.typ_ag) as zkr_ag, " +
							"(SELECT nazev FROM vas.sslstyp ssl WHERE wflspid.ixs_typ=ssl.ixs_typ) as ixs_typ_txt, " +
							"(SELECT nazev_ref FROM vas.ginsfun fun WHERE fun.ixs_fun=wflspid.ixs_fun_akt) as ixs_fun_akt_txt, " +
							"spid.ixp_den, " +
							"(SELECT sden.nazev FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as kniha, " +
							"(SELECT sden.rok FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as rok, " +
							"spid.ac as ec, spid.ac_ag, " +
							"esu.ico as EsuIco, esu.esu_txt as EsuNazev, esu.esu_txt as esu_txt " +
							"FROM vas.wflspid wflspid, vas.intddav d, vas.ginsesu esu, vas." + Agenda + "spid spid " +
							"WHERE ";

					query2 = "SELECT wflspid.ixp, wflspid.akt_znacka as ac, wflspid.lic, wflspid.ixs_fun_akt, wflspid.ixs_su_akt,wflspid.nazev,wflspid.akt_znacka,wflspid.typ_ag,wflspid.ktg_typ,wflspid.ixs_typ,wflspid.dat_zmena,wflspid.zmenu_prov,1 as historickyZapis, (SELECT zkr_ag from vas.ginctag gin where wflspid.typ_ag=gin.typ_ag) as zkr_ag, (SELECT nazev FROM vas.sslstyp ssl WHERE wflspid.ixs_typ=ssl.ixs_typ) as ixs_typ_txt, " +
						  "(SELECT nazev_ref FROM vas.ginsfun fun WHERE fun.ixs_fun=wflspid.ixs_fun_akt) as ixs_fun_akt_txt, spid.ixp_den, " +
						  "(SELECT sden.nazev FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as kniha, " +
							"(SELECT sden.rok FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as rok, " +
							"spid.ac as ec, spid.ac_ag, " +
							"esu.ico as EsuIco, esu.esu_txt as EsuNazev, esu.esu_txt as esu_txt " +
						  "FROM vas.wflspidxx wflspid, vas.intddav d, vas.ginsesu esu" +
						  ", vas." + Agenda + "spidxx spid " +
						  "WHERE ";


					where.Add("spid.ixp = wflspid.ixp");
					where.Add("spid.ico = " + EkoParams.Ico);
					where.Add("spid.ixs_esu = esu.ixs_esu");
                    if (ktg_fce_bc != "")
                    {
                        where.Add(ktg_fce_bc);
                    }

                    PridejFiltrNaPristup(where, "wflspid");


					if (sb.Length > 0)
					{
						sb.Append(" UNION ");
					}

					sb.Append(query + where.Where + (!fucOnly ? " UNION " + query2 + where.Where : ""));
				}
			}

			GString[] aces = VytvorPole(Ac);
			GWhereBuilder where2 = new GWhereBuilder();
			if (aces.Length > 0)
			{
				query = "SELECT wflspid.ixp, wflspid.akt_znacka as ac, wflspid.lic, wflspid.ixs_fun_akt, wflspid.ixs_su_akt,wflspid.nazev," +
							"wflspid.akt_znacka,wflspid.typ_ag,wflspid.ktg_typ,wflspid.ixs_typ,wflspid.dat_zmena,wflspid.zmenu_prov," +
							"0 as historickyZapis, (SELECT zkr_ag from vas.ginctag gin where wflspid.typ_ag=gin.typ_ag) as zkr_ag," +
							"(SELECT nazev FROM vas.sslstyp ssl WHERE wflspid.ixs_typ=ssl.ixs_typ) as ixs_typ_txt, " +
							"(SELECT nazev_rf FROM vas.ginsfun fun WHERE fun.ixs_fun=wflspid.ixs_fun_akt) as ixs_fun_akt_txt,  " +
							"spid.ixp_den, " +
							"(SELECT sden.nazev FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as kniha, " +
							"(SELECT sden.rok FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as rok, " +
							"spid.ac as ec, spid.ac_ag, " +
							"(SELECT esu.ico FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as EsuIco, " +
							"(SELECT esu.esu_txt FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as EsuNazev, " +
							"(SELECT esu.esu_txt FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as esu_txt " +
						  "FROM vas.wflspid wflspid" +
						  ", vas." + Agenda + "spid spid " +
						  "WHERE ";

				query2 = "SELECT wflspid.ixp, wflspid.akt_znacka as ac, wflspid.lic, wflspid.ixs_fun_akt, wflspid.ixs_su_akt,wflspid.nazev,wflspid.akt_znacka,wflspid.typ_ag,wflspid.ktg_typ,wflspid.ixs_typ,wflspid.dat_zmena,wflspid.zmenu_prov,0 as historickyZapis, (SELECT zkr_ag from vas.ginctag gin where wflspid.typ_ag=gin.typ_ag) as zkr_ag,(SELECT nazev FROM vas.sslstyp ssl WHERE wflspid.ixs_typ=ssl.ixs_typ) as ixs_typ_txt, (SELECT nazev_rf FROM vas.ginsfun fun WHERE fun.ixs_fun=wflspid.ixs_fun_akt) as ixs_fun_akt_txt, spid.ixp_den, " +
						  "(SELECT sden.nazev FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as kniha, " +
							"(SELECT sden.rok FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as rok, " +
							"spid.ac as ec, spid.ac_ag, " +
							"(SELECT esu.ico FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as EsuIco, " +
							"(SELECT esu.esu_txt FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as EsuNazev, " +
							"(SELECT esu.esu_txt FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as esu_txt " +
						  "FROM vas.wflspidxx wflspid" +
						  ", vas." + Agenda + "spidxx spid " +
						  "WHERE ";

				where2.Add("spid.ixp = wflspid.ixp");
				where2.Add("spid.ico = " + EkoParams.Ico);
				where2.AddIn("spid.ac", aces);
                if (ktg_fce_bc != "")
                {
                    where2.Add(ktg_fce_bc);
                }

                PridejFiltrNaPristup(where2, "wflspid");

				if (sb.Length > 0)
				{
					sb.Append(" UNION ");
				}
				
				sb.Append(query + where2.Where + (!fucOnly ? " UNION " + query2 + where2.Where : ""));
			}
			
			GString[] aces_ag = VytvorPole(Ac_ag);
			GWhereBuilder where3 = new GWhereBuilder();
			if (aces_ag.Length > 0)
			{
				query = "SELECT wflspid.ixp, wflspid.akt_znacka as ac, wflspid.lic, wflspid.ixs_fun_akt, wflspid.ixs_su_akt,wflspid.nazev," +
							"wflspid.akt_znacka,wflspid.typ_ag,wflspid.ktg_typ,wflspid.ixs_typ,wflspid.dat_zmena,wflspid.zmenu_prov,0 as historickyZapis, " +
							"(SELECT zkr_ag from vas.ginctag gin where wflspid.typ_ag=gin.typ_ag) as zkr_ag,(SELECT nazev FROM vas.sslstyp ssl WHERE wflspid.ixs_typ=ssl.ixs_typ) as ixs_typ_txt, " +
							"(SELECT nazev_rf FROM vas.ginsfun fun WHERE fun.ixs_fun=wflspid.ixs_fun_akt) as ixs_fun_akt_txt,  spid.ixp_den, " +
							"(SELECT sden.nazev FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as kniha, " +
							"(SELECT sden.rok FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as rok, " +
							"spid.ac as ec, spid.ac_ag, " +
							"(SELECT esu.ico FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as EsuIco, " +
							"(SELECT esu.esu_txt FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as EsuNazev, " +
							"(SELECT esu.esu_txt FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as esu_txt " +
						  "FROM vas.wflspid wflspid" +
						  ", vas." + Agenda + "spac spac" +
						  ", vas." + Agenda + "spid spid " +
						  "WHERE ";

				query2 = "SELECT wflspid.ixp, wflspid.akt_znacka as ac, wflspid.lic, wflspid.ixs_fun_akt, wflspid.ixs_su_akt,wflspid.nazev,wflspid.akt_znacka,wflspid.typ_ag,wflspid.ktg_typ,wflspid.ixs_typ,wflspid.dat_zmena,wflspid.zmenu_prov,0 as historickyZapis, " +
						  "(SELECT zkr_ag from vas.ginctag gin where wflspid.typ_ag=gin.typ_ag) as zkr_ag,(SELECT nazev FROM vas.sslstyp ssl WHERE wflspid.ixs_typ=ssl.ixs_typ) as ixs_typ_txt, " +
							"(SELECT nazev_rf FROM vas.ginsfun fun WHERE fun.ixs_fun=wflspid.ixs_fun_akt) as ixs_fun_akt_txt,  spid.ixp_den, " +
							"(SELECT sden.nazev FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as kniha, " +
							"(SELECT sden.rok FROM vas." + Agenda + "sden sden WHERE sden.ixp_den = spid.ixp_den) as rok, " +
							"spid.ac as ec, spid.ac_ag, " +
							"(SELECT esu.ico FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as EsuIco, " +
							"(SELECT esu.esu_txt FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as EsuNazev, " +
							"(SELECT esu.esu_txt FROM vas.ginsesu esu WHERE esu.ixs_esu = spid.ixs_esu) as esu_txt " +
						  "FROM vas.wflspidxx wflspid" +
						  ", vas." + Agenda + "spacxx spac" +
						  ", vas." + Agenda + "spidxx spid " +
						  "WHERE ";


				where3.Add("spac.ixp = wflspid.ixp AND spid.ixp = wflspid.ixp");
				where3.Add("spid.ico = " + EkoParams.Ico);
				where3.AddIn("spac.ac", aces_ag);
                if (ktg_fce_bc != "")
                {
                    where3.Add(ktg_fce_bc);
                }

                PridejFiltrNaPristup(where3, "wflspid");

				if (sb.Length > 0)
				{
					sb.Append(" UNION ");
				}
				
				sb.Append(query + where3.Where + (!fucOnly ? " UNION " + query2 + where3.Where : ""));
			}
			
			try
			{
				if (sb.Length > 0)
				{
					FillDataTable(d1.Seznam, sb.ToString());
				}
			}
			catch (Exception _err)
			{
				throw new GException(2975002, _err);
			}

			if (d2.Seznam.Count > 0)
			{
				bool zaznam_je_stejny = false;
				for (int i = 0; i < d2.Seznam.Count; i++)
				{
					zaznam_je_stejny = false;
					for (int f = 0; f < d1.Seznam.Count; f++)
					{
						if (d1.Seznam.Rows[f].ixp == d2.Seznam.Rows[i].ixp)
						{
							zaznam_je_stejny = true;
						}
					}

					if (zaznam_je_stejny == false)
					{
						d1.Seznam.ImportRow(d2.Seznam.Rows[i]);
					}
				}

				d1.AcceptChanges();
			}
			ZalogujGdpr(d1.Seznam, EsuZmenaHistorie.HledániAnonym, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");
			return  d1.Seznam;
		}

		private List<Telvovio.Eko.Interface.GWflspidSimpleDto> Trans_HledejDokladyEko(Telvovio.General.GString Ixp, Telvovio.General.GString Ac, Telvovio.General.GString Ac_ag, bool CiziId)
		{
			return GDtoConverter.ToDtoList<Telvovio.Eko.Interface.GWflspidSimpleDto>(HledejDokladyEko(Ixp, Ac, Ac_ag, SharedLogic.GetZkrAg(SessionInfo.TypAg, false).ToString().ToLower(), CiziId, false));
		}
		public Telvovio.General.GInt16 Trans_VratAktivituexternihoSystemu()
		{
			GInt16  pocet = 0;

			Database.SQL.SelectImmediate("SELECT count(*) FROM vas.intsext WHERE aktivita = 100",  pocet);
			return  pocet;
		}
				
		
		private GString[] VytvorPole(GString retezec)
		{
			return ((GString)retezec.ToString().Replace(" ", "")).Split(',').Except(new GString[] { "" }).ToArray();
		}
#endregion Transs Methods
	} //end business logic server class
} // end namespace
