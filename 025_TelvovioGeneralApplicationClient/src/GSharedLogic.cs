using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.Diagnostics;
using Telvovio.App.Core;


namespace Telvovio.General.ApplicationClient
{
  /// <summary>
  /// Klientská obálka sdílené aplikační logiky uživatelského procesu.
  /// </summary>
  public class GSharedLogic : GAppLogicClient, Telvovio.General.ApplicationInterface.IGSharedLogic, IGObject
  {
    #region --- Vlastnosti ---
    /// <summary>
    /// Every property here reads through to UserProcess.SharedLogic on each access, so values are
    /// never cached in this wrapper and reflect the shared logic's current state.
    /// </summary>
    public GInt32 IszrAis { get { return UserProcess.SharedLogic.IszrAis; } }
    public GString IszrOvm { get { return UserProcess.SharedLogic.IszrOvm; } }
    public GString IsepZkratkaOvm { get { return UserProcess.SharedLogic.IsepZkratkaOvm; } }
    public GString IsepSidloOvm { get { return UserProcess.SharedLogic.IsepSidloOvm; } }
    public GString IszrSubjekt { get { return UserProcess.SharedLogic.IszrSubjekt; } }
    public GString IszrTypOvmAisc { get { return UserProcess.SharedLogic.IszrTypOvmAisc; } }
    public GInt16 IszrAiseo { get { return UserProcess.SharedLogic.IszrAiseo; } }
    public GInt16 IszrAisc { get { return UserProcess.SharedLogic.IszrAisc; } }
    public GInt16 IszrIsep { get { return UserProcess.SharedLogic.IszrIsep; } }
    public GString IszrUzivatel { get { return UserProcess.SharedLogic.IszrUzivatel; } }
    public GString IszrDefaultAgenda { get { return UserProcess.SharedLogic.IszrDefaultAgenda; } }
    public GString IszrDefaultRole { get { return UserProcess.SharedLogic.IszrDefaultRole; } }
    public GString IszrDefaultDuvodUcel { get { return UserProcess.SharedLogic.IszrDefaultDuvodUcel; } }
    public GString IszrUrl { get { return UserProcess.SharedLogic.IszrUrl; } }
    public GString IszrCertificateId { get { return UserProcess.SharedLogic.IszrCertificateId; } }
    public GString IszrCertificateHash { get { return UserProcess.SharedLogic.IszrCertificateHash; } }
    public GString IsepCertificateId { get { return UserProcess.SharedLogic.IsepCertificateId; } }
    public GString IsepCertificateHash { get { return UserProcess.SharedLogic.IsepCertificateHash; } }
    public bool IszrSyncMode { get { return UserProcess.SharedLogic.IszrSyncMode; } }
    /// <summary>
    /// The only writable property; setting it writes straight into the shared logic instance, so
    /// the change is visible to every other client of the same user process.
    /// </summary>
    public bool IszrAutoSaveDefaults { get { return UserProcess.SharedLogic.IszrAutoSaveDefaults; } set { UserProcess.SharedLogic.IszrAutoSaveDefaults = value; } }
    public GString IszrPreviousIxsTyp { get { return UserProcess.SharedLogic.IszrPreviousIxsTyp; } }
    public GString IszrPreviousIxpDen { get { return UserProcess.SharedLogic.IszrPreviousIxpDen; } }
    public GString IszrPreviousTypPhl { get { return UserProcess.SharedLogic.IszrPreviousTypPhl; } }
    public string GinisEdition { get { return UserProcess.SharedLogic.GinisEdition; } }
    public string GinisEditionCode { get { return UserProcess.SharedLogic.GinisEditionCode; } }
    #endregion

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="userProcess"></param>
    public GSharedLogic(GUserProcess userProcess) 
      : base(userProcess)
    {}

    /// <summary>
    /// Event methods below forward unchanged; defaults such as porCisPri = 0 and computerName =
    /// null are passed through as given, not interpreted here.
    /// </summary>
    public bool EventExists(string eventId)
    {
      return UserProcess.SharedLogic.EventExists(eventId);
    }

