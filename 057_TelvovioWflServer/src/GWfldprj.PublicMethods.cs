using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
//using Telvovio.Wfl.DbModel;
//using Telvovio.Zud.Database;
//using Telvovio.Zud.DbModel;
//using Telvovio.Zud.XmlModel;
//using Telvovio.Zud.XmlInterProcessing;
//using Telvovio.Wfl.XmlModel;
//using Telvovio.Wfl.Server.Data;
//using Telvovio.Zud.BaseProviders;
//using Telvovio.Report.Interface.Design;
using Telvovio.Report.Interface;
//using Telvovio.Description.Interface;
//using Telvovio.General.DescriptionTranslators;
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;
//using Telvovio.Wfl.Server.Exceptions;
//using Telvovio.Support.PrintEngines;
//using Telvovio.Esu.XmlModel;
//using Telvovio.Wfl.Server.UlohyWfl;
//using Telvovio.GinAdm.Server;
//using Telvovio.Support.ClusterExecutive;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Mail;
//using Telvovio.Support.Database.Design;
using Telvovio.Support.DataMessage;
//using Telvovio.Support.Platby;
//using Telvovio.Urednici.Interface;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// 
	/// Implementuje rozhrani pro praci s tabulkou <see cref="GTableWfldprj"/>
	/// 
	/// </summary>
	public partial class GWfldprj: GWflCommon, ELDENIAServerGenerator482, IGWfldprj
  {
    #region Public methods...
    //[*START OF USER BLOCK - ADDITIONAL INTERFACE METHODS*]
    //[*END OF USER BLOCK*]
    /*kod pro vyhazovani serverovych exceptions dostanes variantu se stejnym nazvem, jako normalni metoda,
      pokud normalni metoda chci aby sama dokonvala commit/rollback a disconnect, pouzij parametr newTransaction = true */

    /// <summary>
    /// UlohaWfl: Predání a převzetí zásilek, vazb VS sltpro
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23401331, 23421099, typeof(GException))]
    public void HromadnePredaniPrevzetiZasilekVSsltpro(GString ixsSuAkt, GString ixsFunAkt, GString ixsSuNew, GString ixsFunNew, GString ixsRef, bool zastup, bool predaniNotPrevzeti, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_Commit_HromadnePredaniPrevzetiZasilekVSsltpro(ixsSuAkt, ixsFunAkt, ixsSuNew, ixsFunNew, ixsRef, zastup, predaniNotPrevzeti);
        if (newTransaction)
        {
          Commit();
        }
      }
      catch(GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch(Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw new GException(23401331, 23421099, e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }


    /// <summary>
    /// UlohaWfl: Predání a převzetí zásilek, vazb VS sltpro
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23401480, 23421099, typeof(GException))]
		void IGWfldprj.PredaniPrevzetiZasilkyVSsltpro(GSxs sxs, GString ixsSuAkt, GString ixsFunAkt, GString ixsSuNew, GString ixsFunNew, GString ixsRef, bool zastup, bool predaniNotPrevzeti, out GInt32 stranka, out GInt32 poradi)
		{
			PredaniPrevzetiZasilkyVSsltpro(sxs, ixsSuAkt, ixsFunAkt, ixsSuNew, ixsFunNew, ixsRef, zastup, predaniNotPrevzeti, out stranka, out poradi, true);
		}

    /// <summary>
    /// UlohaWfl: Predání a převzetí zásilek, vazb VS sltpro
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23401480, 23421099, typeof(GException))]
		public void PredaniPrevzetiZasilkyVSsltpro(GSxs sxs, GString ixsSuAkt, GString ixsFunAkt, GString ixsSuNew, GString ixsFunNew, GString ixsRef, bool zastup, bool predaniNotPrevzeti, out GInt32 stranka, out GInt32 poradi, bool newTransaction = false)
		{
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_Commit_PredaniPrevzetiZasilkyVSsltpro(sxs, ixsSuAkt, ixsFunAkt, ixsSuNew, ixsFunNew, ixsRef, zastup, predaniNotPrevzeti, out stranka, out poradi);
        if (newTransaction)
        {
          Commit();
        }
      }
      catch(GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch(Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw new GException(23401480, 23421099, e);
      }
      finally
      {

        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
		}

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23401706, 23920094, typeof(GException))]
		void IGWfldprj.NastavVazbuZasilkyNaEMail(GSxs sxs, GString licMail, GInt32 porCisloMail)
		{
			NastavVazbuZasilkyNaEMail(sxs, licMail, porCisloMail, true);
		}

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23401706, 23920094, typeof(GException))]
		public void NastavVazbuZasilkyNaEMail(GSxs sxs, GString licMail, GInt32 porCisloMail, bool newTransaction = false)
		{
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_Commit_NastavVazbuZasilkyNaEMail(sxs, licMail, porCisloMail);
        if (newTransaction)
        {
          Commit();
        }
      }
      catch(GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch(Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw new GException(23401706, 23920094, e);
      }
      finally
      {

        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
		}

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900639, 23920094, typeof(GException))]
		void IGWfldprj.NactiVazbuZasilkyNaEMail(GSxs sxs, ref GString licMail, ref GInt32 porCisloMail)
		{
			NactiVazbuZasilkyNaEMail(sxs, ref licMail, ref porCisloMail, true);
		}

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900639, 23920094, typeof(GException))]
		public void NactiVazbuZasilkyNaEMail(GSxs sxs, ref GString licMail, ref GInt32 porCisloMail, bool newTransaction = false)
		{
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_NactiVazbuZasilkyNaEMail(sxs, ref licMail, ref porCisloMail);
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw new GException(23900639, 23920094, e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
		}

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23401905, 23421282, typeof(GException))]
		GInt16 IGWfldprj.PocetZasilek(GString ixp, DruhZachazeniProPocty zachazeni)
		{
			return PocetZasilek(ixp, zachazeni, true);
		}

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23401905, 23421282, typeof(GException))]
		public GInt16 PocetZasilek(GString ixp, DruhZachazeniProPocty zachazeni, bool newTransaction = false)
		{
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_PocetZasilek(ixp, zachazeni);
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw new GException(23401905, 23421282, e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
		}

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23402079, 23421325, typeof(GException))]
		void IGWfldprj.OpravEsuNaZasilce(GString ixp, GString lic, GInt32 porCislo, GString ixsEsu)
		{
			OpravEsuNaZasilce(ixp, lic, porCislo, ixsEsu, true);
		}

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23402079, 23421325, typeof(GException))]
		public void OpravEsuNaZasilce(GString ixp, GString lic, GInt32 porCislo, GString ixsEsu, bool newTransaction = false)
		{
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_Commit_OpravEsuNaZasilce(ixp, lic, porCislo, ixsEsu);
        if (newTransaction)
        {
          Commit();
        }
      }
      catch(GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch(Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw new GException(23402079, 23421325, e);
      }
      finally
      {

        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
		}

    /// <summary>
    /// UlohaWfl: Kontrola odeslani
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23402519, 23421477, typeof(GException))]
    void IGWfldprj.KontrolaOdeslani(GString ixp)
    {
      KontrolaOdeslani(ixp, true);
    }

    /// <summary>
    /// UlohaWfl: Kontrola odeslani
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23402519, 23421477, typeof(GException))]
    public void KontrolaOdeslani(GString ixp, bool newTransaction)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_Commit_KontrolaOdeslani(ixp, newTransaction);
        if (newTransaction)
        {
          Commit();
        }
      }
      catch(GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch(Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw new GException(23402519, 23421477, e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// UlohaWfl: Mail - kontrola před odesláním odpovědi, případně žádosti o upřesnění nebo oznámení o trvalé úschově
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(26230006, 26235003, typeof(GException))]
    void IGWfldprj.KontrolaPredOdeslanimMailuDZ(GString ixp, GInt16 sOrig, bool pNew, bool pDel, bool pRezim)
    {
      KontrolaPredOdeslanimMailuDZ(ixp, sOrig, pNew, pDel, pRezim, true);
    }

    /// <summary>
    /// UlohaWfl: Mail - kontrola před odesláním odpovědi, případně žádosti o upřesnění nebo oznámení o trvalé úschově
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(26230006, 26235003, typeof(GException))]
    public void KontrolaPredOdeslanimMailuDZ(GString ixp, GInt16 sOrig, bool pNew, bool pDel, bool pRezim, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_Commit_KontrolaPredOdeslanimMailuDZ(ixp, sOrig, pNew, pDel, pRezim);
        if (newTransaction)
        {
          Commit();
        }
      }
      catch(GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch(Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw new GException(26230006, 26235003, e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// UlohaWfl: Uloží doručenku do zásilky
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900344, 23920002, typeof(GException))]
		void IGWfldprj.UlozIxbDorucenka(GString aIxp, GString aLic, GInt32 aPorCislo, GString aIxbDorucenka, bool _zapisDoHistorie)
		{
			UlozIxbDorucenka(aIxp, aLic, aPorCislo, aIxbDorucenka, _zapisDoHistorie, true);
		}

    /// <summary>
    /// UlohaWfl: Uloží doručenku do zásilky
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900344, 23920002, typeof(GException))]
		public void UlozIxbDorucenka(GString aIxp, GString aLic, GInt32 aPorCislo, GString aIxbDorucenka, bool _zapisDoHistorie, bool newTransaction = false)
		{
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_Commit_UlozIxbDorucenka(aIxp, aLic, aPorCislo, aIxbDorucenka, _zapisDoHistorie);
        if (newTransaction)
        {
          Commit();
        }
      }
      catch(GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch(Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw new GException(23900344, 23920002, e);
      }
      finally
      {

        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
		}

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(26230076, 23421222, typeof(GException))]
		SeznamPrilohEMailuDataSet IGWfldprj.SeznamPrilohZasilkyOdeslaneAdresatoviVPoslednichDnech(GString ixp, GString ixsEsu)
		{
			return SeznamPrilohZasilkyOdeslaneAdresatoviVPoslednichDnech(ixp, ixsEsu, true);
		}

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(26230076, 23421222, typeof(GException))]
		public SeznamPrilohEMailuDataSet SeznamPrilohZasilkyOdeslaneAdresatoviVPoslednichDnech(GString ixp, GString ixsEsu, bool newTransaction = false)
		{
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        SeznamPrilohEMailuDataSet retVal = Trans_Commit_SeznamPrilohZasilkyOdeslaneAdresatoviVPoslednichDnech(ixp, ixsEsu);
        if (newTransaction)
        {
          Commit();
        }
        return retVal;
      }
      catch(GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch(Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw new GException(26230076, 23421222, e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
		}

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900697, 23920002, typeof(GException))]
		public void ZapisZasilkuDoPodacihoArchu(GSxs _zasilka, out GInt32 _stranka, out GInt32 _poradi, bool newTransaction = false)
		{
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_Commit_ZapisZasilkuDoPodacihoArchu(_zasilka, out _stranka, out _poradi);
        if (newTransaction)
        {
          Commit();
        }
      }
      catch(GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch(Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw new GException(23900697, 23920002, e);
      }
      finally
      {

        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
		}

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900696, 23920002, typeof(GException))]
		public void PridejNovouPoziciVPodacimArchu(out GInt32 _stranka, out GInt32 _poradi, bool newTransaction = false)
		{
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_Commit_PridejNovouPoziciVPodacimArchu(out _stranka, out _poradi);
        if (newTransaction)
        {
          Commit();
        }
      }
      catch(GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch(Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw new GException(23900696, 23920002, e);
      }
      finally
      {

        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
		}

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900695, 23920002, typeof(GException))]
		public GInt32 NovaStrankaPodacihoArchuSpisovehoUzlu(GString ixsSu, bool newTransaction = false)
		{
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        GInt32 retVal = Trans_Commit_NovaStrankaPodacihoArchuSpisovehoUzlu(ixsSu);
        if (newTransaction)
        {
          Commit();
        }
        return retVal;
      }
      catch(GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch(Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw new GException(23900695, 23920002, e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
		}

    /// <summary>
    /// UlohaWfl: Vrati pocet zasilek v jednom balicku (podaci arch - jeden pro snimek, jeden pro balikovnu, dalsi pro doporucene, nedoporucene zasilky a zasilky do vlasnich rukou)
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900320, 23920002, typeof(GException))]
    int IGWfldprj.GetPocetZasilekVBalickuProSU()
    {
      return GetPocetZasilekVBalickuProSU(true);
    }

    /// <summary>
    /// UlohaWfl: Vrati pocet zasilek v jednom balicku (podaci arch - jeden pro snimek, jeden pro balikovnu, dalsi pro doporucene, nedoporucene zasilky a zasilky do vlasnich rukou)
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900320, 23920002, typeof(GException))]
    public int GetPocetZasilekVBalickuProSU(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        int retVal = Trans_Commit_GetPocetZasilekVBalickuProSU();
        if (newTransaction)
        {
          Commit();
        }
        return retVal;
      }
      catch(GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch(Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw new GException(23900320, 23920002, e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900325, 23920002, typeof(GException))]
    GInt32 IGWfldprj.PosledniCisloStrankyPodacihoArchuProSU(GString _ixsSu)
    {
      return PosledniCisloStrankyPodacihoArchuProSU(_ixsSu, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900325, 23920002, typeof(GException))]
		public GInt32 PosledniCisloStrankyPodacihoArchuProSU(GString _ixsSu, bool newTransaction = false)
		{
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_PosledniCisloStrankyPodacihoArchuProSU(_ixsSu);
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw new GException(23900325, 23920002, e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
		}

    /// <summary>
    /// UlohaWfl: Kontrola zda existuji zasilky napr. dri pode u zasilky po terminu ulozeni, zpratky u zasilek po terminu ulozeni
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900339, 23920002, typeof(GException))]
    bool IGWfldprj.KontrolaStavuZasilek(TypKontrolyStavuZasilek _typ, out string _hlaska, out int _count)
    {
      return KontrolaStavuZasilek(_typ, out _hlaska, out _count, true);
    }

    /// <summary>
    /// UlohaWfl: Kontrola zda existuji zasilky napr. dri pode u zasilky po terminu ulozeni, zpratky u zasilek po terminu ulozeni
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900339, 23920002, typeof(GException))]
    public bool KontrolaStavuZasilek(TypKontrolyStavuZasilek _typ, out string _hlaska, out int _count, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_KontrolaStavuZasilek(_typ, out _hlaska, out _count);
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw new GException(23900339, 23920002, e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// UlohaWfl: vyvoří nový balíček používaný v aplikaci ZásilkaSU a současně jej uloží pro evidenci
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900321, 23920002, typeof(GException))]
    void IGWfldprj.CreateBalicekZasilekProSU()
    {
      CreateBalicekZasilekProSU(true);
    }

    /// <summary>
    /// UlohaWfl: vyvoří nový balíček používaný v aplikaci ZásilkaSU a současně jej uloží pro evidenci
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900321, 23920002, typeof(GException))]
    public void CreateBalicekZasilekProSU(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_Commit_CreateBalicekZasilekProSU();
        if (newTransaction)
        {
          Commit();
        }
      }
      catch(GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch(Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw new GException(23900321, 23920002, e);
      }
      finally
      {

        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// UlohaWfl: Uloží litera a číslo stránky do tabulky která slouží pro dohledávání pozice a tisk na podací archy A až P
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900323, 23920002, typeof(GException))]
    void IGWfldprj.UpdateCisloStrankyPodacihoArchuProSU()
    {
      UpdateCisloStrankyPodacihoArchuProSU(true);
    }

    /// <summary>
    /// UlohaWfl: Uloží litera a číslo stránky do tabulky která slouží pro dohledávání pozice a tisk na podací archy A až P
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900323, 23920002, typeof(GException))]
    public void UpdateCisloStrankyPodacihoArchuProSU(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_Commit_UpdateCisloStrankyPodacihoArchuProSU();
        if (newTransaction)
        {
          Commit();
        }
      }
      catch(GException)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw;
      }
      catch(Exception e)
      {
        if (newTransaction)
        {
          Rollback();
        }
        throw new GException(23900323, 23920002, e);
      }
      finally
      {

        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// UlohaWfl: Vrati pocet zasilek v jednom balicku (podaci arch - jeden pro snimek, jeden pro balikovnu, dalsi pro doporucene, nedoporucene zasilky a zasilky do vlasnich rukou)
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900322, 23920002, typeof(GException))]
    int IGWfldprj.GetPocetZasilekVBalickuProFunkci()
    {
      return GetPocetZasilekVBalickuProFunkci(true);
    }

    /// <summary>
    /// UlohaWfl: Vrati pocet zasilek v jednom balicku (podaci arch - jeden pro snimek, jeden pro balikovnu, dalsi pro doporucene, nedoporucene zasilky a zasilky do vlasnich rukou)
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900322, 23920002, typeof(GException))]
    public int GetPocetZasilekVBalickuProFunkci(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_GetPocetZasilekVBalickuProFunkci();
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw new GException(23900322, 23920002, e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900327, 23920002, typeof(GException))]
    bool IGWfldprj.PosledniPoziceACisloStrankyPodacihoArchuFunkce(GString _ixsFun, out GInt32 _stranka, out GInt32 _poradi)
    {
      return PosledniPoziceACisloStrankyPodacihoArchuFunkce(_ixsFun, out _stranka, out _poradi, true);
    }

    //[*START OF USER BLOCK - AFTER INTERFACE METHODS*]
    //[*END OF USER BLOCK*]
    #endregion // public methods
  }
}
