using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

/* ------------------------------------------------------------------------------
** V automaticky generovanem kodu nemente nic mezi casti oznacenymi GENERATEDSTART-GENERATEDEND !!
** ------------------------------------------------------------------------------
*/ 

namespace Telvovio.Eko.Server
{
	// GENERATEDSTART05

    public class GKurzovniListek : GAppLogic, ELDENIAServerGenerator482, IGKurzovniListek
    {
        #region GENERATED
		//7.PUB_F nazvyProsAttr
        /// <summary>
        /// Kurz ze sady statnich kurzu s korizkem k vybrane mene ku cene CZK
        /// </summary>							
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		decimal IGKurzovniListek.KurzZMenyDoCzk(GString ixpKur, GInt16 currency)
		{
			return KurzZMenyDoCzk(ixpKur,currency,true);
		}
		//7.PUB_F nazvyProsAttr
        /// <summary>
        /// Kurz ze sady statnich kurzu s korizkem k vybrane mene ku cene CZK
        /// </summary>		 					
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public decimal KurzZMenyDoCzk(GString ixpKur, GInt16 currency, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_KurzZMenyDoCzk(ixpKur, currency);
			} 
			catch (GException)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw GetUnexpectedException(exception); 
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		//7.PUB_F nazvyProsAttr
        /// <summary>
        /// Vrati posledni kurzovni listek dany datem
        /// </summary>							
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GString IGKurzovniListek.NajdiAktualniKurzovniListek(GDateTime transactionTime)
		{
			return NajdiAktualniKurzovniListek(transactionTime,true);
		}
		//7.PUB_F nazvyProsAttr
        /// <summary>
        /// Vrati posledni kurzovni listek dany datem
        /// </summary>		 					
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GString NajdiAktualniKurzovniListek(GDateTime transactionTime, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_NajdiAktualniKurzovniListek(transactionTime);
			} 
			catch (GException)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw GetUnexpectedException(exception); 
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		//7.PUB_F nazvyProsAttr
        /// <summary>
        /// Vrati posledni kurzovni listek dany datem
        /// </summary>							
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GString IGKurzovniListek.NajdiAktualniKurzovniListek(GDateTime datumTransakce, bool hledaniNejblizsihoListku, out GDate datumKurzovnihoListku)
		{
			return NajdiAktualniKurzovniListek(datumTransakce,hledaniNejblizsihoListku,out datumKurzovnihoListku,true);
		}
		//7.PUB_F nazvyProsAttr
        /// <summary>
        /// Vrati posledni kurzovni listek dany datem
        /// </summary>		 					
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GString NajdiAktualniKurzovniListek(GDateTime datumTransakce, bool hledaniNejblizsihoListku, out GDate datumKurzovnihoListku, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_NajdiAktualniKurzovniListek(datumTransakce, hledaniNejblizsihoListku, out datumKurzovnihoListku);
			} 
			catch (GException)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw GetUnexpectedException(exception); 
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		//7.PUB_F nazvyProsAttr
        /// <summary>
        /// Vrati rocni kurzovni listek dany rokem
        /// </summary>							
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GString IGKurzovniListek.NajdiRocniKurzovniListek(GInt16 rok, GString ico)
		{
			return NajdiRocniKurzovniListek(rok,ico,true);
		}
		//7.PUB_F nazvyProsAttr
        /// <summary>
        /// Vrati rocni kurzovni listek dany rokem
        /// </summary>		 					
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GString NajdiRocniKurzovniListek(GInt16 rok, GString ico, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_NajdiRocniKurzovniListek(rok,ico);
			} 
			catch (GException)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw GetUnexpectedException(exception); 
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		//7.PUB_F
        /// <summary>
        /// Vrati datum, kdy je posledni platny kurzovni listek - cten ze pseudotabulky.
        /// </summary>		 					
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GDateTime PosledniPracovniDen(GDateTime transactionTime, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_PosledniPracovniDen(transactionTime);
			} 
			catch (GException)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw GetUnexpectedException(exception); 
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
        #endregion GENERATED

        

        /// <summary>
        /// Kurz ze sady statnich kurzu s korizkem v poctu CZK k vybrane mene
        /// </summary>
        public decimal KurzZCzkDoMeny(GString ixpKur, GInt16 doMeny)
        {
            return 1.0m / KurzZMenyDoCzk(ixpKur, doMeny);
        }

