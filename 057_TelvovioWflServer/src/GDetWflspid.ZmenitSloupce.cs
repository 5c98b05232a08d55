using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Údaje písemnosti, které 066 (rozbor SIP balíčku) nastavuje po založení písemnosti, jako ostatní Zmenit* (vas.wflspid).
	/// </summary>
	public partial class GDetWflspid
	{
		/// <summary>Změní čárový kód písemnosti (wflspid.barcode) v nové transakci.</summary>
		public void ZmenitBarcode(GString ixp, GString barcode)
		{
			ZmenitBarcode(ixp, barcode, true);
		}

		/// <summary>Změní čárový kód písemnosti (wflspid.barcode).</summary>
		public void ZmenitBarcode(GString ixp, GString barcode, bool newTransaction)
		{
			ZmenitSloupceWflspid(ixp, newTransaction, 29502995, new GInsertUpdateBuilder().Add("barcode", barcode ?? GString.Null));
		}

		/// <summary>Změní datum podání (vytvoření) písemnosti (wflspid.dat_pod) v nové transakci.</summary>
		public void ZmenitDatPod(GString ixp, DateTime datPod)
		{
			ZmenitSloupceWflspid(ixp, true, 29502996, new GInsertUpdateBuilder().Add("dat_pod", new GDateTime(datPod)));
		}

		/// <summary>Změní skartační údaje písemnosti (znak, lhůta, rok spouštěcí události skartace) v nové transakci.</summary>
		public void ZmenitDataSkartace(GString ixp, GString skarZnak, GInt16 skarLhuta, GInt16 rokSkartace)
		{
			ZmenitSloupceWflspid(ixp, true, 29502997, new GInsertUpdateBuilder().Add("skar_znak", skarZnak ?? GString.Null)
				.Add("skar_lhuta", skarLhuta ?? GInt16.Null).Add("rok_skartace", rokSkartace ?? GInt16.Null));
		}

		/// <summary>Změní aktuální značku (číslo jednací) písemnosti; prázdná značka se nezapíše, když <paramref name="jenNeprazdna"/>.</summary>
		public void ZmenitAktZnacka(GString ixp, GString aktZnacka, bool jenNeprazdna, bool newTransaction)
		{
			if (jenNeprazdna && (aktZnacka == null || aktZnacka.IsNullOrEmpty))
				return;
			ZmenitSloupceWflspid(ixp, newTransaction, 29502998, new GInsertUpdateBuilder().Add("akt_znacka", aktZnacka ?? GString.Null));
		}

		/// <summary>Změní datum rozhodné pro skartaci (wflspid.dat_mpd).</summary>
		public void ZmenitDatMpd(GString ixp, GDateTime datMpd, bool newTransaction)
		{
			ZmenitSloupceWflspid(ixp, newTransaction, 29502999, new GInsertUpdateBuilder().Add("dat_mpd", datMpd ?? GDateTime.Null));
		}

		private void ZmenitSloupceWflspid(GString ixp, bool newTransaction, int errNum, GInsertUpdateBuilder qb)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(errNum, "ixp");
			try
			{
				if (newTransaction)
					ReinitServerContext();

				qb.Add("dat_zmena", new GDateTimeCurrent());
				GWhereBuilder where = new GWhereBuilder();
				where.Add("ixp", OperatorEnum.Equals, ixp);
				qb.RunUpdateWhere(Database, "vas.wflspid", where);

				if (newTransaction)
					Database.Commit();
			}
			catch (Exception exc)
			{
				if (newTransaction)
					Database.Rollback();
				if (exc is GException)
					throw;
				throw new GWflServerException(errNum, 29550102, exc, ixp);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
	}
}
