/*
 * Application logic over the vas storage tables. It looks up data for a storage location in
 * sslsump and sslsumi, writes and reads a document's placement row in sslsdou keyed by ixp, and
 * lists locations into a typed DataTable. Loans are read from sslszou; both lending and returning
 * go through SpgZapujcka, which runs a stored-procedure wrapper. Each public overload without a
 * bool calls its bool overload with newTransaction true. A bool overload given true calls
 * ReinitServerContext first and CondDbDisconnect in its finally block. Given false, it runs on
 * whatever context the caller already holds and leaves that connection open.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Aplikacni logika pro docasnou spisovnu
	/// </summary>
	public class GWflDocUlo : GAppLogic, IGWflDocUlo
	{
		/// <summary>
		/// Ziska identifikator urceneho resitele dokumentovaneho dokumentu v aktualni transakci
		/// </summary>
		/// <param name="ixsUloziste"></param>
		/// <returns></returns>
		public GString GetIxsFunZodp(GString ixsUloziste)
		{
			// Passing true makes the lookup set up its own server context and release it
			// afterwards, instead of joining a caller's open work.
			return GetIxsFunZodp(ixsUloziste, true);
		}
		/// <summary>
		/// Ziska identifikator urceneho resitele dokumentovaneho dokumentu
		/// </summary>
		/// <param name="ixsUloziste"></param>
		/// <param name="newTransaction"></param>
		/// <returns></returns>
		public GString GetIxsFunZodp(GString ixsUloziste, bool newTransaction)
		{
			// This is the object that SelectImmediate fills with sump.ixs_fun_zodp and that is
			// returned unchanged.
			GString ixsFunZodp = new GString((ushort)12);
			// A null or empty location returns a new empty GString before the try, so no reinit,
			// query or disconnect happens.
			if (ixsUloziste == null || ixsUloziste.IsNullOrEmpty)
			{
				return new GString(string.Empty);
			}
			try
			{
				if (newTransaction)
				{
					// This runs only when the call owns the context; the matching disconnect in
					// finally is guarded by the same flag.
					base.ReinitServerContext();
				}
				// The location is bound as a parameter rather than concatenated into the SQL, and
				// the single output column lands in ixsFunZodp.
				Database.SQL.SelectImmediate("SELECT sump.ixs_fun_zodp FROM vas.sslsump sump " +
					" WHERE sump.umisteni = ?", new IGDbType[] { ixsUloziste }, new IGDbType[] { ixsFunZodp });
				return ixsFunZodp;
			}
			catch (Exception ex)
			{
				// Any failure, including one from the reinit, is wrapped with this method's error
				// and message codes, and the original exception is kept as the inner cause.
				throw new GException((Int32)GErrorCode.IGWflDocUlo_GetIxpZodp1, (Int32)GMessageCode.IGWflDocUlo_GetIxpZodp1, ex);
			}
			finally
			{
				if (newTransaction)
				{
					// Runs on success and on failure, so a self-opened connection is released even
					// when the query throws.
					CondDbDisconnect();
				}
			}
		}

		#region ostatni funkce
		/// <summary>
		/// Vraci, zda je uloziste docasne nebo trvale
		/// </summary>
		/// <param name="ixsUloziste"></param>
		/// <returns></returns>
		public bool IsUlozisteDocasne(GString ixsUloziste)
		{
			return IsUlozisteDocasne(ixsUloziste, true);
		}

		/// <summary>
		/// Vraci, zda je uloziste docasne nebo trvale
		/// </summary>
		/// <param name="ixsUloziste"></param>
		/// <param name="newTransaction"></param>
		/// <returns></returns>
		public bool IsUlozisteDocasne(GString ixsUloziste, bool newTransaction)
		{
			// This receives sump.priz_oper for the comparisons below.
			GInt16 operImpl = new GInt16();
			if (ixsUloziste == null || ixsUloziste.IsNullOrEmpty)
			{
				// A null or empty location counts as not temporary without touching the database.
				return false;
			}
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				// Unlike GetIxsFunZodp, this lookup also filters on aktivita = 100.
				Database.SQL.SelectImmediate("SELECT sump.priz_oper FROM vas.sslsump sump " +
					" WHERE sump.umisteni = ? AND sump.aktivita = 100", new IGDbType[] { ixsUloziste }, new IGDbType[] { operImpl });
				// Maps priz_oper: null or 0 gives false, 1 gives true, and any other value (for
				// example 2) falls through to the final false. So only exactly 1 reports the
				// location as temporary.
				if (operImpl.IsNull || operImpl == 0)
				{
					return false;
				}
				if (operImpl == 1)
				{
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				// Wraps any failure with this method's own codes and keeps the inner exception.
				throw new GException((Int32)GErrorCode.IGWflDocUlo_IsUlDoc1, (Int32)GMessageCode.IGWflDocUlo_IsUlDoc1, ex);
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
		/// Vyplni seznam ulozist v zavislosti na zadaném parametru v aktualni transakci
		/// </summary>
		/// <param name="umisteni"></param>
		/// <returns></returns>
		public GString GetIxsSuDleUmisteni(GString umisteni)
		{
			return GetIxsSuDleUmisteni(umisteni, true);
		}
		/// <summary>
		/// Vyplni seznam ulozist v zavislosti na zadaném parametru
		/// </summary>
		/// <param name="umisteni"></param>
		/// <param name="newTransaction"></param>
		/// <returns>Identifikator S/U </returns>
		public GString GetIxsSuDleUmisteni(GString umisteni, bool newTransaction)
		{
			// Unlike the two lookups above, a missing location here is an error: it throws
			// GArgumentNullException instead of returning an empty result.
			if (umisteni == null || umisteni.IsNullOrEmpty)
			{
				throw new GArgumentNullException("umisteni");
			}
			if (newTransaction)
			{
				base.ReinitServerContext();
			}
			// This twelve-character buffer receives max(ixs_su).
			GString ixsSu = new GString((ushort)12);
			try
			{
                // Protoze starší DB nemá policko priz_ab02 u SU, tak se pouzije pouze kontrola na aktivitu.
				Database.SQL.SelectImmediate("SELECT max(ixs_su) FROM vas.sslsumi WHERE umisteni = ? AND aktivita = 100",
				    new IGDbType[] { umisteni },
				    new IGDbType[] { ixsSu });
				// Because the query takes max(ixs_su), several active sslsumi rows for one
				// location yield only the greatest identifier in the database's ordering. For rows
				// A1 and B2, this returns B2.
				return ixsSu;
			}
			catch (Exception ex)
			{
				// Wraps failures from the query with the GetSuUmisteni codes.
				throw new GException((Int32)GErrorCode.IGWflDocUlo_GetSuUmisteni, (Int32)GMessageCode.IGWflDocUlo_GetSuUmisteni, ex);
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
		/// Vlozi dokument do Operativniho uloziste
		/// </summary>
		/// <param name="ixp"></param>
		/// <param name="umisteni"></param>
		/// <param name="ixsFunZodp"></param>
		/// <param name="umisteniPuv"></param>
		/// <param name="pocListu"></param>
		/// <param name="pocPriloh"></param>
		/// <param name="poznamka"></param>
		public void VlozDokumentuDoOperativnihoUloziste(GString ixp, GString umisteni, GString ixsFunZodp, GString umisteniPuv, GInt32 pocListu, GInt32 pocPriloh, GString poznamka)
		{
			// This and the next two overloads pass newTransaction true, so each call manages its
			// own context and disconnects when done.
			this.VlozDokumentuDoOperativnihoUloziste(ixp, umisteni, ixsFunZodp, umisteniPuv, pocListu, pocPriloh, poznamka, true);
		}
		/// <summary>
		/// Odstrani dokument z operativniho uloziste
		/// </summary>
		/// <param name="ixp"></param>
		public void OdstranDokumentZOperativnihoUloziste(GString ixp)
		{
			this.OdstranDokumentZOperativnihoUloziste(ixp, true);
		}
		/// <summary>
		/// Ziska informace o umisteni dokumentu v operativni spisovne
		/// </summary>
		/// <param name="ixp"></param>
		/// <returns></returns>
		public GWflIxpDocUloInfo GetDocUloInfo(GString ixp)
		{
			return this.GetDocUloInfo(ixp, true);
		}

		/// <summary>
		/// Vlozi dokument do Operativniho uloziste
		/// </summary>
		/// <param name="ixp"></param>
		/// <param name="umisteni"></param>
		/// <param name="ixsFunZodp"></param>
		/// <param name="umisteniPuv"></param>
		/// <param name="pocListu"></param>
		/// <param name="pocPriloh"></param>
		/// <param name="poznamka"></param>
		/// <param name="newTransaction"></param>
		public void VlozDokumentuDoOperativnihoUloziste(GString ixp, GString umisteni, GString ixsFunZodp, GString umisteniPuv, GInt32 pocListu, GInt32 pocPriloh, GString poznamka, bool newTransaction)
		{
              try
              {
                  if (newTransaction)
                  {
                      base.ReinitServerContext();
                  }
                  // Upsert keyed by ixp: a count of zero inserts a new sslsdou row, otherwise the
                  // existing row is overwritten. Both branches set aktivita to 100, so a row that
                  // OdstranDokumentZOperativnihoUloziste marked 900 becomes active again.
                  if (Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.sslsdou sslsdou WHERE sslsdou.ixp = ?", new IGDbType[] { ixp }) == 0)
                  {
                      // dat_zmena is spliced in as the database's Sysdate constant rather than
                      // bound, and zmenu_prov comes from SessionInfo.IxsZmp. The array must follow
                      // the placeholders: eight before Sysdate and one after, nine values in all.
                      Database.SQL.Execute("INSERT INTO vas.sslsdou " +
                          " (ixp, umisteni, ixs_fun_zodp, umisteni_puv, poc_listu, poc_priloh, aktivita, poznamka, dat_zmena, zmenu_prov) " +
                          " VALUES (?, ?, ?, ?, ?, ?, ?, ?, " + Database.DBConst.Sysdate + ", ?) ",
                          new IGDbType[] { ixp, umisteni, ixsFunZodp, umisteniPuv, pocListu, pocPriloh, new GInt16(100), poznamka, SessionInfo.IxsZmp });
                  }
                  else
                  {
                      // In the UPDATE, ixp moves to the end of the array to match the WHERE
                      // placeholder. Reordering the SET list means reordering the array the same
                      // way.
                      Database.SQL.Execute("UPDATE vas.sslsdou SET umisteni = ?, ixs_fun_zodp = ?, umisteni_puv = ?, " +
                          " poc_listu = ?, poc_priloh = ?, aktivita = ?, poznamka = ?, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? WHERE ixp = ?",
                          new IGDbType[] { umisteni, ixsFunZodp, umisteniPuv, pocListu, pocPriloh, new GInt16(100), poznamka, SessionInfo.IxsZmp, ixp });
                  }
                  Database.Commit();
              }
              catch (Exception ex)
              {
                  // Any failure rolls back and is rethrown with the original exception's message
                  // text passed as a message argument, not as an inner exception.
                  Database.Rollback();
                  throw new GException((Int32)GErrorCode.IGWflDocUlo_VlozDokumentuDoOperativnihoUloziste, (Int32)GMessageCode.IGWflDocUlo_VlozDokumentuDoOperativnihoUloziste, new object[] { ex.Message });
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
		/// Odstrani dokument z operativniho uloziste
		/// </summary>
		/// <param name="ixp"></param>
		public void OdstranDokumentZOperativnihoUloziste(GString ixp, bool newTransaction)
		{
              try
              {
                  if (newTransaction)
                  {
                      base.ReinitServerContext();
                  }
                  // Removal keeps the row and only sets aktivita to 900. GetDocUloInfo then
                  // reports IsInDU false, and a later VlozDokumentuDoOperativnihoUloziste call for
                  // the same ixp reactivates the row.
                  Database.SQL.Execute("UPDATE vas.sslsdou SET aktivita = ? WHERE ixp = ?",
                          new IGDbType[] { new GInt16(900), ixp });
                  if (newTransaction)
                  {
                      // Commits only when this call owns the context; with false, committing is
                      // left to the caller.
                      Database.Commit();
                  }
              }
              catch (Exception ex)
              {
                  Database.Rollback();
                  throw new GException((Int32)GErrorCode.IGWflDocUlo_OdstranDokumentZOperativnihoUloziste, (Int32)GMessageCode.IGWflDocUlo_OdstranDokumentZOperativnihoUloziste, new object[] { ex.Message });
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
		/// Ziska informace o umisteni dokumentu v operativni spisovne
		/// </summary>
		/// <param name="ixp"></param>
		/// <returns></returns>
		public GWflIxpDocUloInfo GetDocUloInfo(GString ixp, bool newTransaction)
		{
              GWflIxpDocUloInfo docUloInfo = new GWflIxpDocUloInfo();
              try
              {
                  // umisteni gets a 20-character buffer and ixs_fun_zodp a 12-character one; the
                  // counts and aktivita start at 0.
                  GString umisteni = new GString((ushort)20);
                  GString ixsFunZodp = new GString((ushort)12);
                  GInt16 pocListu = new GInt16(0);
                  GInt16 pocPriloh = new GInt16(0);
                  GInt16 aktivita = new GInt16(0);
                  if (newTransaction)
                  {
                      base.ReinitServerContext();
                  }
                  // The boolean result of SelectImmediate is taken as whether an sslsdou row
                  // exists for ixp.
                  bool isInDu = Database.SQL.SelectImmediate("SELECT sslsdou.umisteni, sslsdou.ixs_fun_zodp, sslsdou.poc_listu, sslsdou.poc_priloh, sslsdou.aktivita " +
                      " FROM vas.sslsdou sslsdou WHERE ixp = ?", new IGDbType[] { ixp },
                      new IGDbType[] { umisteni, ixsFunZodp, pocListu, pocPriloh, aktivita });

                  docUloInfo.IsInDU = isInDu;
                  docUloInfo.IxsUmi = umisteni;
                  docUloInfo.IxsFunZodp = ixsFunZodp;
                  docUloInfo.PocetListu = pocListu;
                  docUloInfo.PocetPriloh = pocPriloh;
                  // A row that exists with aktivita other than 100, such as 900 after removal, is
                  // reported as not in DU. Its location, responsible function and counts are still
                  // copied into the result.
                  if (aktivita != 100)
                  {
                      docUloInfo.IsInDU = false;
                  }
                  return docUloInfo;
              }
              catch (Exception ex)
              {
                  // A failure rolls back and is rethrown with only the original message text.
                  Database.Rollback();
                  throw new GException((Int32)GErrorCode.IGWflDocUlo_GetDocUloInfo, (Int32)GMessageCode.IGWflDocUlo_GetDocUloInfo, new object[] { ex.Message });
              }
              finally
              {
                  if (newTransaction)
                  {
                      CondDbDisconnect();
                  }
              }
          }
		#endregion

		#region GWflDocUlo Members

		/// <summary>
		/// Vyplni seznam docasnych ulozist v aktualni transakci
		/// </summary>
		/// <returns></returns>
		public DsDocasneUloziste.SeznamDocasnychUlozistDataTable SeznamDocasnychUlozist(GString ixsSu)
		{
			// This overload fills the responsible-function filter with the session's own IxsFun.
			// The three-argument overload with a null or empty ixsFunZodp drops that filter.
			return SeznamDocasnychUlozist(SessionInfo.IxsFun, ixsSu, true);
		}
		/// <summary>
		/// Vyplni seznam docasnych ulozist
		/// </summary>
		/// <param name="ixsFunZodp"></param>
		/// <param name="ixsSu"></param>
		/// <param name="newTransaction"></param>
		/// <returns></returns>
		public DsDocasneUloziste.SeznamDocasnychUlozistDataTable SeznamDocasnychUlozist(GString ixsFunZodp, GString ixsSu, bool newTransaction)
		{
              try
              {
                  // Three conditions are fixed: the sslsumi–sslsump join on umisteni,
                  // sumi.aktivita = 100 and sumi.priz_oper = 1. The two optional filters are added
                  // only for non-empty arguments, so passing both as null leaves just the fixed
                  // three.
                  GWhereBuilder whereBuilder = new GWhereBuilder();
                  whereBuilder.Add(new GWhere("sumi.umisteni = sump.umisteni"));
                  whereBuilder.Add(new GWhere("sumi.aktivita = 100"));
                  whereBuilder.Add(new GWhere("sumi.priz_oper = 1"));
                  if (ixsFunZodp != null && !ixsFunZodp.IsNullOrEmpty)
                  {
                      // This filter tests sumi.ixs_fun_zodp, while the ixs_fun_zodp column
                      // returned in the table is taken from sump.
                      whereBuilder.Add(new GWhere("sumi.ixs_fun_zodp", OperatorEnum.Equals, ixsFunZodp));
                  }
                  if (ixsSu != null && !ixsSu.IsNullOrEmpty)
                  {
                      whereBuilder.Add(new GWhere("sumi.ixs_su", OperatorEnum.Equals, ixsSu));
                  }
                  if (newTransaction)
                  {
                      base.ReinitServerContext();
                  }
                  DsDocasneUloziste.SeznamDocasnychUlozistDataTable tab = new DsDocasneUloziste.SeznamDocasnychUlozistDataTable();
                  // The statement text stops at WHERE; FillDataTable receives whereBuilder
                  // separately to supply the conditions.
                  base.FillDataTable(tab, "SELECT sumi.ixs_su, sumi.umisteni, sump.umisteni_nad, sump.aktivita, sump.dat_zmena, sump.zmenu_prov, sump.umisteni_txt, "
                      + " sump.ixs_fun_zodp, sump.budova_kod, sump.segment_kod, sump.mistnost_kod "
                      + " FROM vas.sslsumi sumi, vas.sslsump sump WHERE", whereBuilder);
                  return tab;

              }
              catch (Exception ex)
              {
                  // Wraps failures from the query with the SeznamDocasnychUlozist codes and keeps
                  // the inner exception.
                  throw new GException((Int32)GErrorCode.IGWflDocUlo_SeznamDocasnychUlozist, (Int32)GMessageCode.IGWflDocUlo_SeznamDocasnychUlozist, ex);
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
		/// Zjistí, zda je dokument ixp zapůjčen
		/// vrací true, pokud je zapůjčen, false, pokud není zapůjčen
		/// v případě že je zapůjčen vrací i datum, do kterého je/byl zapůjčen
		/// </summary>		
		public bool IsZapujceno(GString ixp, out GDateTime datOd, out GDateTime datDo,
			out GString ixs_fun_zapujcil, out GString ixs_fun_zodp, out GString umisteni, out GString poznamka)
		{
			return this.IsZapujceno(ixp, out datOd, out datDo,
				out ixs_fun_zapujcil, out ixs_fun_zodp, out umisteni, out poznamka, true);
		}

		/// <summary>
		/// Zjistí, zda je dokument ixp zapůjčen
		/// vrací true, pokud je zapůjčen, false, pokud není zapůjčen
		/// v případě že je zapůjčen vrací i datum, do kterého je/byl zapůjčen
		/// </summary>		
		public bool IsZapujceno(GString ixp, out GDateTime datOd, out GDateTime datDo,
			out GString ixs_fun_zapujcil, out GString ixs_fun_zodp, out GString umisteni, out GString poznamka, bool newTransaction)
		{
              // Local buffers take the query output and are copied to the out parameters only
              // after the query returns. If it throws, the method exits by exception without
              // assigning them, which C# permits.
              GString ixp2 = new GString((ushort)12);
              GString ixsFunZapujcil = new GString((ushort)12);
              GString ixsFunZodp = new GString((ushort)12);
              GString umisteni2 = new GString((ushort)20);
              GString poznamka2 = new GString((ushort)254);
              GDateTime datOd2 = new GDateTime();
              GDateTime datDo2 = new GDateTime();
              try
              {
                  if (newTransaction)
                  {
                      base.ReinitServerContext();
                  }
                  // The row's own ixp is read back into ixp2 so that the presence of a loan row
                  // can be judged from it.
                  Database.SQL.SelectImmediate(" SELECT szou.ixp, szou.dat_od, szou.dat_do, szou.ixs_fun_zapujcil, szou.ixs_fun_zodp, szou.umisteni, szou.poznamka " +
                      " FROM vas.sslszou szou " +
                      " WHERE szou.ixp = ?",
                      new IGDbType[] { ixp }, new IGDbType[] { ixp2, datOd2, datDo2, ixsFunZapujcil, ixsFunZodp, umisteni2, poznamka2 });

                  datOd = datOd2;
                  datDo = datDo2;
                  ixs_fun_zapujcil = ixsFunZapujcil;
                  ixs_fun_zodp = ixsFunZodp;
                  umisteni = umisteni2;
                  poznamka = poznamka2;

                  // The result depends on whether ixp2 came back non-empty, not on
                  // SelectImmediate's return value. The out values are assigned before this check,
                  // so they are set on both the true and the false path.
                  if (ixp2.IsNullOrEmpty)
                  {
                      return false;
                  }
                  else
                  {
                      return true;
                  }
              }
              catch (Exception ex)
              {
                  // Wraps any failure with this method's codes and keeps the inner exception.
                  throw new GException((Int32)GErrorCode.IGWflDocUlo_IsZapujceno, (Int32)GMessageCode.IGWflDocUlo_IsZapujceno1, ex);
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
		/// Zapujci dokument
		/// </summary>
		/// <param name="ixp"></param>
		/// <param name="datOd"></param>
		/// <param name="datDo"></param>
		/// <param name="ixs_fun_zapujcil"></param>
		/// <param name="ixs_fun_zodp"></param>
		/// <param name="umisteni"></param>
		/// <param name="poznamka"></param>		
		public void ZapujcitDokument(GString ixp, GDateTime datOd, GDateTime datDo, GString ixs_fun_zapujcil,
			GString ixs_fun_zodp, GString umisteni, GString poznamka)
		{
			// Passes newTransaction true to the private overload, which forwards to SpgZapujcka.
			this.ZapujcitDokument(ixp, datOd, datDo, ixs_fun_zapujcil,
				ixs_fun_zodp, umisteni, poznamka, true);
		}
		/// <summary>
		/// Zapujci dokument
		/// </summary>
		/// <param name="ixp"></param>
		/// <param name="datOd"></param>
		/// <param name="datDo"></param>
		/// <param name="ixs_fun_zapujcil"></param>
		/// <param name="ixs_fun_zodp"></param>
		/// <param name="umisteni"></param>
		/// <param name="poznamka"></param>
		/// <param name="newTransaction"></param>
		private void ZapujcitDokument(GString ixp, GDateTime datOd, GDateTime datDo, GString ixs_fun_zapujcil,
			GString ixs_fun_zodp, GString umisteni, GString poznamka, bool newTransaction)
		{
			// Lending is SpgZapujcka with iud 1 and all of the loan fields.
			this.SpgZapujcka(new GInt16(1), ixp, datOd, datDo, ixs_fun_zapujcil,
				ixs_fun_zodp, umisteni, poznamka, newTransaction);
		}
		/// <summary>
		/// Vrati dokument
		/// </summary>
		/// <param name="ixp"></param>
		/// <param name="datVraceno"></param>
		/// <param name="poznamka"></param>
		public void VratitDokument(GString ixp, GDateTime datVraceno, GString poznamka)
		{
			this.VratitDokument(ixp, datVraceno, poznamka, true);
		}
		/// <summary>
		/// Vrati dokument
		/// </summary>
		/// <param name="ixp"></param>
		/// <param name="datVraceno"></param>
		/// <param name="poznamka"></param>
		/// <param name="newTransaction"></param>
		private void VratitDokument(GString ixp, GDateTime datVraceno, GString poznamka, bool newTransaction)
		{
			// Returning is iud 0 with null start date, lender, responsible function and location.
			// datVraceno travels in the datDo slot, and only poznamka is passed through unchanged.
			this.SpgZapujcka(new GInt16(0), ixp, GDateTime.Null, datVraceno,
				GString.Null, GString.Null, GString.Null, poznamka, newTransaction);
		}
		/// <summary>
		/// Provadi operace s evidenci zapujcek
		/// </summary>
		/// <param name="iud"></param>
		/// <param name="ixp"></param>
		/// <param name="datOd"></param>
		/// <param name="datDo"></param>
		/// <param name="ixs_fun_zapujcil"></param>
		/// <param name="ixs_fun_zodp"></param>
		/// <param name="umisteni"></param>
		/// <param name="poznamka"></param>
		/// <param name="newTransaction"></param>
		private void SpgZapujcka(GInt16 iud, GString ixp, GDateTime datOd, GDateTime datDo, GString ixs_fun_zapujcil,
			GString ixs_fun_zodp, GString umisteni, GString poznamka, bool newTransaction)
		{
              if (newTransaction)
              {
                  base.ReinitServerContext();
              }
              // The wrapper is built on Database after the optional reinit, so it uses the
              // database that the rest of this call works with.
              gspg_wfl_doculo_zap spg = new gspg_wfl_doculo_zap(Database);
              try
              {
                  // Inputs, in order: the session's LogPorCislo, ComMode for the same flag that
                  // guards the local commit, iud widened to GInt32, then the loan fields.
                  spg.SetInParams(SessionInfo.LogPorCislo, base.ComMode(newTransaction), (GInt32)iud, ixp, datOd, datDo, ixs_fun_zapujcil,
                      ixs_fun_zodp, umisteni, poznamka);
                  spg.Execute();

                  if (newTransaction)
                  {
                      // Commits only for an owned context; with false, the caller's transaction
                      // stays open.
                      Database.Commit();
                  }
              }
              catch (GFatalSplException ex)
              {
                  // Each catch rolls back before rethrowing. C# requires the two specific
                  // procedure exceptions to be caught before the general Exception below.
                  Database.Rollback();
                  // A fatal procedure error becomes GWflServerException, and the trimmed ixp is
                  // passed as its argument.
                  throw new GWflServerException((Int32)GErrorCode.IGWflDocUlo_DoSpgZapujcka, (Int32)GMessageCode.IGWflDocUlo_DoSpgZapujcka1, ex, new[] { ixp.BaseValueTrimmed });
              }
              catch (GNonFatalSplException ex)
              {
                  Database.Rollback();
                  // A non-fatal procedure error becomes GNonFatalException carrying the
                  // procedure's UserErrorText.
                  throw new GNonFatalException((Int32)GErrorCode.IGWflDocUlo_DoSpgZapujcka, (Int32)GMessageCode.IGWflIntNastroje_DoSpgJeHit2, ex, ex.UserErrorText);
              }
              catch (Exception ex)
              {
                  Database.Rollback();
                  // Any other failure is also rethrown as GWflServerException with the trimmed
                  // ixp, but under a different error code from the fatal case.
                  throw new GWflServerException((Int32)GErrorCode.IGWflDocUlo_do_spgpgad_mod, (Int32)GMessageCode.IGWflDocUlo_do_spgpgad_mod, ex, new[] { ixp.BaseValueTrimmed });
              }
              finally
              {
                  if (newTransaction)
                  {
                      // Releases the connection only when this call set up the context before the
                      // try.
                      CondDbDisconnect();
                  }
              }
          }
		#endregion
	}
}