    public int RaiseEvent(string eventId, string eventParameters, int porCisPri = 0, string computerName = null)
    {
      return UserProcess.SharedLogic.RaiseEvent(eventId, eventParameters, porCisPri, computerName);
    }

    public int RaiseScheduledEvent(string eventId, string eventParameters, int porCisKud, string ixsFun, string poznamka, int porCisPri = 0, string computerName = null)
    {
      return UserProcess.SharedLogic.RaiseScheduledEvent(eventId, eventParameters, porCisKud, ixsFun, poznamka, porCisPri, computerName);
    }

    /// <summary>
    /// Two overloads differ only in how the raise time is given: a relative delay or an absolute
    /// date.
    /// </summary>
    public int RaiseDelayedEvent(string eventId, TimeSpan delay, string poznamka, string eventParameters)
    {
      return UserProcess.SharedLogic.RaiseDelayedEvent(eventId, delay, poznamka, eventParameters);
    }

    public int RaiseDelayedEvent(string eventId, DateTime raiseDate, string poznamka, string eventParameters)
    {
      return UserProcess.SharedLogic.RaiseDelayedEvent(eventId, raiseDate, poznamka, eventParameters);
    }

    public bool RaiseControlEvent(string eventId, string eventParameters)
    {
      return UserProcess.SharedLogic.RaiseControlEvent(eventId, eventParameters);
    }

    public string[] GetZudServiceComputerNames()
    {
      return UserProcess.SharedLogic.GetZudServiceComputerNames();
    }

    public void PolicyEnforcementPoint(string resource, string parameters)
    {
      UserProcess.SharedLogic.PolicyEnforcementPoint(resource, parameters);
    }

    /// <summary>
    /// Pokud již nastavení není na aktuální, tak nastaví aktuální hodnoty.
    /// </summary>
    public void SetIszrDefaultAgenda(GString agenda = null, GString ixsTyp = null, GString ixpDen = null, GString typPhl = null)
    {
      UserProcess.SharedLogic.SetIszrDefaultAgenda(agenda, ixsTyp, ixpDen, typPhl);
    }

    /// <summary>
    /// Vrátí zadané ISZR agendy.
    /// </summary>
    /// <param name="ixsTyp">Případně omezení na typ</param>
    /// <param name="ixpDen">Případně omezení na doplňující údaj</param>
    /// <param name="typPhl">Případně omezní na typ na právní předpis</param>
    /// <returns></returns>
    public GIszrDataset.IszrAgendyDataTable GetIszrAgendy(GString ixsTyp = null, GString ixpDen = null, GString typPhl = null)
    {
      return UserProcess.SharedLogic.GetIszrAgendy(ixsTyp, ixpDen, typPhl);
    }

    /// <summary>
    /// Pokud již nastavení není na aktuální, tak nastaví aktuální hodnoty.
    /// </summary>
    public void SetIszrDefaultRole(GString role = null)
    {
      UserProcess.SharedLogic.SetIszrDefaultRole(role);
    }

    /// <summary>
    /// Vrátí ISZR role pro zadanou agendu.
    /// </summary>
    /// <param name="agenda">Číslo agendy</param>
    /// <returns></returns>
    public GIszrDataset.IszrRoleDataTable GetIszrRole(GString agenda)
    {
      return UserProcess.SharedLogic.GetIszrRole(agenda);
    }

    /// <summary>
    /// Pokud již nastavení není na aktuální, tak nastaví aktuální hodnoty.
    /// </summary>
    public void SetIszrDefaultDuvodUcel(GString duvodUcel = null)
    {
      UserProcess.SharedLogic.SetIszrDefaultDuvodUcel(duvodUcel);
    }

    /// <summary>
    /// Vrátí ISZR důvody pro zadanou agendu.
    /// </summary>
    /// <param name="agenda">Číslo agendy</param>
    /// <returns></returns>
    public GIszrDataset.IszrDuvodUcelyDataTable GetIszrDuvodUcely(GString agenda)
    {
      return UserProcess.SharedLogic.GetIszrDuvodUcely(agenda);
    }