        /// <summary>
        /// Kurz ze sady statnich kurzu s korizkem mezi vyberanými měnami 
        /// (tj. z EUR na USD) KurzZmenyDoCzk (EUR) / KurzZmenyDoCzk(USD)
        /// </summary>	
        public decimal KurzMeziMenami(GString ixpKur, GInt16 zMeny, GInt16 doMeny)
        {
            decimal dc_C1 = this.KurzZMenyDoCzk(ixpKur, zMeny, false);
            decimal dc_C2 = this.KurzZMenyDoCzk(ixpKur, doMeny, false);
            return (dc_C1 / dc_C2);
        }

        /// <summary>
        /// Prevod castky ze sady statnich kurzu s korizkem z vybrane meny na CZK (tj. ze zadaneho eura jsme dostali CZK)
        /// </summary>
        public decimal PrevodZMenyNaCzk(GString ixpKur, decimal castka, GInt16 zMeny)
        {
            return castka * this.KurzZMenyDoCzk(ixpKur, zMeny, false);
        }

        /// <summary>
        /// Prevod castky ze sady statnich kurzu s korizkem z CZK na vybranou menu (tj. za zadane CZK jsme dostali EUR)
        /// </summary>
        public decimal PrevodZCzkDoMeny(GString ixpKur, decimal castka, GInt16 doMeny)
        {
            return castka / KurzZMenyDoCzk(ixpKur, doMeny, false);
        }

        /// <summary>
        /// Prevod castky ze sady statnich kurzu s korizkem mezi vyberanými měnami
        /// </summary>
        public decimal Prevod(GString ixpKur, decimal castka, GInt16 zMeny, GInt16 doMeny)
        {
            return castka * this.KurzMeziMenami(ixpKur, zMeny, doMeny);
        }

        /// <summary>
        /// Kurz ze sady statnich kurzu s korizkem k vybrane mene ku cene CZK
        /// </summary>
        public decimal Trans_KurzZMenyDoCzk(GString ixpKur, GInt16 currency)
        {
            if ((currency == null) || (currency.IsNull))
                throw new GArgumentNullException(23400033, nameof(currency));
            GDecimal kurzSouboru = new GDecimal();
            GDecimal korizekMeny = new GDecimal();
            if (!Database.SQL.SelectImmediate(@"SELECT kurz_s, m  FROM vas.ekodkur ekodkur "+
                                              @" WHERE  ekodkur.ixp_kur = ? and  ekodkur.mena = ?", new IGDbType[] { ixpKur, currency }, new IGDbType[] { kurzSouboru,korizekMeny }))
                throw new GEkoServerException(23400035, 23420021);

            return (decimal)kurzSouboru.Value / (decimal)korizekMeny.Value;
        }

        /// <summary>Falbacková metoda pro hledání kurzovního lístku.
        /// Pokud se nenajde kurzovní lístek aktualní, hledáme roční lístek.</summary>
        public GString NajdiNejlepsiKurzovniListek(GString ico, System.DateTime transactionTime)
        {
            GString lastKurzovniListek = this.NajdiAktualniKurzovniListek(transactionTime, false);
            if (!lastKurzovniListek.IsNull)
            {
                return lastKurzovniListek;
            }           

            lastKurzovniListek = this.NajdiRocniKurzovniListek((GInt16)transactionTime.Year, ico, false);

            return lastKurzovniListek;
        }

        /// <summary>
        /// Vrati posledni kurzovni listek dany datem
        /// </summary>
        public GString Trans_NajdiAktualniKurzovniListek(GDateTime transactionTime)
        {
            if ((transactionTime == null) || (transactionTime.IsNull))
                throw new GArgumentNullException(23400036, nameof(transactionTime));
            
            GString ixpKur = new GString(12);

            GDateTime lastWorkDay = this.PosledniPracovniDen(transactionTime, false);
            if (lastWorkDay.IsNull)
                return GString.Null;

            GInt16 den = (GInt16)lastWorkDay.Value.Day;
            GInt16 mesic = (GInt16)lastWorkDay.Value.Month;
            GInt16 rok = (GInt16)lastWorkDay.Value.Year;

            Database.SQL.SelectImmediate(
                "SELECT ixp_kur FROM vas.ekoskur ekoskur WHERE " +
                "ekoskur.den = ? AND ekoskur.mesic = ? AND ekoskur.rok = ? AND ekoskur.rada_kur = ?",
                new IGDbType[] { den, mesic, rok, new GString("ČNB") },
                new IGDbType[] { ixpKur }
                );

            return ixpKur;
        }

