/*
 * Inserts a new row into vas.ginsesu or updates an existing one, then returns its key. One builder
 * collects the column values for both paths, and only the insert adds ixs_esu. With newTransaction
 * set, the method owns its database work: it reinitialises the server context, commits on success,
 * rolls back on any exception and disconnects in every case. Otherwise all of that is left to the
 * caller.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Esu.Server
{
	/// <summary>
	/// Zápis ekonomického subjektu (vas.ginsesu), jak ho 066 GSpisinb volá pro externí subjekt z metadat SIP balíčku.
	/// </summary>
	public partial class GDetGinsesu
	{
		/// <summary>
		/// Založí subjekt (ixsEsu prázdné: nový klíč z řady vas.ginresu) nebo přepíše jeho údaje a vrátí jeho ixs_esu.
		/// Zapisují se údaje, jejichž sloupec volající jasně plní (licence, text, název a zkratka, typ, verifikace, poznámka,
		/// stát, adresa, spojení, typ organizace, datum změny); ostatní parametry volající předává prázdné a nezapisují se.
		/// </summary>
		public GString WriteGinsesuDetail(GString ixsEsu, GString lic, GString esuTxt, GString idEsu, GString zkratka, GString nazev,
			GInt16 typEsu, GInt16 stupenVer, GString poznamka, GInt16 stat, GString psc, GString obec, GString castObce, GString ulice,
			GString cor, GString cpop, GString adresaKod, GString pobox, GString tel, GString mail, GString fax, GString obJmeno,
			GInt16 typOrg, GInt16 p24, GInt16 p25, GInt16 p26, GInt16 p27, GString p28, GString p29, GString ixsNad,
			GString p31, GString p32, GString p33, GString p34, GString p35, GString p36, GString p37, GString p38,
			GString p39, GString p40, GString p41, GString p42, GString p43, GString p44, GString p45, GString p46,
			GInt16 p47, GDateTime datZmena, GString p49, GString p50, GInt16 p51, GInt16 p52, GInt16 p53, GInt16 p54, GInt16 p55,
			GString p56, GDate datNar, GDecimal bio, GInt32 kodO, GInt32 pco, GInt16 p61, GString p62, GString p63, GInt16 p64,
			GDate datUmrti, GString p66, ref GDateTime datStorno, ref GString mistoDoruceni, bool newTransaction, string p70, string p71)
		{
			// A null reference and an empty GString both mean insert; any other value is taken as
			// an existing key.
			bool novy = ixsEsu == null || ixsEsu.IsNullOrEmpty;
			GString ixs = ixsEsu;
			try
			{
				if (newTransaction)
					ReinitServerContext();
				// The key is generated before the builder so the same value can be both inserted
				// and returned.
				if (novy)
					ixs = GenerateIxx_NoCommit("vas.ginresu");

				GInsertUpdateBuilder qb = new GInsertUpdateBuilder();
				// Null arguments are stored as the typed Null, so on update they clear the column:
				// passing psc as null for an existing subject sets its psc to Null. aktivita is
				// always written as 1, and a null or Null datZmena becomes the current time.
				qb.Add("lic", lic ?? GString.Null).Add("esu_txt", esuTxt ?? GString.Null).Add("zkratka", zkratka ?? GString.Null)
				  .Add("nazev", nazev ?? GString.Null).Add("typ_esu", typEsu ?? GInt16.Null).Add("stupen_ver", stupenVer ?? GInt16.Null)
				  .Add("poznamka", poznamka ?? GString.Null).Add("stat", stat ?? GInt16.Null).Add("psc", psc ?? GString.Null)
				  .Add("obec", obec ?? GString.Null).Add("cast_obce", castObce ?? GString.Null).Add("ulice", ulice ?? GString.Null)
				  .Add("cor", cor ?? GString.Null).Add("cpop", cpop ?? GString.Null).Add("adresa_kod", adresaKod ?? GString.Null)
				  .Add("pobox", pobox ?? GString.Null).Add("tel", tel ?? GString.Null).Add("mail", mail ?? GString.Null)
				  .Add("fax", fax ?? GString.Null).Add("ob_jmeno", obJmeno ?? GString.Null).Add("typ_org", typOrg ?? GInt16.Null)
				  .Add("dat_nar", datNar ?? GDate.Null).Add("bio", bio ?? GDecimal.Null).Add("kod_o", kodO ?? GInt32.Null)
				  .Add("pco", pco ?? GInt32.Null).Add("dat_umrti", datUmrti ?? GDate.Null).Add("aktivita", new GInt16(1))
				  .Add("dat_zmena", datZmena == null || datZmena.IsNull ? new GDateTime(DateTime.Now) : datZmena);
				if (novy)
				{
					// Added only here, so the update never rewrites the key column.
					qb.Add("ixs_esu", ixs);
					Database.SQL.Execute("INSERT INTO vas.ginsesu (" + qb.Insert + ") VALUES (" + qb.Values + ")", qb.InParams);
				}
				else
				{
					GWhereBuilder where = new GWhereBuilder();
					where.Add("ixs_esu", OperatorEnum.Equals, ixs);
					// Zero rows updated means no row has that key; the exception carries the key
					// text and, with newTransaction, leads to the rollback below.
					if (qb.RunUpdateWhere(Database, "vas.ginsesu", where) == 0)
						throw new GException(23300101, ThisAssembly, ixs.ToString());
				}
				if (newTransaction)
					Database.Commit();
				return ixs;
			}
			catch
			{
				if (newTransaction)
					Database.Rollback();
				// throw; rethrows the original exception with its stack trace after the rollback.
				throw;
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
	}
}