    /// <summary>
    /// delayInSeconds defaults to 600, i.e. ten minutes, and is passed on as is together with all
    /// optional filters.
    /// </summary>
    public int ObtainIszrAsyncProcessingResult(string requestId, int registerType, string serviceType, int ais = 0, string ovm = null, string agenda = null,
      string agendovaRole = null, string duvodUcel = null, int delayInSeconds = 600, string poznamka = null, string datumOd = null, string datumDo = null, string idZmeny = null, string datumPozadavku = null)
    {
      return UserProcess.SharedLogic.ObtainIszrAsyncProcessingResult(requestId, registerType, serviceType, ais, ovm, agenda, agendovaRole, duvodUcel, delayInSeconds, poznamka, 
        datumOd, datumDo, idZmeny, datumPozadavku);
    }

    /// <summary>
    /// Načte user settings a uloží je do atributů objektu logic.
    /// </summary>
    public void LoadIszrDefaults()
    {
      // Load and Save work against the same defaults the Iszr properties above expose, so call
      // LoadIszrDefaults before reading them if current user settings are needed.
      UserProcess.SharedLogic.LoadIszrDefaults();
    }

    /// <summary>
    /// Uloží atributy logic do uživatelských nastavení.
    /// </summary>
    public void SaveIszrDefaults()
    {
      UserProcess.SharedLogic.SaveIszrDefaults();
    }

    /// <summary>
    /// Ověří, že je zadaný licenční certifikát uložen v úložišti.
    /// </summary>
    /// <param name="pol"></param>
    /// <param name="ppol"></param>
    /// <returns>Vrací true, pokud je certifikát uložen v úložišti</returns>
    public bool LicencniCertifikatExists(GString pol, GString ppol)
    {
      return UserProcess.SharedLogic.LicencniCertifikatExists(pol, ppol);
    }

    public bool LicencniCertifikatExists(GString pol, GString ppol, bool newTransaction)
    {
      return UserProcess.SharedLogic.LicencniCertifikatExists(pol, ppol, newTransaction);
    }

    public bool LicencniCertifikatExists(string pol, bool newTransaction)
    {
      return UserProcess.SharedLogic.LicencniCertifikatExists(pol, newTransaction);
    }

    /// <summary>
    /// Ověří, zda je k dispozici licence IAS.
    /// </summary>
    /// <returns>Vrací true, pokud je licence dostupná.</returns>
    public bool LicencniCertifikatIASExists()
    {
      // Unlike the other licence checks this one is answered from local Configuration, not from
      // the shared logic.
      return Configuration.IASLicensed;
    }

    /// <summary>
    /// Ověří, že je zadaný licenční certifikát uložen v úložišti.
    /// </summary>
    /// <returns>Vrací true, pokud je certifikát uložen v úložišti</returns>
    public bool LicencniCertifikatExists(string pol)
    {
      return UserProcess.SharedLogic.LicencniCertifikatExists(pol);
    }

    /// <summary>
    /// Ověří, že jsou všechny cerfitikáty nalezeny.
    /// </summary>
    public bool LicencniCertifikatExistsAll(string pol, string[] ppol)
    {
      return UserProcess.SharedLogic.LicencniCertifikatExistsAll(pol, ppol);
    }

    /// <summary>
    /// Ověří, že je alespoň jeden ze zadaných certifikátů uložen v úložišti.
    /// </summary>
    public bool LicencniCertifikatExistsAny(string pol, string[] ppol)
    {
      return UserProcess.SharedLogic.LicencniCertifikatExistsAny(pol, ppol);
    }

    /// <summary>
    /// Vrátí počet zadaných licenčních certifikátů uložených v úložišti.
    /// </summary>
    public int LicencniCertifikatCount(string pol)
    {
      return UserProcess.SharedLogic.LicencniCertifikatCount(pol);
    }

