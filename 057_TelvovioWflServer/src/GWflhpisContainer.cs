/*
 * Collects history items in memory and later passes each one, in the order it was added, to a
 * single GWflhpis instance through PridejZmenuDoHistorie. Items go in through AddHistItem, and
 * ClearHistList empties the list. Writing does not empty the list, so a second write hands over
 * the same items again.
 */
using System.Collections.Generic;
using Telvovio.Wfl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
  public class GWflhpisContainer : IGObject
  {
    #region Státní objekty

    /// <summary>
    /// Získání seznamu položek historie ke zpracování
    /// </summary>
    public List<GWflhpisItem> HistItemList
    {
      get 
      {
        return m_HistItemList;
      }
    }
    #endregion

    #region Private objekty

    /// <summary>
    /// List položek historie
    /// </summary>
    List<GWflhpisItem> m_HistItemList = new List<GWflhpisItem>();
    #endregion

    #region Обработка операций
    public void AddHistItem(GWflhpisItem newItem)
    {
      m_HistItemList.Add(newItem);
    }

    public void ClearHistList(GWflhpisItem newItem)
    {
      m_HistItemList.Clear();
    }

    public void WriteHistToDB()
    {
      WriteHistToDB(true);
    }

    /// <summary>
    /// Provést zápis historie
    /// </summary>
    public void WriteHistToDB(bool newTransaction)
    {
      GWflhpis hpis = new GWflhpis();
      // The newTransaction flag is forwarded unchanged for every item. An empty list makes no
      // calls at all.
      foreach (GWflhpisItem item in m_HistItemList)
      {
        hpis.PridejZmenuDoHistorie(item.Ixp, item.Zmena, item.ZmenaKtg, item.Poznamka, newTransaction);
      }
    }
    #endregion
  }
}