        /// <summary>
        /// Vrati posledni kurzovni listek dany datem
        /// </summary>
        public GString Trans_NajdiAktualniKurzovniListek(GDateTime datumTransakce, bool hledaniNejblizsihoListku, out GDate datumKurzovnihoListku)
        {
            if ((datumTransakce == null) || (datumTransakce.IsNull))
                throw new GArgumentNullException(2970011, nameof(datumTransakce));

            GString ixpKur = new GString(12);

            GDateTime lastWorkDay = this.PosledniPracovniDen(datumTransakce, false);

            datumKurzovnihoListku = GDate.Null;
            if (lastWorkDay.IsNull)
                return GString.Null;

            GInt16 den = (GInt16)lastWorkDay.Value.Day;
            GInt16 mesic = (GInt16)lastWorkDay.Value.Month;
            GInt16 rok = (GInt16)lastWorkDay.Value.Year;

            Database.SQL.SelectImmediate(
                "SELECT ixp_kur FROM vas.ekoskur ekoskur WHERE " +
                "ekoskur.den = ? AND ekoskur.mesic = ? AND ekoskur.rok = ? AND ekoskur.rada_kur = ?",
                new IGDbType[] { den, mesic, rok, new GString("ČNB") },
                new IGDbType[] { ixpKur }
                );

            if (hledaniNejblizsihoListku)
            {
                if ((ixpKur == null) || (ixpKur.IsNull))
                {
                    GInt32 datum = (GInt32)(rok * 10000 + mesic * 100 + den);

                    Database.SQL.SelectImmediate(
                                  "SELECT ixp_kur FROM vas.ekoskur ekoskur WHERE " +
                                  "rok * 10000 + mesic * 100 + den = (SELECT MAX(rok * 10000 + mesic * 100 + den) FROM vas.ekoskur k WHERE k.rok * 10000 + k.mesic * 100 + k.den <= ? ) "
                                  + "AND ekoskur.rada_kur = ?", new IGDbType[] { datum, new GString("ČNB") },
                                      new IGDbType[] { ixpKur }
                                 );

                    if ((ixpKur != null) && (!ixpKur.IsNull))
                    {
                        Database.SQL.SelectImmediate(
                              "SELECT rok, mesic, den FROM vas.ekoskur WHERE ixp_kur = ?", new IGDbType[] { ixpKur },
                                    new IGDbType[] { rok, mesic, den }
                                    );

                        datumKurzovnihoListku = (GDate)new DateTime((int)rok, (int)mesic, (int)den);
                    }
                }
            }

            return ixpKur;
        }

        /// <summary>
        /// Vrati rocni kurzovni listek dany rokem
        /// </summary>
        public GString Trans_NajdiRocniKurzovniListek(GInt16 rok, GString ico)
        {
            if ((rok == null) || (rok.IsNull))
                throw new GArgumentNullException(23400039, nameof(rok));
            GString ixpKur = new GString(12);
            Database.SQL.SelectImmediate("SELECT ixp_kur FROM vas.uctsdde uctsdde "+
                "WHERE uctsdde.rok = ? and uctsdde.ico = ? and uctsdde.aktivita = 100", new IGDbType[] {rok, ico}, new IGDbType[] { ixpKur });

            return  ixpKur;
        }

        
        /// <summary>
        /// Vrati datum, kdy je posledni platny kurzovni listek - cten ze pseudotabulky.
        /// </summary>
        public GDateTime Trans_PosledniPracovniDen(GDateTime transactionTime)
        {
            if ((transactionTime == null) || (transactionTime.IsNull))
                throw new GArgumentNullException(23400041, nameof(transactionTime));
            GDateTime lastWorkDay = new GDateTime();
            if (!Database.SQL.SelectImmediate(@"SELECT max( datum ) FROM vas.ginskal ginskal WHERE " +
                                              @"   ginskal.datum <= ? and "+
                                              @"   ginskal.rok <= ? and "+
                                              @"   ginskal.typ_dne = 10", new IGDbType[] { transactionTime, new GInt16((short)transactionTime.Value.Year) },
                                                new IGDbType[] { lastWorkDay })) 
                throw new GEkoServerException(23400043, 23420025);
            return lastWorkDay;
        }

    }
    // GENERATEDEND05
}