    /// <summary>
    /// Overload counting certificates for a single ppol, next to the one counting by pol only.
    /// </summary>
    public int LicencniCertifikatCount(string pol, string ppol)
    {
      return UserProcess.SharedLogic.LicencniCertifikatCount(pol, ppol);
    }

    /// <summary>
    /// Vrátí GINIS verzi.
    /// </summary>
    public string GetGinisEdition()
    {
      return UserProcess.SharedLogic.GetGinisEdition();
    }

    /// <summary>
    /// Provede doplnění českých speciálních znaků na odpovídající HTML entity
    /// </summary>
    /// <param name="text">Vstupní řetězec znaků</param>
    /// <returns>Upravený řetězec znaků</returns>
    public string MakeCs(string text)
    {
      return UserProcess.SharedLogic.MakeCs(text);
    }

    /// <summary>
    /// Vrátí zkratku zadané agendy
    /// </summary>
    /// <param name="typAg"></param>
    /// <returns></returns>
    public GString GetZkrAg(GInt16 typAg)
    {
      return UserProcess.SharedLogic.GetZkrAg(typAg);
    }

    public GString GetZkrAg(GInt16 typAg, bool newTransaction)
    {
      return UserProcess.SharedLogic.GetZkrAg(typAg, newTransaction);
    }


    /// <summary>
    /// Vrátí true, pokud existuje dané uložená procedura
    /// </summary>
    /// <returns></returns>
    public bool StoredProcedureExists(string name)
    {
      return UserProcess.SharedLogic.StoredProcedureExists(name);
    }


    /// <summary>
    /// Database object checks are forwarded unchanged; the SecurityCritical attribute applies only
    /// to this wrapper method.
    /// </summary>
    [System.Security.SecurityCritical]
    public bool ViewExists(string name)
    {
      return UserProcess.SharedLogic.ViewExists(name);
    }


    [System.Security.SecurityCritical]
    public bool TableExists(string name)
    {
      return UserProcess.SharedLogic.TableExists(name);
    }

    [System.Security.SecurityCritical]
    public bool TableColumnExists(string tableName, string columnName)
    {
      return UserProcess.SharedLogic.TableColumnExists(tableName, columnName);
    }


    public void GetSpVersion(string name, out int verze, out int subVerze)
    {
      UserProcess.SharedLogic.GetSpVersion(name, out verze, out subVerze);      
    }

    /// <summary>
    /// Two overloads: one compares only the major version, the other also the subversion.
    /// </summary>
    public bool TestMinSpVersion(string name, int verze)
    {
      return UserProcess.SharedLogic.TestMinSpVersion(name, verze);
    }
    
    public bool TestMinSpVersion(string name, int verze, int subVerze)
    {
      return UserProcess.SharedLogic.TestMinSpVersion(name, verze, subVerze);
    }

    /// <summary>
    /// Vrátí typ cílové agendy
    /// </summary>
    public GInt16 FindTargetAgenda(GString ixx1, GString ixx2 = null, GString ixx3 = null)
    {
      return UserProcess.SharedLogic.FindTargetAgenda(ixx1, ixx2, ixx3);
    }

    /// <summary>
    /// Vrátí URL cílové aplikace
    /// </summary>
    public GString FindTargetApplication(GInt16 typAg)
    {
      return UserProcess.SharedLogic.FindTargetApplication(typAg);
    }




    /// <summary>
    /// Prepared sessions are stored, obtained and completed by sessionId; all three only forward to
    /// the shared logic.
    /// </summary>
    public void StorePreparedSession(GPreparedSessionDto session)
    {
      UserProcess.SharedLogic.StorePreparedSession(session);
    }


    public GPreparedSessionDto ObtainPreparedSession(GString sessionId)
    {
      return UserProcess.SharedLogic.ObtainPreparedSession(sessionId);
    }


    public void CompletePreparedSession(GString sessionId)
    {
      UserProcess.SharedLogic.CompletePreparedSession(sessionId);
    }


  }
}
