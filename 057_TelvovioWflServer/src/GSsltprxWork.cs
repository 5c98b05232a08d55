/*
 * Keeps per-session state of worklist rows in vas tables named after a TableOperationEnum value:
 * the m_vyber selection flag, the k_v and trid_vyp sort columns, a marking flag and an error text.
 * It also keeps named parameters in vas.wfltprm, which double as operation locks. Each public or
 * interface method is a transaction shell around a Trans_Commit_ method that holds the SQL. With
 * newTransaction true the shell reinitializes the context, commits, rolls back on failure and
 * disconnects. With false it joins the caller's transaction, which is how the Trans_Commit_
 * methods call one another.
 */
using System;
using System.Data;
using System.Collections;
using Telvovio;
using Telvovio.General;
using IWflInterface = Telvovio.Wfl.Interface;
//using Telvovio.General.SignVerify; // namespace declared by no part
//using Telvovio.General.Sign; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using TypOznaceniRadkuSeznamu = Telvovio.Wfl.Interface.TypOznaceniRadkuSeznamu;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Each explicit IGSsltprxWork member forwards with newTransaction true, so it runs in its own
  /// transaction. The public overloads default to false and join the transaction already open.
  /// </summary>
  public class GSsltprxWork : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGSsltprxWork, IGAppLogic, IGObject
  { 
    #region Konstanty
    /// <summary>
    /// Column holding the sort position. Both UpdateVyberRadku paths write it when sorting is to be
    /// saved, and the kV argument of NastavVyberATrideniZasilky targets the same column.
    /// </summary>
    protected const string m_sSloupecTrideni = "k_v";
    #endregion

    #region Metody

    #region UpdateVyberRadku
    /// <summary>
    /// Uloz zmeny, ktere se tykaji vyberu a trideni zasilek
    /// </summary>
    /// <param name="_tableOperatonEnum"></param>
    /// <param name="_table"></param>
    /// <param name="_ulozitTrideni"></param>
    [GTransactionException(23900166, 23920023, typeof(GException))]
    void IGSsltprxWork.UpdateVyberRadku(IWflInterface.TableOperationEnum _tableOperatonEnum, DataTable _table, bool _ulozitTrideni)
    {
      // Passing true makes this call commit or roll back its own transaction before returning.
      UpdateVyberRadku(_tableOperatonEnum, _table, _ulozitTrideni, true);
    }

    /// <summary>
    /// Uloz zmeny, ktere se tykaji vyberu a trideni zasilek
    /// </summary>
    /// <param name="_tableOperatonEnum"></param>
    /// <param name="_table"></param>
    /// <param name="_ulozitTrideni"></param>
    /// <param name="newTransaction"></param>
    [GTransactionException(23900166, 23920023, typeof(GException))]
    public void UpdateVyberRadku(IWflInterface.TableOperationEnum _tableOperatonEnum, DataTable _table, bool _ulozitTrideni, bool newTransaction = false)
    {
      // Every wrapper here follows the same pattern. It calls ReinitServerContext, does the work,
      // and commits on success. A GException is rolled back and rethrown unchanged; any other
      // exception is rolled back and wrapped with this method's codes, which match the attribute.
      // CondDbDisconnect runs in finally. With newTransaction false the context, commit, rollback
      // and disconnect steps are skipped, but non-GException errors are still wrapped.
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // The worker clears old selections and then updates each row; with an own transaction
        // these steps commit or roll back together.
        Trans_Commit_UpdateVyberRadku(_tableOperatonEnum, _table, _ulozitTrideni);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        // The original exception is kept as the inner cause. A GException thrown by the worker
        // never reaches this catch, because the catch above rethrows it first.
        throw new GException(23900166, 23920023, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion

    #region UpdateVyberRadku
    /// <summary>
    /// Uloz zmeny, ktere se tykaji vyberu a trideni zasilek
    /// </summary>
    /// <param name="_tableOperatonEnum"></param>
    /// <param name="_data"></param>
    /// <param name="_ulozitTrideni"></param>
    [GTransactionException(23900526, 23920023, typeof(GException))]
    void IGSsltprxWork.UpdateVyberRadku(IWflInterface.TableOperationEnum _tableOperatonEnum, GZasilkyWorkListDto[] _data, bool _ulozitTrideni)
    {
      // Array variant; it opens its own transaction by passing true.
      UpdateVyberRadku(_tableOperatonEnum, _data, _ulozitTrideni, true);
    }

    /// <summary>
    /// Uloz zmeny, ktere se tykaji vyberu a trideni zasilek
    /// </summary>
    /// <param name="_tableOperatonEnum"></param>
    /// <param name="_data"></param>
    /// <param name="_ulozitTrideni"></param>
    /// <param name="newTransaction"></param>
    [GTransactionException(23900526, 23920023, typeof(GException))]
    public void UpdateVyberRadku(IWflInterface.TableOperationEnum _tableOperatonEnum, GZasilkyWorkListDto[] _data, bool _ulozitTrideni, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // Rows are matched through each item's sxs string instead of separate key columns.
        Trans_Commit_UpdateVyberRadku(_tableOperatonEnum, _data, _ulozitTrideni);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23900526, 23920023, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion

    #region SetVyberATrideniZasilek
    /// <summary>
    /// Pri zruseni vsech oznacenych radku select se pouzije i pro nastaveni vyberu v seznamu rozpracovanych spisu
    /// </summary>
    /// <param name="_selected"></param>
    /// <param name="_TableOperationEnum"></param>
    [GTransactionException(23900558, 23920002, typeof(GException))]
    void IGSsltprxWork.SetVyberATrideniZasilek(IWflInterface.TableOperationEnum _TableOperationEnum, GString[] _selected)
    {
      // Own transaction, so clearing the old selection and marking the new one are committed
      // together or not at all.
      SetVyberATrideniZasilek(_TableOperationEnum, _selected, true);
    }

    /// <summary>
    ///  Pri zruseni vsech oznacenych radku select se pouzije i pro nastaveni vyberu v seznamu rozpracovanych spisu
    /// </summary>
    [GTransactionException(23900558, 23920002, typeof(GException))]
    public void SetVyberATrideniZasilek(IWflInterface.TableOperationEnum _TableOperationEnum, GString[] _selected, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // All selected session rows are cleared first, then the listed items are marked in the
        // order given.
        Trans_Commit_SetVyberATrideniZasilek(_TableOperationEnum, _selected);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23900558, 23920002, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion

    #region SetVyber
    [GTransactionException(23900560, 23920002, typeof(GException))]
    void IGSsltprxWork.SetVyber(IWflInterface.TableOperationEnum _TableOperationEnum, GString[] _selected)
    {
      // Forwards with true, so the selection change is committed on its own.
      SetVyber(_TableOperationEnum, _selected, true);
    }

    [GTransactionException(23900560, 23920002, typeof(GException))]
    public void SetVyber(IWflInterface.TableOperationEnum _TableOperationEnum, GString[] _selected, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // Unlike SetVyberATrideniZasilek, this sets only the selection flag and leaves stored k_v
        // values as they are.
        Trans_Commit_SetVyber(_TableOperationEnum, _selected);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23900560, 23920002, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion

    #region NastavVyberRadku
    /// <summary>
    /// Parametry: 1) ixp, 2) lic, 3) por. císlo
    /// </summary>
    [GTransactionException(23900555, 23920002, typeof(GException))]
    public void NastavVyberATrideniZasilky(IWflInterface.TableOperationEnum table, GString ixp, GString lic, GInt32 poradi, GInt16 mVyber, GInt32 tridVyp, GInt16 kV, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // Parameters left null are omitted from the SET list, and the row must already exist or
        // the call fails.
        Trans_Commit_NastavVyberATrideniZasilky(table, ixp, lic, poradi, mVyber, tridVyp, kV);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23900555, 23920002, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }

    #endregion

    #region ZmenVyberRadku
    [GTransactionException(23900556, 23920002, typeof(GException))]
    public void ZmenVyberRadku(IWflInterface.TableOperationEnum table, GInt16 puvodniMVyber, GInt16 novyMVyber, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // Rewrites every session row whose m_vyber equals puvodniMVyber to novyMVyber. An
        // undetermined table is ignored without error.
        Trans_Commit_ZmenVyberRadku(table, puvodniMVyber, novyMVyber);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23900556, 23920002, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion

    [GTransactionException(23900175, 23920023, typeof(GException))]
    public IWflInterface.SeznamIdZasilekDataSet.SeznamIdZasilekDataTable GetSeznamVybranechZasilek(IWflInterface.TableOperationEnum _tableOperatonEnum, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // The result is held until Commit has succeeded, so a failing commit throws instead of
        // returning data.
        IWflInterface.SeznamIdZasilekDataSet.SeznamIdZasilekDataTable returnValue = Trans_Commit_GetSeznamVybranechZasilek(_tableOperatonEnum);

        if (newTransaction)
        {
          base.Commit();
        }

        return returnValue;
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23900175, 23920023, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }

    #region VymazRadky
    /// <summary>
    /// Smaze zaznamy z tabulky podle zadaneho typu
    /// </summary>
    /// <param name="_table"></param>
    /// <param name="_typOznaceni">Pokud prázdné, smaže se vše (ODELETEALL)</param>
    [GTransactionException(23900292, 23920002, typeof(GException))]
    void IGSsltprxWork.VymazRadky(TableOperationEnum _table, TypOznaceniRadkuSeznamu _typOznaceni)
    {
      // Forwards with true, so the delete is committed on its own.
      VymazRadky(_table, _typOznaceni, true);
    }
    #endregion

    #region VymazRadky
    /// <summary>
    /// Smaze zaznamy z tabulky podle zadaneho typu
    /// </summary>
    /// <param name="_table"></param>
    /// <param name="_typOznaceni">Pokud prázdné, smaže se vše (ODELETEALL)</param>
    [GTransactionException(23900292, 23920002, typeof(GException))]
    public void VymazRadky(IWflInterface.TableOperationEnum _table, TypOznaceniRadkuSeznamu _typOznaceni, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // Which rows go depends on _typOznaceni; Vsechny drops the marking filter.
        Trans_Commit_VymazRadky(_table, _typOznaceni);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23900292, 23920002, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion

    #region VymazVsechnyRadky
    /// <summary>
    /// Smaze vsechny zaznamy z tabulky
    /// </summary>
    /// <param name="_tableOperationEnum"></param>
    [GTransactionException(23900522, 23920002, typeof(GException))]
    public void VymazVsechnyRadky(IWflInterface.TableOperationEnum _tableOperationEnum, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // Delegates to VymazRadky with Vsechny inside this same transaction.
        Trans_Commit_VymazVsechnyRadky(_tableOperationEnum);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23900522, 23920002, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion

    #region UpdateRadku
    /// <summary>
    /// Update řádku v tabulce
    /// </summary>
    /// <param name="_table"></param>
    /// <param name="_ID"></param>
    /// <param name="_typOznaceni"></param>
    /// <param name="_mErr"></param>
    [GTransactionException(23900487, 23100152, typeof(GException))]
    void IGSsltprxWork.UpdateRadku(IWflInterface.TableOperationEnum _table, GString _ID, TypOznaceniRadkuSeznamu _typOznaceni, GString _mErr)
    {
      // Forwards with true, so the single-row update is committed on its own.
      UpdateRadku(_table, _ID, _typOznaceni, _mErr, true);
    }
    #endregion

    #region UpdateRadku
    /// <summary>
    /// Update řádku v tabulce
    /// </summary>
    /// <param name="_table"></param>
    /// <param name="_ID"></param>
    /// <param name="_typOznaceni"></param>
    /// <param name="_mErr"></param>
    [GTransactionException(23900487, 23100152, typeof(GException))]
    public void UpdateRadku(IWflInterface.TableOperationEnum _table, GString _ID, TypOznaceniRadkuSeznamu _typOznaceni, GString _mErr, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // The row is located by the table's ID column, not by ixp, lic and por_cislo.
        Trans_Commit_UpdateRadku(_table, _ID, _typOznaceni, _mErr);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23900487, 23100152, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion

    #region MakeWfltprm
    [GTransactionException(23100206, 23920023, typeof(GException))]
    public void MakeWfltprm(GString aTypOperace, GInt32 aLogPorCislo, GInt16 aParGr, GString aParName, GString aParValue, GInt32 aPorCislo, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // With newTransaction false, as the lock methods use it, the stored procedure runs inside
        // the caller's transaction.
        Trans_Commit_MakeWfltprm(aTypOperace, aLogPorCislo, aParGr, aParName, aParValue, aPorCislo);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (System.Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23100206, 23920023, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion

    #region DELETEWfltprm //mazani ze soubuhem
    [GTransactionException(23100214, 23920023, typeof(GException))]
    public void DELETEWfltprm(GInt32 aLogPorCislo, GInt16 aParGr, GString aParName, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // Removes the parameter only under the given log number, which falls back to the session's
        // when null.
        Trans_Commit_DELETEWfltprm(aLogPorCislo, aParGr, aParName);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (System.Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23100214, 23920023, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion

    #region DELETEWfltprm //mazani ze soubuhem - vhodne jedine na sdilene dokumenty 
    [GTransactionException(23100219, 23920023, typeof(GException))]
    public void DELETEWfltprm(GInt16 aParGr, GString aParName, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // Removes the parameter for every log_por_cislo, not only the current session's.
        Trans_Commit_DELETEWfltprm(aParGr, aParName);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (System.Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23100219, 23920023, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion

    #region GetValueWfltprm
    [GTransactionException(23100207, 23920023, typeof(GException))]
    public string GetValueWfltprm(GInt32 aLogPorCislo, GInt16 aParGr, GString aParName, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // Value parts stored under the given log number are joined into one string.
        string returnValue = Trans_Commit_GetValueWfltprm(aLogPorCislo, aParGr, aParName);

        if (newTransaction)
        {
          base.Commit();
        }

        return returnValue;
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (System.Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23100207, 23920023, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }

    [GTransactionException(23100213, 23920023, typeof(GException))]
    public string GetValueWfltprm(GInt16 aParGr, GString aParName, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // Value parts from every log_por_cislo with this group and name are joined into one
        // string.
        string returnValue = Trans_Commit_GetValueWfltprm(aParGr, aParName);

        if (newTransaction)
        {
          base.Commit();
        }

        return returnValue;
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (System.Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23100213, 23920023, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion


    #region ZamkniOdes
    [GTransactionException(23100351, 23100170, typeof(GException))]
    void IGSsltprxWork.ZamkniOdes(GString aTypOdes, GInt32 aLogPorCislo)
    {
      // Forwards with true, so the lock row is committed at once and is visible to other sessions.
      ZamkniOdes(aTypOdes, aLogPorCislo, true);
    }

    [GTransactionException(23100351, 23100170, typeof(GException))]
    public void ZamkniOdes(GString aTypOdes, GInt32 aLogPorCislo, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // Writes the lock row; see Trans_Commit_ZamkniOdes for the key and the stored text.
        Trans_Commit_ZamkniOdes(aTypOdes, aLogPorCislo);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (System.Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23100351, 23100170, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion

    #region OdemkniOdes
    [GTransactionException(23100352, 23100171, typeof(GException))]
    void IGSsltprxWork.OdemkniOdes(GString aTypOdes, GInt32 aLogPorCislo)
    {
      // Forwards with true, so the release is committed at once.
      OdemkniOdes(aTypOdes, aLogPorCislo, true);
    }

    [GTransactionException(23100352, 23100171, typeof(GException))]
    public void OdemkniOdes(GString aTypOdes, GInt32 aLogPorCislo, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // Releases only the lock stored under the given log number.
        Trans_Commit_OdemkniOdes(aTypOdes, aLogPorCislo);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (System.Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23100352, 23100171, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion

    #region OdemkniOdes
    [GTransactionException(23100353, 23100172, typeof(GException))]
    void IGSsltprxWork.OdemkniOdes(GString aTypOdes)
    {
      // Forwards with true, so the release is committed at once.
      OdemkniOdes(aTypOdes, true);
    }

    [GTransactionException(23100353, 23100172, typeof(GException))]
    public void OdemkniOdes(GString aTypOdes, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // Releases the lock under this key for every log_por_cislo.
        Trans_Commit_OdemkniOdes(aTypOdes);

        if (newTransaction)
        {
          base.Commit();
        }
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (System.Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23100353, 23100172, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion

    #region JeZamekOdes
    [GTransactionException(23100354, 23100173, typeof(GException))]
    bool IGSsltprxWork.JeZamekOdes(GString aTypOdes, out string ahlaska)
    { 
      // The out parameter is passed straight through to the worker.
      return JeZamekOdes(aTypOdes, out ahlaska, true);
    }

    [GTransactionException(23100354, 23100173, typeof(GException))]
    public bool JeZamekOdes(GString aTypOdes, out string ahlaska, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          base.ReinitServerContext();
        }

        // ahlaska is assigned by the worker inside the try; if the worker throws, the exception
        // propagates instead of returning a result.
        bool returnValue = Trans_Commit_JeZamekOdes(aTypOdes, out ahlaska);

        if (newTransaction)
        {
          base.Commit();
        }

        return returnValue;
      }
      catch (Telvovio.General.GException)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw;
      }
      catch (System.Exception e)
      {
        if (newTransaction)
        {
          base.Rollback();
        }
        throw new GException(23100354, 23100173, e);
      }
      finally
      {
        if (newTransaction)
        {
          base.CondDbDisconnect();
        }
      }
    }
    #endregion
    #endregion

    #region Privátní metody
    /// <summary>
    /// Přidá do WHERE ixp, lic, por_cislo a LogPorCislo.
    /// </summary>
    private void AddWhereSXSALogPorCislo(DataRow _row, ref GWhereBuilder _whereBuilder)
    {
      // Any failure here, such as a missing column or a por_cislo that GInt32.Parse rejects, is
      // reported as GWflServerException 23900528.
      try
      {
        // The cast to object forces a reference comparison. A missing builder is created here, and
        // ref hands it back to the caller's variable.
        if ((object)_whereBuilder == null)
        {
          _whereBuilder = new GWhereBuilder();
        }

        // Conditions are appended to whatever the builder already holds, starting with the one
        // LogPorCisloWhere supplies.
        _whereBuilder.Add(LogPorCisloWhere());
        _whereBuilder.Add("ixp", OperatorEnum.Equals, new GString(_row["ixp"].ToString()));
        _whereBuilder.Add("lic", OperatorEnum.Equals, new GString(_row["lic"].ToString()));
        // por_cislo is parsed from the cell's string form, while ixp and lic are wrapped as
        // GString.
        _whereBuilder.Add("por_cislo", OperatorEnum.Equals, GInt32.Parse(_row["por_cislo"].ToString()));
      }
      catch (Exception e)
      {
        throw new GWflServerException(23900528, 23920002, e);
      }
    }

    /// <summary>
    /// Přidá do WHERE ixp, lic, por_cislo a LogPorCislo.
    /// </summary>
    private void AddWhereSXSALogPorCislo(IWflInterface.GZasilkyWorkListDto _item, ref GWhereBuilder _whereBuilder)
    {
      try
      {
        // This check throws inside the try. Callers therefore see GWflServerException 23900167,
        // with the GArgumentNullException as its inner exception.
        if (_item.sxs.IsNullOrEmpty)
        {
          throw new GArgumentNullException(23900524, "SXS");
        }

        // GSxs splits the sxs value into the Ixp, Lic and PorCislo parts used in the conditions
        // below.
        GSxs sxs = new GSxs(_item.sxs);

        if ((object)_whereBuilder == null)
        {
          _whereBuilder = new GWhereBuilder();
        }

        _whereBuilder.Add(LogPorCisloWhere());
        _whereBuilder.Add("ixp", OperatorEnum.Equals, sxs.Ixp);
        _whereBuilder.Add("lic", OperatorEnum.Equals, sxs.Lic);
        _whereBuilder.Add("por_cislo", OperatorEnum.Equals, sxs.PorCislo);
      }
      catch (Exception e)
      {
        throw new GWflServerException(23900167, 23920002, e);
      }
    }

    /// <summary>
    /// Vraci Where pro zasilku
    /// </summary>
    /// <param name="_row"></param>
    /// <returns></returns>
    private GWhereBuilder AddWhereSXSALogPorCislo(IWflInterface.GZasilkyWorkListDto _row)
    {
      // Starts from a fresh builder, so the WHERE holds only the session condition and this item's
      // key.
      GWhereBuilder where = new GWhereBuilder();
      AddWhereSXSALogPorCislo(_row, ref where);

      return where;
    }
    private GWhereBuilder AddWhereSXSALogPorCislo(DataRow _row)
    {
      // Same as the DTO form, but the key is read from the row's ixp, lic and por_cislo columns.
      GWhereBuilder where = new GWhereBuilder();
      AddWhereSXSALogPorCislo(_row, ref where);

      return where;
    }
    #endregion
    #region Trans_Commit
    [GTransactionException(23900166, 23920023, typeof(GException))]
    private void Trans_Commit_UpdateVyberRadku(IWflInterface.TableOperationEnum _tableOperatonEnum, DataTable _table, bool _ulozitTrideni)
    {
      // A null table and an undetermined table kind are both rejected before anything is written.
      if (_table == null)
      {
        throw new GArgumentNullException(23900163);
      }
      if (_tableOperatonEnum == TableOperationEnum.neurceno)
      {
        throw new GArgumentNullException(23900508);
      }

      // The column name comes from the shared helper, so this update and UpdateRadku write the
      // same marking column.
      string _columnNameOznaceni = IGWflCommon.GetColumnNamePriznakuOznaceni();

      // Called with Vybrano and Neurceno inside the current transaction before any row is written.
      // Its changes therefore precede the per-row updates and roll back with them.
      ZmenaVyberRadku(_tableOperatonEnum, TypOznaceniRadkuSeznamu.Vybrano, TypOznaceniRadkuSeznamu.Neurceno, false);

      // One UPDATE is issued per DataTable row. An empty table leaves only the effect of the call
      // above.
      foreach (DataRow row in _table.Rows)
      {
        GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();

        // The marking value is parsed from its string form. If parsing fails, the exception
        // propagates; an owning wrapper then rolls back rows already updated.
        GInt16 oznaceni = GInt16.Parse(row[_columnNameOznaceni].ToString());

        insertUpdateBuilder.Add(_columnNameOznaceni, oznaceni);

        if (_ulozitTrideni)
        {
          // TryParse leaves trideni at 0 when the k_v cell is empty or not a number. For example,
          // cells "3", "" and "x" store 3, 0 and 0.
          int trideni = 0;
          Int32.TryParse(row[m_sSloupecTrideni].ToString(), out trideni);
          insertUpdateBuilder.Add(m_sSloupecTrideni, GInt16.Parse(trideni));
        }

        // Each row is matched on the session condition plus ixp, lic and por_cislo read from that
        // same row, so the table must carry those columns.
        GWhereBuilder where = AddWhereSXSALogPorCislo(row);

        // The table name is the enum member's name, so each TableOperationEnum value used must
        // match a table in the vas schema.
        base.Database.SQL.Execute("UPDATE vas." + _tableOperatonEnum.ToString() + " SET " + insertUpdateBuilder.UpdateSet + " WHERE " + where.Where, insertUpdateBuilder.InParams);
      }
    }
    #endregion

    #region Trans_Commit
    [GTransactionException(23900526, 23920023, typeof(GException))]
    private void Trans_Commit_UpdateVyberRadku(IWflInterface.TableOperationEnum _tableOperatonEnum, GZasilkyWorkListDto[] _data, bool _ulozitTrideni)
    {
      // A null array and an undetermined table kind are both rejected before the reset below runs.
      if (_data == null)
      {
        throw new GArgumentNullException(23900525);
      }
      if (_tableOperatonEnum == TableOperationEnum.neurceno)
      {
        throw new GArgumentNullException(23900527);
      }

      // Runs before the loop in the same transaction, exactly as in the DataTable variant.
      ZmenaVyberRadku(_tableOperatonEnum, TypOznaceniRadkuSeznamu.Vybrano, TypOznaceniRadkuSeznamu.Neurceno, false);

      string _columnNameOznaceni = IGWflCommon.GetColumnNamePriznakuOznaceni();
      // trideni starts at 1 and carries across items. An item with poradi restarts the count at
      // that value, and items without one continue from the previous value. For example, poradi
      // null, 5, null, null yields k_v 1, 5, 6, 7.
      int trideni = 1;
      foreach (GZasilkyWorkListDto row in _data)
      {
        GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();

        // The DTO's oznaceni is converted through int and written to the marking column as a
        // GInt16.
        GInt16 oznaceni = GInt16.Parse((int)row.oznaceni);

        insertUpdateBuilder.Add(_columnNameOznaceni, oznaceni);

        if (_ulozitTrideni)
        {
          if (!row.poradi.IsNull)
          {
            trideni = (int)row.poradi;
          }

          insertUpdateBuilder.Add(m_sSloupecTrideni, GInt16.Parse(trideni));
          // Incremented only when sorting is saved; with _ulozitTrideni false, k_v is not written
          // at all.
          trideni++;
        }

        GWhereBuilder where = AddWhereSXSALogPorCislo(row);

        base.Database.SQL.Execute("UPDATE vas." + _tableOperatonEnum.ToString() + " SET " + insertUpdateBuilder.UpdateSet + " WHERE " + where.Where, insertUpdateBuilder.InParams);
      }
    }
    #endregion
    #region Trans_Commit
    [GTransactionException(23900558, 23920002, typeof(GException))]
    private void Trans_Commit_SetVyberATrideniZasilek(IWflInterface.TableOperationEnum _TableOperationEnum, GString[] _selected)
    {
      // Sort positions are 1-based and follow the order of _selected; three items get k_v 1, 2 and
      // 3.
      int poradi = 1;

      if (_selected == null)
      {
        throw new GArgumentNullException(23900561, "_selected");
      }

      // Every session row with m_vyber 1 is reset to 0 first, so afterwards only the listed items
      // remain selected.
      ZrusitOznaceniVybranych(_TableOperationEnum);

      foreach (GString item in _selected)
      {
        // GSxs splits each entry into the Ixp, Lic and PorCislo parts that form the row key.
        GSxs sxs = new GSxs(item);

        // m_vyber is set to 1, trid_vyp is skipped by passing null, and k_v gets the running
        // position. Passing false keeps the update in this transaction. An item whose row is
        // missing throws; an owning wrapper then also undoes the earlier clearing.
        NastavVyberATrideniZasilky(_TableOperationEnum, sxs.Ixp, sxs.Lic, sxs.PorCislo, new GInt16(1), null, new GInt16(poradi), false);

        poradi++;
      }
    }
    #endregion

    #region Trans_Commit
    [GTransactionException(23900560, 23920002, typeof(GException))]
    private void Trans_Commit_SetVyber(IWflInterface.TableOperationEnum _TableOperationEnum, GString[] _selected)
    {
      int poradi = 1;

      // The clearing below runs only after the array is known to be present.
      if (_selected == null)
      {
        throw new GArgumentNullException(23900559, "_selected");
      }

      ZrusitOznaceniVybranych(_TableOperationEnum);

      foreach (GString item in _selected)
      {
        GSxs sxs = new GSxs(item);

        // k_v and trid_vyp are passed as null, so only m_vyber is written and existing sort values
        // stay.
        NastavVyberATrideniZasilky(_TableOperationEnum, sxs.Ixp, sxs.Lic, sxs.PorCislo, new GInt16(1), null, null, false);

        poradi++;
      }
    }
    #endregion
    #region Trans_Commit
    [GTransactionException(23900555, 23920002, typeof(GException))]
    private void Trans_Commit_NastavVyberATrideniZasilky(IWflInterface.TableOperationEnum table, GString ixp, GString lic, GInt32 poradi, GInt16 mVyber, GInt32 tridVyp, GInt16 kV)
    {
      // ixp, lic and poradi together identify the row and must all be present. poradi is matched
      // against por_cislo.
      if (ixp == null || ixp.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23401534, "ixp");
      }
      if (lic == null || lic.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23401535, "lic");
      }
      if (poradi == null || poradi.IsNull)
      {
        throw new GArgumentNullException(23401108, "poradi");
      }
      // At least one column to write is required; with all three null the SET list would be empty.
      if (kV == null && mVyber == null && tridVyp == null)
      {
        throw new GArgumentNullException(23401109, "kV a mVyber");
      }

      // Checks that a row with the full key exists before updating. A missing row raises
      // GWflServerException 23401107 instead of running an UPDATE that matches nothing.
      if (!base.Database.SQL.SelectImmediate("SELECT ixp FROM vas." + table.ToString() +
                                              @" WHERE log_por_cislo = ? AND ixp = ? AND lic = ? AND por_cislo = ?", new IGDbType[] { SessionInfo.LogPorCislo, ixp, lic, poradi }, new IGDbType[] { ixp }))
      {
        throw new GWflServerException(23401107, 23421107);
      }

      // The parameter order must mirror the placeholder order in the SQL below. Given values come
      // first in the order m_vyber, trid_vyp, k_v, followed by the four WHERE values.
      ArrayList parametryUpdatu = new ArrayList();

      if (mVyber != null)
      {
        parametryUpdatu.Add(mVyber);
      }
      if (tridVyp != null)
      {
        parametryUpdatu.Add(tridVyp);
      }
      if (kV != null)
      {
        parametryUpdatu.Add(kV);
      }

      parametryUpdatu.Add(SessionInfo.LogPorCislo);
      parametryUpdatu.Add(ixp);
      parametryUpdatu.Add(lic);
      parametryUpdatu.Add(poradi);

      // Commas are placed only between fragments that are present. For example, mVyber 1, tridVyp
      // null and kV 3 give " m_vyber = ? , k_v = ? ". The matching parameters are 1, 3, then
      // log_por_cislo, ixp, lic and poradi.
      base.Database.SQL.Execute("UPDATE  vas." + table.ToString() +
                                "  SET " + (mVyber != null ? " m_vyber = ? " : "") +
                                ((mVyber != null) && (kV != null ||
                                                             tridVyp != null) ? "," : "") +
                                (tridVyp != null ? " trid_vyp = ? " : "") +
                                ((tridVyp != null) && (kV != null) ? "," : "") +
                                (kV != null ? " k_v = ? " : "") +
      " WHERE  log_por_cislo = ? AND  ixp = ? AND  lic = ? AND  por_cislo = ?",
                                (IGDbType[])parametryUpdatu.ToArray(typeof(IGDbType)));
    }
    #endregion

    #region ZrusitOznaceniVybranych
    /// <summary>
    /// Zrusi oznaceni vsech vybranych radku
    /// </summary>
    /// <param name="_tableOperationEnum"></param>
    protected void ZrusitOznaceniVybranych(IWflInterface.TableOperationEnum _tableOperationEnum)
    {
      // Resets m_vyber from 1 to 0 for the session without opening a transaction, so the change
      // commits or rolls back with the caller.
      ZmenVyberRadku(_tableOperationEnum, new GInt16(1), new GInt16(0), false);
    }
    #endregion

    #region Trans_Commit
    [GTransactionException(23900556, 23920002, typeof(GException))]
    private void Trans_Commit_ZmenVyberRadku(IWflInterface.TableOperationEnum table, GInt16 puvodniMVyber, GInt16 novyMVyber)
    {
      // For an undetermined table nothing happens and no error is raised.
      if (table != TableOperationEnum.neurceno)
      {
        // The count returns early when no session row carries the old value, so no UPDATE is
        // issued. For example, with nothing selected, ZrusitOznaceniVybranych performs no write.
        if ((base.Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas." + table.ToString() + " WHERE  m_vyber = ? AND log_por_cislo = ?", new IGDbType[] { puvodniMVyber, SessionInfo.LogPorCislo })) == 0)
        {
          return;
        }

        // Parameter order follows the placeholders: the new value for SET, then the old value and
        // the session log number for WHERE.
        base.Database.SQL.Execute("UPDATE vas." + table.ToString() + " SET m_vyber = ?  WHERE m_vyber = ? AND log_por_cislo = ?", new IGDbType[] { novyMVyber, puvodniMVyber, SessionInfo.LogPorCislo });
      }
    }
    #endregion
    #region Trans_Commit
    [GTransactionException(23900175, 23920023, typeof(GException))]
    private IWflInterface.SeznamIdZasilekDataSet.SeznamIdZasilekDataTable Trans_Commit_GetSeznamVybranechZasilek(IWflInterface.TableOperationEnum _tableOperatonEnum)
    {
      // An undetermined table kind is rejected, because its name would otherwise become the table
      // name in the query.
      if (_tableOperatonEnum == TableOperationEnum.neurceno)
      {
        throw new GArgumentNullException(23900509);
      }

      IWflInterface.SeznamIdZasilekDataSet seznamIdZasilekDataSet = new IWflInterface.SeznamIdZasilekDataSet();

      // Only rows with m_vyber 1 under the session's log_por_cislo are returned. The query has no
      // ORDER BY, so the order of the returned rows is not fixed; trid_vyp and k_v come back for
      // callers that sort.
      base.Database.SQL.FillDataTable(seznamIdZasilekDataSet.SeznamIdZasilek, "SELECT ixp,lic,por_cislo,sxs,trid_vyp,k_v FROM vas." + _tableOperatonEnum.ToString() + " WHERE m_vyber = 1 AND log_por_cislo = ? ", SessionInfo.LogPorCislo);

      return seznamIdZasilekDataSet.SeznamIdZasilek;
    }
    #endregion

    #region Trans_Commit
    /// <summary>
    /// Smaze zaznamy z tabulky podle zadaneho typu
    /// </summary>
    /// <param name="_table"></param>
    /// <param name="_typOznaceni">Pokud prázdné, smaže se vše (ODELETEALL)</param>
    [GTransactionException(23900292, 23920002, typeof(GException))]
    private void Trans_Commit_VymazRadky(IWflInterface.TableOperationEnum _table, TypOznaceniRadkuSeznamu _typOznaceni)
    {
      // An undetermined table kind is rejected before any SQL runs.
      if (_table == TableOperationEnum.neurceno)
      {
        throw new GArgumentNullException(23900506);
      }

      // The LogPorCisloWhere condition is always added, so Vsechny drops only the marking filter,
      // not the session filter.
      GWhereBuilder where = new GWhereBuilder();

      where.Add(LogPorCisloWhere());

      // For any other type, the condition that OznaceneWhere builds for that marking type narrows
      // the delete.
      if (_typOznaceni != TypOznaceniRadkuSeznamu.Vsechny)
      {
        where.Add(OznaceneWhere(_typOznaceni));
      }

      // The DELETE has no parameter list; the conditions are passed only through where.Where.
      base.Database.SQL.Execute("DELETE FROM vas." + _table.ToString() + " WHERE " + where.Where);
    }
    #endregion

    #region Trans_Commit
    [GTransactionException(23900522, 23920002, typeof(GException))]
    private void Trans_Commit_VymazVsechnyRadky(IWflInterface.TableOperationEnum _tableOperationEnum)
    {
      // Reuses VymazRadky with Vsechny and false, so it shares this method's transaction.
      VymazRadky(_tableOperationEnum, TypOznaceniRadkuSeznamu.Vsechny, false);
    }
    #endregion




    #region SetVyberRadku
    /// <summary>
    /// This method has no transaction shell. The ID and marking column names are resolved here, and
    /// the six-argument overload receives them with true as its last argument.
    /// </summary>
    public void SetVyberRadku(IWflInterface.TableOperationEnum _tableOperationEnum, GString[] _IDs, TypOznaceniRadkuSeznamu _newTypOznaceni)
    {
      string nazevID = GetNazevID(_tableOperationEnum);
      string columnNameOznaceni = IGWflCommon.GetColumnNamePriznakuOznaceni();

      SetVyberRadku(_IDs, _tableOperationEnum, nazevID, columnNameOznaceni, _newTypOznaceni, true);
    }
    #endregion

    #region SetVyberRadku
    /// <summary>
    /// This method has no transaction shell. The ID column name is resolved here and passed with
    /// the IDs to the four-argument overload.
    /// </summary>
    public void UpdateVyberRadku(IWflInterface.TableOperationEnum _tableOperationEnum, GString[] _IDs)
    {
      string nazevID = GetNazevID(_tableOperationEnum);

      UpdateVyberRadku(_IDs, _tableOperationEnum, nazevID, true);
    }
    #endregion

    #region UpdateRadku
    [GTransactionException(23900487, 23100152, typeof(GException))]
    private void Trans_Commit_UpdateRadku(IWflInterface.TableOperationEnum _table, GString _ID, TypOznaceniRadkuSeznamu _typOznaceni, GString _mErr)
    {
      // The ID is the only row key, so it must be present.
      if (_ID == null || _ID.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23900491);
      }

      // The row is located by the table's ID column from GetNazevID, not by ixp, lic and
      // por_cislo.
      string nazevID = GetNazevID(_table);

      GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
      // The integer value of the enum is stored in the marking column.
      insertUpdateBuilder.Add(IGWflCommon.GetColumnNamePriznakuOznaceni(), new GInt16((int)_typOznaceni));

      // pokud existuje mErr, zapiseme jeho kratsi verzi
      if (!_mErr.IsNull)
      {
        // IsNull is read on _mErr, so callers pass a GString object. One that holds null leaves
        // the error column untouched.
        GString shortenedmErr = _mErr.Trimmed;
        // Trimmed text longer than 254 characters is cut to its first 254. For example, a
        // 300-character message keeps characters 0 through 253.
        if (shortenedmErr.Value.Length > 254)
        {
          shortenedmErr = new GString(shortenedmErr.Value.Substring(0, 254));
        }

        insertUpdateBuilder.Add(IGWflCommon.GetColumnNameErrorText(), shortenedmErr);
      }

      GWhereBuilder where = new GWhereBuilder();
      where.Add(nazevID, OperatorEnum.Equals, _ID);

      // The SET list holds one or two columns, depending on whether an error text was given.
      base.Database.SQL.Execute("UPDATE vas." + _table.ToString() + " SET " + insertUpdateBuilder.UpdateSet + " WHERE " + where.Where, insertUpdateBuilder.InParams);
    }
    #endregion

    #region MakeWfltprm
    [GTransactionException(23100206, 23920023, typeof(GException))]
    public void Trans_Commit_MakeWfltprm(GString aTypOperace, GInt32 aLogPorCislo, GInt16 aParGr, GString aParName, GString aParValue, GInt32 aPorCislo)
    {
      // The operation type is required in every case.
      if (aTypOperace == null || aTypOperace.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23100203);
      }
      // A missing log number falls back to the session's, so callers such as ZamkniOdes may pass
      // null.
      if (aLogPorCislo == null || aLogPorCislo.IsNull)
      {
        aLogPorCislo = SessionInfo.LogPorCislo;
      }
      // Type D skips the checks on name, group, value and position.
      if (aTypOperace != "D")
      {
        if (aParName == null || aParName.IsNullOrEmpty)
        {
          throw new GArgumentNullException(23100204);
        }
        if (aParGr == null)
        {
          throw new GArgumentNullException(23100208);
        }
        // A null or empty value is normalized to an empty GString. Below, an empty value means the
        // stored procedure is not called.
        if (aParValue == null || aParValue.IsNullOrEmpty || aParValue.ToString() == "")
        {
          aParValue = new GString("");
        }
        // The position is required whenever the type is not D.
        if (aPorCislo == null || aPorCislo.IsNull)
        {
          throw new GArgumentNullException(23100205);
        }
      }
      if (aTypOperace == "D" || (aParValue != null && !aParValue.IsNullOrEmpty && aParValue.ToString() != ""))
      {
        gspg_wfl_wfltprm spLocal = new gspg_wfl_wfltprm(base.Database);
        // Arguments are positional: a leading GInt16 0, then operation type, log number, group,
        // name, value and position.
        spLocal.SetInParams(new GInt16(0), aTypOperace, aLogPorCislo, aParGr, aParName, aParValue, aPorCislo);
        spLocal.Execute();

        // A negative v_sql_err means the procedure failed. Its trimmed v_err_code becomes the
        // message of the GNonFatalException.
        if (spLocal.v_sql_err.Value < 0)
        {
          throw new GNonFatalException(spLocal.v_err_code.ToString().Trim());
        }
      }
    }
    #endregion

    #region DELETEWfltprm
    [GTransactionException(23100214, 23920023, typeof(GException))]
    public void Trans_Commit_DELETEWfltprm(GInt32 aLogPorCislo, GInt16 aParGr, GString aParName)
    {
      // A missing log number falls back to the session's.
      if (aLogPorCislo == null || aLogPorCislo.IsNull)
      {
        aLogPorCislo = SessionInfo.LogPorCislo;
      }
      if (aParName == null || aParName.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23100215);
      }
      if (aParGr == null)
      {
        throw new GArgumentNullException(23100216);
      }
      // Deletes every wfltprm row for that log number, group and name, whatever its por_cislo, so
      // a value stored in several parts is removed at once.
      GWhereBuilder where = new GWhereBuilder();
      where.Add("log_por_cislo", OperatorEnum.Equals, aLogPorCislo);
      where.Add("par_gr", OperatorEnum.Equals, aParGr);
      where.Add("par_name", OperatorEnum.Equals, aParName);
      base.Database.SQL.Execute("DELETE FROM vas.wfltprm WHERE " + where.Where);
    }
    #endregion
    #region DELETEWfltprm
    [GTransactionException(23100219, 23920023, typeof(GException))]
    public void Trans_Commit_DELETEWfltprm(GInt16 aParGr, GString aParName)
    {
      if (aParName == null || aParName.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23100220);
      }
      if (aParGr == null)
      {
        throw new GArgumentNullException(23100221);
      }
      // Without log_por_cislo in the filter, this removes the entry for all sessions.
      GWhereBuilder where = new GWhereBuilder();
      where.Add("par_gr", OperatorEnum.Equals, aParGr);
      where.Add("par_name", OperatorEnum.Equals, aParName);
      base.Database.SQL.Execute("DELETE FROM vas.wfltprm WHERE " + where.Where);
    }
    #endregion
    #region GetValueWfltprm
    [GTransactionException(23100207, 23920023, typeof(GException))]
    public string Trans_Commit_GetValueWfltprm(GInt32 aLogPorCislo, GInt16 aParGr, GString aParName)
    {
      // Starts empty, so with no matching rows the method returns an empty string.
      string ret = String.Empty;
      // A missing log number falls back to the session's.
      if (aLogPorCislo == null || aLogPorCislo.IsNull)
      {
        aLogPorCislo = SessionInfo.LogPorCislo;
      }
      if (aParName == null || aParName.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23100217);
      }
      if (aParGr == null)
      {
        throw new GArgumentNullException(23100218);
      }
      DataTable dt = new DataTable();
      // Parts are read in por_cislo order, so a value stored across several rows is reassembled in
      // sequence.
      base.FillDataTable(dt,"SELECT par_value FROM vas.wfltprm wfltprm WHERE wfltprm.log_por_cislo = ? AND wfltprm.par_gr=? AND wfltprm.par_name = ? ORDER BY wfltprm.por_cislo", aLogPorCislo, aParGr, aParName);
      foreach (System.Data.DataRow row in dt.Rows)
      {
        // Each part is trimmed before it is appended, so spaces at part boundaries are lost. For
        // example, parts "ab " and " cd" give "abcd".
        ret += row["par_value"].ToString().Trim();
      }
      if (ret != null && ret != "" && ret != String.Empty)
      {
        // If the joined value starts with a backslash followed by the letter n, those two
        // characters are removed once; later occurrences stay.
        if (ret.StartsWith("\\n", StringComparison.Ordinal))
        {
          ret = ret.ToString().Substring(2);
        }
      }

      return ret;
    }
    #endregion
    #region GetValueWfltprm
    [GTransactionException(23100213, 23920023, typeof(GException))]
    public string Trans_Commit_GetValueWfltprm(GInt16 aParGr, GString aParName)
    {
      string ret = String.Empty;
      if (aParName == null || aParName.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23100209);
      }
      if (aParGr == null)
      {
        throw new GArgumentNullException(23100210);
      }
      DataTable dt = new DataTable();
      // Same assembly as the three-argument overload, but rows from every log_por_cislo with this
      // group and name are joined together.
      base.FillDataTable(dt, "SELECT par_value FROM vas.wfltprm wfltprm WHERE wfltprm.par_gr=? AND wfltprm.par_name = ? ORDER BY wfltprm.por_cislo", aParGr, aParName);
      foreach (DataRow row in dt.Rows)
      {
        ret += row["par_value"].ToString().Trim();
      }
      if (ret != null && ret != "" && ret != String.Empty)
      {
        if (ret.StartsWith("\\n", StringComparison.Ordinal))
        {
          ret = ret.ToString().Substring(2);
        }
      }
      return ret;
    }
    #endregion
    #region ZamkniOdes
    [GTransactionException(23100351, 23100170, typeof(GException))]
    public void Trans_Commit_ZamkniOdes(GString aTypOdes, GInt32 aLogPorCislo)
    {
      // The operation type I, group 40 and position 1 are fixed, so each lock is one wfltprm row
      // per key.
      GString aParGrResources = new GString("I");
      GString resources = new GString();
      GString value = new GString();
      GInt16 aParGr = new GInt16(40);// PARGR_WFL_USERU
      GInt32 poradi = new GInt32(1);

      // The lock key is aTypOdes alone, or aTypOdes, a hyphen and Configuration.IxsTre when IxsTre
      // is set; aTypOdes X with IxsTre 7 gives X-7. All four lock methods build the key the same
      // way and must stay in step.
      if (Configuration.IxsTre == null || Configuration.IxsTre == "")
      {
        resources = aTypOdes;
      }
      else
      {
        resources = aTypOdes + (GString)"-" + (GString)Configuration.IxsTre;
      }
      // The value is a readable message with the operation, the server date and time,
      // SessionInfo.NazevRf and ApplicationInfo.Faze. JeZamekOdes returns this text as ahlaska.
      value = (GString)((string)((GString)"Probíhá operace - " + aTypOdes + (GString)" - začátek operace - ") +
                          base.GetServerDateTime().ToString() +
                          " - zahájil - ") + SessionInfo.NazevRf +
                          (GString)" - modul - " + ApplicationInfo.Faze;

      // The value always contains text, so MakeWfltprm reaches the stored procedure. A null
      // aLogPorCislo becomes the session's log number there.
      MakeWfltprm(aParGrResources, aLogPorCislo, aParGr, resources, value, poradi, false);
    }
    #endregion
    #region OdemkniOdes
    [GTransactionException(23100352, 23100171, typeof(GException))]
    public void Trans_Commit_OdemkniOdes(GString aTypOdes, GInt32 aLogPorCislo)
    {
      GString resources = new GString();
      GInt16 aParGr = new GInt16(40);// PARGR_WFL_USERU

      // The key is built exactly as in Trans_Commit_ZamkniOdes, so the delete finds the lock row.
      if (Configuration.IxsTre == null || Configuration.IxsTre == "")
      {
        resources = aTypOdes;
      }
      else
      {
        resources = aTypOdes + (GString)"-" + (GString)Configuration.IxsTre;
      }

      // Deletes only the lock held under the given log number, or under the session's when it is
      // null.
      DELETEWfltprm(aLogPorCislo, aParGr, resources, false);
    }
    #endregion
    #region OdemkniOdes
    [GTransactionException(23100353, 23100172, typeof(GException))]
    public void Trans_Commit_OdemkniOdes(GString aTypOdes)
    {
      GString resources = new GString();
      GInt16 aParGr = new GInt16(40);// PARGR_WFL_USERU

      // The key is built exactly as in Trans_Commit_ZamkniOdes.
      if (Configuration.IxsTre == null || Configuration.IxsTre == "")
      {
        resources = aTypOdes;
      }
      else
      {
        resources = aTypOdes + (GString)"-" + (GString)Configuration.IxsTre;
      }

      // Deletes the lock under this key for every log_por_cislo, including locks of other
      // sessions.
      DELETEWfltprm(aParGr, resources, false);
    }
    #endregion
    #region JeZamekOdes
    [GTransactionException(23100354, 23100173, typeof(GException))]
    public bool Trans_Commit_JeZamekOdes(GString aTypOdes, out string ahlaska)
    {
      bool ret = false;
      GString resources = new GString();
      GInt16 aParGr = new GInt16(40);// PARGR_WFL_USERU

      // The key is built exactly as in Trans_Commit_ZamkniOdes, so the lookup hits the lock row.
      if (Configuration.IxsTre == null || Configuration.IxsTre == "")
      {
        resources = aTypOdes;
      }
      else
      {
        resources = aTypOdes + (GString)"-" + (GString)Configuration.IxsTre;
      }

      // Looks the key up across all log_por_cislo values, so a lock set by any session counts.
      ahlaska = GetValueWfltprm(aParGr, resources, false);

      // A lock exists exactly when the stored text is non-empty. In that case ahlaska carries the
      // text; otherwise it is an empty string.
      if (ahlaska == null || ahlaska == "")
      {
        ret = false;
      }
      else
      {
        ret = true;
      }
      return ret;
    }
    #endregion
  }
}
