/*
 * Gives client code one entry point for records split into a head row and its item rows. The save,
 * delete, copy, version-lookup and existence calls are passed straight to DBObjekt from the base
 * class. GetHead and GetSeznamRadku instead query two helper objects created lazily from
 * UserProcess. Both queries select by the same ixp and row-number pair.
 */
using System;
using Telvovio.General.ApplicationClient;
using Telvovio.General;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
	public class GDBKontrolniHlaseniDPH : GDBTabAncestor<IGKontrolniHlaseniDPH>
	{
		private GDBEkospde mDbHead;
		private GDBEkodkpl mDbRows;



		public GDBEkospde DbKontrolniHlaseni
		{
			get { return DbHead; }
		}

		/// <summary>
		/// Created on the first read and cached in mDbHead, so later reads reuse one instance.
		/// DbKontrolniHlaseni returns this same object.
		/// </summary>
		public GDBEkospde DbHead
		{
			get
			{
				if (mDbHead == null)
					mDbHead = new GDBEkospde(UserProcess);

				return mDbHead;
			}
		}
		
		/// <summary>
		/// Same lazy pattern as DbHead, cached in mDbRows and used only by GetSeznamRadku here.
		/// </summary>
		public GDBEkodkpl DbRows
		{
			get
			{
				if (mDbRows == null)
					mDbRows = new GDBEkodkpl(UserProcess);

				return mDbRows;
			}
		}



		#region Constructors

		public GDBKontrolniHlaseniDPH(GUserProcess up) : base(up)
		{
		}
		#endregion Constructors



		/// <summary>
		/// A GException is rethrown unchanged. Any other exception is replaced by a
		/// GNonFatalException with two fixed codes, and the original exception is not passed into
		/// it.
		/// </summary>
		public void Save(GEkospdeDataSet.SeznamRow hlavicka, GEkodkplDataSet.SeznamDataTable polozky, bool isNewRecord)
		{
			try
			{
				DBObjekt.Save(hlavicka, polozky, isNewRecord);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception)
			{
				throw new GNonFatalException(30200010, 30250106);
			}
		}



		public void Delete(GString ixp, GInt32 radekPDE)
		{
			DBObjekt.Delete(ixp, radekPDE);
		}



		public void CopyFromSourceRecord(GString ixpSource, GInt32 radekPDESource, GString ixpDest, GInt32 radekPDEDest, GInt16 ktgTypDest,
		                                 GString ixsTypDest, GString ixpDenDest)
		{
			DBObjekt.CopyFromSourceRecord(ixpSource, radekPDESource, ixpDest, radekPDEDest, ktgTypDest, ixsTypDest, ixpDenDest);
		}



		/// <summary>
		/// Same as the overload above, but also hands datumUpd on to DBObjekt.
		/// </summary>
		public void CopyFromSourceRecord(GString ixpSource, GInt32 radekPDESource, GString ixpDest, GInt32 radekPDEDest, GInt16 ktgTypDest,
		                                 GString ixsTypDest, GString ixpDenDest, GDate datumUpd)
		{
			DBObjekt.CopyFromSourceRecord(ixpSource, radekPDESource, ixpDest, radekPDEDest, ktgTypDest, ixsTypDest, ixpDenDest, datumUpd);
		}



		public void CopyFromActiveRecord(GString ixpSource, GInt32 radekPDESource, GString ixpDest, GInt32 radekPDEDest, GInt16 ktgTypDest,
		                                 GString ixsTypDest, GString ixpDenDest, GDate datumUpd)
		{
			DBObjekt.CopyFromActiveRecord(ixpSource, radekPDESource, ixpDest, radekPDEDest, ktgTypDest, ixsTypDest, ixpDenDest, datumUpd);
		}



		/// <summary>
		/// Both filters must match, selecting the item rows of one head by ixp and radek_pde. If
		/// nothing matches, an empty table is returned.
		/// </summary>
		public GEkodkplDataSet.SeznamDataTable GetSeznamRadku(GString ixp, GInt32 radek)
		{
			GFilter<GEkodkplDataSet.ColSeznam>[] filtr = new[]
			{
				new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.ixp, ixp),
				new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.radek_pde, radek)
			};
			return DbRows.DBObjekt.GetSeznam<GEkodkplDataSet.ColSeznam>(null, filtr, false);
		}



		public GEkospdeDataSet.SeznamRow GetHead(GString ixp, GInt32 radek)
		{
			GFilter<GEkospdeDataSet.ColSeznam>[] filtr = new[]
			{
				new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp, ixp),
				new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde, radek)
			};
			GEkospdeDataSet.SeznamDataTable table = DbHead.DBObjekt.GetSeznam<GEkospdeDataSet.ColSeznam>(null, filtr, false);
			// When several rows match, only the first is returned.
			if (table.Count > 0)
				return table[0]; // mám jen jeden záznam

			// When no row matches, the caller still gets a row: a blank one added only to this
			// local table. Nothing in this method writes it anywhere.
			GEkospdeDataSet.SeznamRow newRow = table.NewSeznamRow(); // vrátí se nově naplněný
			table.AddSeznamRow(newRow);
			return newRow;
		}



		public bool IsExistsNewerRecord(GString ixp, GInt32 radekPde)
		{
			return DBObjekt.IsExistsNewerRecord(ixp, radekPde);
		}



		public GEkospdeDataSet.SeznamDataTable Seznam(GString ixpFa, GInt32 radekPdeFa)
		{
			return DBObjekt.Seznam(ixpFa, radekPdeFa);
		}



		/// <summary>
		/// Static, so it builds its own GDBEkospde from the passed process instead of using the
		/// cached DbHead, and can be called without an instance.
		/// </summary>
		public static bool ExistujeKHDPH(GUserProcess userProcess, GString ixp, GInt32 radekPde)
		{
			GDBEkospde dbHead = new GDBEkospde(userProcess);
			return dbHead.Exists(ixp, radekPde);
		}



		public bool IsNavrhExists(GString ixpDok, GInt32 radekPdeDok, GString ixpDokVyn, GInt32 radekPdeVyn)
		{
			return DBObjekt.IsNavrhExists(ixpDok, radekPdeDok, ixpDokVyn, radekPdeVyn);
		}



		/// <summary>
		/// Both results come back through out parameters in one call.
		/// </summary>
		public void FindActiveAndLastVersion(GString ixpFa, GInt32 radekPdeFa, out GEkospdeDataSet.SeznamRow active, out GEkospdeDataSet.SeznamRow last)
		{
			DBObjekt.FindActiveAndLastVersion(ixpFa, radekPdeFa, out active, out last);
		}



		public GEkospdeDataSet.SeznamRow FindActiveVersion(GString ixp, GInt32 radekPde, GEkospdeDataSet.SeznamRow idPripadu)
		{
			return DBObjekt.FindActiveVersion(ixp, radekPde, idPripadu);
		}



		public GEkospdeDataSet.SeznamRow FindActiveOrLastVersion(GString ixp, GInt32 radekPde, GEkospdeDataSet.SeznamRow idPripadu, Boolean onlyActive)
		{
			return DBObjekt.FindActiveOrLastVersion(ixp, radekPde, idPripadu, onlyActive);
		}
	}
}
