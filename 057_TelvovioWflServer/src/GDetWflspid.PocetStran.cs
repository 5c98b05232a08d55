using System;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
	public partial class GDetWflspid
	{
		/// <summary>
		/// Zapíše počet stran dokumentu do tabulky, která ho podle verze databáze drží (GWflEle.ZapsatPocetStran:
		/// wflspid, na starších verzích sslspid a u přijatých dokumentů i wflspio).
		/// </summary>
		/// <param name="ixp">Identifikátor dokumentu.</param>
		/// <param name="pocetStran">Počet stran.</param>
		/// <param name="tabulka">wflspid, sslspid nebo wflspio.</param>
		/// <param name="newTransaction">Zda se má zápis provést v nové transakci.</param>
		public void NastavPocetStran(GString ixp, GInt16 pocetStran, string tabulka, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(21900599);
			if (tabulka != "wflspid" && tabulka != "sslspid" && tabulka != "wflspio")
				throw new ArgumentException("tabulka");

			if (newTransaction)
				ReinitServerContext();
			try
			{
				Database.SQL.Execute("UPDATE vas." + tabulka + " SET poc_stran = ? WHERE ixp = ?", new IGDbType[] { new GInt32((int)pocetStran.BaseValue), ixp });
				if (newTransaction)
					Database.Commit();
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
	}
}
