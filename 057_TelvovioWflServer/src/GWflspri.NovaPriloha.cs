using System;
using System.IO;
using GNlog = NLog;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
//using Telvovio.DocConv.Engine.Converters; // namespace declared by no part


namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Trida poskytujici funkcionalitu prace s prilohami
    /// </summary>
    public partial class GWflspri : GWflCommon, ELDENIAServerGenerator482, IGWflspri, IGAppLogic, IGObject
    {
        /// <summary>
        /// Metoda slouzici k zalozeni nove prilohy
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="obsahText">= Prilohy text</param>
        /// <param name="poznamka">= Poznamka</param>
        /// <param name="pocet">= Pocet originalu</param>
        /// <returns>Returns next priloha value</returns>
        public int NovaPriloha(GString ixp, GString obsahText, GString poznamka, GInt16 pocet) => NovaPriloha(ixp, obsahText, poznamka, pocet, GInt16.Parse(0), GInt16.Null, new GInt16(0), new GInt16(0), true, true);

        /// <summary>
        /// Metoda slouzici k zalozeni nove prilohy
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="obsahText">= Prilohy text</param>
        /// <param name="poznamka">= Poznamka</param>
        /// <param name="pocet">= Pocet originalu</param>
        /// <param name="ktgTypPri">Typ prilohy</param>
        /// <param name="zapisHist">True pokud se ma do historie zapsat zalozeni prilohy, false pokud je volani z jine metody, ktera sama zapisuje do historie</param>
        /// <returns>Returns next priloha value</returns>
        [Obsolete("Pouzijte metodu s argumentem typPrilohy")]
        public int NovaPriloha(GString ixp, GString obsahText, GString poznamka, GInt16 pocet, GInt16 ktgTypPri, bool zapisHist) => NovaPriloha(ixp, obsahText, poznamka, pocet, ktgTypPri, GInt16.Null, new GInt16(0), new GInt16(0), zapisHist, true);

        /// <summary>
        /// Metoda slouzici k zalozeni nove prilohy
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="obsahText">= Prilohy text</param>
        /// <param name="poznamka">= Poznamka</param>
        /// <param name="pocet">= Pocet originalu</param>
        /// <param name="zapisHist">True pokud se ma do historie zapsat zalozeni prilohy, false pokud je volani z jine metody, ktera sama zapisuje do historie</param>
        /// <param name="newTransaction">True pokud se ma vytvorit nova transakce a na jejim konci ji commitnout, false v opacnem pripade - obecne false pokud se vola metoda NovaPriloha v ramci jine metody, ktera sama transakci zacina</param>
        /// <returns>Returns next priloha value</returns>
        public int NovaPriloha(GString ixp, GString obsahText, GString poznamka, GInt16 pocet, bool zapisHist, bool newTransaction) => NovaPriloha(ixp, obsahText, poznamka, pocet, GInt16.Parse(0), GInt16.Null, new GInt16(0), new GInt16(0), zapisHist, newTransaction);

        /// <summary>
        /// Metoda slouzici k zalozeni nove prilohy
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="obsahText">= Prilohy text</param>
        /// <param name="poznamka">= Poznamka</param>
        /// <param name="pocet">= Pocet originalu</param>
        /// <param name="ktgTypPri">Typ prilohy</param>
        /// <param name="zapisHist">True pokud se ma do historie zapsat zalozeni prilohy, false pokud je volani z jine metody, ktera sama zapisuje do historie</param>
        /// <param name="newTransaction">True pokud se ma vytvorit nova transakce a na jejim konci ji commitnout, false v opacnem pripade - obecne false pokud se vola metoda NovaPriloha v ramci jine metody, ktera sama transakci zacina</param>
        /// <returns>Returns next priloha value</returns>
        [Obsolete("Pouzijte metodu s argumentem typPrilohy, formaPrilohy (lze poslat 0), stUtajIdPrilohy (lze poslat 0), ")]
        public int NovaPriloha(GString ixp, GString obsahText, GString poznamka, GInt16 pocet, GInt16 ktgTypPri, bool zapisHist, bool newTransaction) => NovaPriloha(ixp, obsahText, poznamka, pocet, ktgTypPri, GInt16.Null, new GInt16(0), new GInt16(0), zapisHist, newTransaction);

        /// <summary>
        /// Metoda slouzici k zalozeni nove prilohy
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="obsahText">= Prilohy text</param>
        /// <param name="poznamka">= Poznamka</param>
        /// <param name="pocet">= Pocet originalu</param>
        /// <param name="ktgTypPri">Typ prilohy</param>
        /// <param name="typPrilohy">Typ prilohy (typ_prilohy)</param>
        /// <param name="formaPrilohy">Forma puvodni prilohy</param>
        /// <param name="stUtajId">Stupen utajeni id</param>
        /// <param name="zapisHist">True pokud se ma do historie zapsat zalozeni prilohy, false pokud je volani z jine metody, ktera sama zapisuje do historie</param>
        /// <returns>Returns next priloha value</returns>
        public int NovaPriloha(GString ixp, GString obsahText, GString poznamka, GInt16 pocet, GInt16 ktgTypPri, GInt16 typPrilohy, GInt16 formaPrilohy, GInt16 stUtajId, bool zapisHist) => NovaPriloha(ixp, obsahText, poznamka, pocet, ktgTypPri, typPrilohy, formaPrilohy, stUtajId, zapisHist, true);

        /// <summary>
        /// Metoda slouzici k zalozeni nove prilohy
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="obsahText">= Prilohy text</param>
        /// <param name="poznamka">= Poznamka</param>
        /// <param name="pocet">= Pocet originalu</param>
        /// <param name="ktgTypPri">Typ prilohy</param>
        /// <param name="typPrilohy">Typ prilohy (typ_prilohy)  0 = Prilozena listina, 1 = Datova zprava (prilozena listina vznikla v datove zprave), 2 = Datova zprava (prilozena listina neni soucasti datove zpravy ale je do ni zmi</param>
        /// <param name="formaPrilohy">Forma původního dokumentu  (Forma původní prilohy)   0 = Analogová, 1 = Digitalni, NULL = informaci nemame, lze poslat jako 0   </param>
        /// <param name="stUtajId">Stupeň utajení ID  (Stupen utajeni  id)  </param>
        /// <param name="zapisHist">True pokud se ma do historie zapsat zalozeni prilohy, false pokud je volani z jine metody, ktera sama zapisuje do historie</param>
        /// <param name="newTransaction">True pokud se ma vytvorit nova transakce a na jejim konci ji commitnout, false v opacnem pripade - obecne false pokud se vola metoda NovaPriloha v ramci jine metody, ktera sama transakci zacina</param>
        /// <returns>Returns next priloha value</returns>
        public int NovaPriloha
        (
            GString ixp,
            GString obsahText,
            GString poznamka,
            GInt16 pocet,
            GInt16 ktgTypPri,
            GInt16 typPrilohy,
            GInt16 formaPrilohy,
            GInt16 stUtajId,
            bool zapisHist,
            bool newTransaction
        )
        {
            // The null checks only cover ixp, obsahText, poznamka and pocet; ktgTypPri,
            // typPrilohy, formaPrilohy and stUtajId are dereferenced further down
            // (typPrilohy.IsNull) or passed to SQL as they are.
            if (ixp == null || ixp.IsNullOrEmpty || obsahText == null || poznamka == null || pocet == null)
            {
                throw new GArgumentNullException(23400173);
            }
            // porcis stays 0 until DalsiPorCisloPrilohy succeeds; a thrown exception never reaches
            // the return, so callers only ever see a number that was actually inserted.
            int porcis = 0;

            if (newTransaction)
            {
                ReinitServerContext();
            }

            // ixsCar is generated before the try block, so a failure in GenerateIxx is not rolled
            // back or wrapped as GWflServerException, and when newTransaction is true the finally
            // block that calls CondDbDisconnect has not been entered yet.
            GString ixsCar = GString.Null;
            if (ServerContext.TestMinDbVersion(388, 3, 69) && Configuration.GetDatabaseParameter("gin_ele_prifc", 0) != 0)
            {
                // Only the first generated identifier is used; it is written to ixs_car further
                // down under the same version and gin_ele_prifc condition, and stays GString.Null
                // otherwise.
                ixsCar = this.GenerateIxx("vas.wflrpri", 1)[0];
            }

            // V priloze muzou byt apostrofy, budou se cist jeste z clienta
            try
            {
                obsahText = GSanitizer.Sanitize(obsahText);
                poznamka  = GSanitizer.Sanitize(poznamka);
                // kvuli FileMaker - truncatuje na sirsi velikost
                obsahText = GString.Left(obsahText, 254);
                poznamka = GString.Left(poznamka, 100);

                if (stUtajId == null || stUtajId.IsNull)
                {
                    // If the caller passes no classification level, it is taken from the record's
                    // stored level. The value is needed below for both st_utaj_id and
                    // st_utaj_id_puv.
                    stUtajId = new GDetWflspid().GetStUtajId(ixp, false);
                }

                // The sequence number is read inside the same try block as the INSERT. When
                // newTransaction is false, the caller's transaction also covers the number
                // allocation.
                porcis = DalsiPorCisloPrilohy(ixp);

                // The user number is allocated here for every insert, whatever the version branch.
                // NastavitPorCisloUziv can overwrite it later.
                GInt16 porCisloUziv = GetNextPorCisloUziv(ixp);
                // The typ_prilohy column is written only when the database version passes the
                // check, gin_ele_prifp is on, and typPrilohy is not null. Otherwise the shorter
                // INSERT leaves the column at its default.
                if (ServerContext.TestMinDbVersion("388XXX003x48", "388XXX004T04") && Configuration.GetDatabaseParameter("gin_ele_prifp", 0) != 0 && !typPrilohy.IsNull)
                {
                    // s_ele is fixed at 0 and aktivita at 100 for every new attachment. The
                    // editing methods refuse to change rows whose aktivita is 900.
                    Database.SQL.Execute(@"INSERT INTO vas.wflspri(ixp,por_cislo,obsah_text,poznamka,dat_zmena,zmenu_prov,s_ele,aktivita,pocet,ktg_typ_pri,por_cislo_uziv,typ_prilohy) " +
                        " VALUES (?,?,?,?," + Database.DBConst.Sysdate + ",?,0,100,?,?,?,?)", ixp, new GInt16((short)porcis),
                        obsahText, poznamka, SessionInfo.IxsZmp, pocet, ktgTypPri, porCisloUziv, typPrilohy);
                }
                else
                {
                    Database.SQL.Execute(@"INSERT INTO vas.wflspri(ixp,por_cislo,obsah_text,poznamka,dat_zmena,zmenu_prov,s_ele,aktivita,pocet,ktg_typ_pri,por_cislo_uziv) " +
                        " VALUES (?,?,?,?," + Database.DBConst.Sysdate + ",?,0,100,?,?,?)", ixp, new GInt16((short)porcis),
                        obsahText, poznamka, SessionInfo.IxsZmp, pocet, ktgTypPri, porCisloUziv);
                }

              if (ServerContext.TestMinDbVersion(388, 3, 69) && Configuration.GetDatabaseParameter("gin_ele_prifp", 0) != 0)
              {
                string queryForFormaPrilohy = "UPDATE vas.wflspri SET "
                  + " forma_prilohy=?"
                  + " WHERE ixp = ? AND por_cislo = ?";
                // forma_prilohy is set by a separate UPDATE keyed on the row just inserted, so it
                // depends on porcis being the exact por_cislo used in the INSERT.
                Database.SQL.Execute(queryForFormaPrilohy, formaPrilohy, ixp, new GInt16((short)porcis));
              }

              if (ServerContext.TestMinDbVersion(388, 3, 69) && Configuration.GetDatabaseParameter("gin_ele_prifc", 0) != 0)
              {
                string queryForIxsCar = "UPDATE vas.wflspri SET "
                  + " ixs_car = ?, st_utaj_id=? "
                  + " WHERE ixp = ? AND por_cislo = ?";
                // ixs_car and st_utaj_id are written under the same condition that generated
                // ixsCar, so a null ixsCar is never stored through this path.
                Database.SQL.Execute(queryForIxsCar, ixsCar, stUtajId, ixp, new GInt16((short)porcis));
              }

              if (ServerContext.TestMinDbVersion(388, 4, 54, 390, 2, 19) && Configuration.GetDatabaseParameter("gin_ele_prifc", 0) != 0)
              {
                string queryForIxsCarPuv = "UPDATE vas.wflspri SET "
                  + " st_utaj_id_puv=? "
                  + " WHERE ixp = ? AND por_cislo = ?";
                // On versions that pass this check, the same stUtajId is also stored as
                // st_utaj_id_puv, so the current and original levels start out equal.
                Database.SQL.Execute(queryForIxsCarPuv, stUtajId, ixp, new GInt16((short)porcis));
              }

              // The attachment count is recalculated only after the row and its extra columns have
              // been written, so the new attachment is included in the count.
              new GDetWflspid().PrepocitejAZapisPocetPriloh(ixp, false);

                if (zapisHist)
                {
                    // Pridam zmenu do historie
                    m_oWflhpis.PridejZmenuDoHistorie(ixp, new GInt16((short)300), new GInt16((short)1100), new GString(porcis.ToString()), false);
                }

                if (newTransaction)
                {
                    // Commit happens only when this method owns the transaction. With
                    // newTransaction false, everything above stays uncommitted for the caller.
                    Database.Commit();
                }
            }

            // Pokud dojde k GNonFatalException, tak dal probublava bez MessageBoxu, protoze chybu musi umet zachytit GWflAppLogic
            catch (GNonFatalException)
            {
                // GNonFatalException is rethrown without a rollback, so anything already written
                // stays in the open transaction.
                throw;
            }
            catch (Exception e)
            {
                // The rollback runs even when newTransaction is false, so it also undoes the
                // caller's uncommitted work.
                Database.Rollback();
                throw new GWflServerException(23400172, 23400032, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    // This runs after both commit and rollback, so the connection opened by
                    // ReinitServerContext is handled on every path when this method owns it.
                    CondDbDisconnect();
                }
            }

            return porcis;
        }


        /// <summary>
        /// Metoda slouzici k editaci prilohy. Nevklada GarbageCollector do tridy, takze se musi uklidit
        /// explicitne.
        /// </summary>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="obsahText">= Prilohy text</param>
        /// <param name="poznamka">= Poznamka</param>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="pocet">= Pocet originalu</param>
        public void OpravPrilohu(GString ixp, GInt32 porCis, GString obsahText, GString poznamka, GInt16 pocet)
        {
            // ktgTypPri is passed as null. The overload that receives it forwards nulls for type,
            // form and level as well.
            OpravPrilohu(ixp, porCis, obsahText, poznamka, pocet, GInt16.Null);
        }

        /// <summary>
        /// Metoda slouzici k nastaveni uzivatelskeho cisla prilohy
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="porCisloUziv">= Poradove cislo prilohy pro urceni podle uzivatelskeho klice (repo)</param>
        public void NastavitPorCisloUziv(GString ixp, GInt32 porCis, GInt16 porCisloUziv)
        {
            NastavitPorCisloUziv(ixp, porCis, porCisloUziv, true);
        }

        /// <summary>
        /// Metoda slouzici k nastaveni uzivatelskeho cisla prilohy
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="porCisloUziv">= Poradove cislo prilohy pro urceni podle uzivatelskeho klice (repo)</param>
        /// <param name="newTransaction">Pokud true, tak se vytvari nova transakce a muze se pouzit prikaz commitu.
        ///                              Pokud false, tak nove transakce se nevytvari. Obecne, je to false pokud se
        ///                              metoda pouziva napr. v ramci jine metody, ktera sama transakci zacina.</param>
        /// </summary>
        public void NastavitPorCisloUziv(GString ixp, GInt32 porCis, GInt16 porCisloUziv, bool newTransaction)
        {
            // Kontrola vstupnich parametru
            if (ixp == null || ixp.IsNullOrEmpty || porCis == null || porCis.IsNull || porCisloUziv == null)
            {
                throw new GArgumentNullException(29500942);
            }

            // Kontrola, zda nejsou priloha zpracovana
            GInt16 xAktivita = AktivitaPrilohy(ixp, porCis, false);
            // A null activity means the row does not exist or its aktivita is null. Both cases are
            // reported as a non-fatal error and do not reach the UPDATE.
            if (xAktivita.IsNull) // to by se nemelo stat, kvuli kontrole existence prilohy
            {
                throw new GNonFatalException(29500944, 23400033, ixp.BaseValueTrimmed, porCis.ToString());
            }
            else if (xAktivita.Value == 900) // 900 = priloha je spracovana
            {
                throw new GNonFatalException(29500945, 23400034, ixp.BaseValueTrimmed, porCis.ToString());
            }

            // Edace
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                string editQuery = @"UPDATE vas.wflspri SET " +
                    " por_cislo_uziv = ? " +
                    " WHERE ixp = ? AND por_cislo = ?";

                // Only por_cislo_uziv changes. Unlike NastavitPocet, dat_zmena and zmenu_prov are
                // left as they were.
                Database.SQL.Execute(editQuery, porCisloUziv, ixp, porCis);

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                // Rollback happens only when this method owns the transaction and the connection
                // is still open. A caller's transaction is left for the caller to undo.
                if (newTransaction && Database.Connected)
                {
                    Database.Rollback();
                }

                throw new GWflServerException(29500943, 23400035, e, ixp.BaseValueTrimmed, porCis.ToString());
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
        /// Metoda slouzici k nastaveni poctu originalu prilohy
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="pocet">= Pocet originalu</param>
        public void NastavitPocet(GString ixp, GInt32 porCis, GInt16 pocet)
        {
            NastavitPocet(ixp, porCis, pocet, true);
        }

        /// <summary>
        /// Metoda slouzici k nastaveni poctu originalu prilohy
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="pocet">= Pocet originalu</param> 
        /// <param name="newTransaction">Pokud true, tak se vytvari nova transakce a muze se pouzit prikaz commitu.
        ///                              Pokud false, tak nove transakce se nevytvari. Obecne, je to false pokud se
        ///                              metoda pouziva napr. v ramci jine metody, ktera sama transakci zacina.</param>
        /// </summary>
        public void NastavitPocet(GString ixp, GInt32 porCis, GInt16 pocet, bool newTransaction)
        {
            // Kontrola vstupnich parametru
            if (ixp == null || ixp.IsNullOrEmpty || porCis == null || porCis.IsNull || pocet == null)
            {
                throw new GArgumentNullException(29500685);
            }

            if (newTransaction)
            {
                // The context is reinitialised here and again inside the try block. The first call
                // is needed because the activity check runs before the try.
                ReinitServerContext();
            }

            // Kontrola, zda nejsou priloha zpracovana
            GInt16 xAktivita = AktivitaPrilohy(ixp, porCis, false);
            if (xAktivita.IsNull) // to by se nemelo stat, kvuli kontrole existence prilohy
            {
                throw new GNonFatalException(29500680, 23400033, ixp.BaseValueTrimmed, porCis.ToString());
            }
            else if (xAktivita.Value == 900) // 900 = priloha je spracovana
            {
                throw new GNonFatalException(29500681, 23400034, ixp.BaseValueTrimmed, porCis.ToString());
            }

            // Edace
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                
                string editQuery = @"UPDATE vas.wflspri SET " +
                    " dat_zmena = " + Database.DBConst.Sysdate + " " +
                    ",pocet = ? " +
                    ",zmenu_prov = ? " +
                    " WHERE ixp = ? AND por_cislo = ?";

                // The update also stamps dat_zmena with the database time and zmenu_prov with the
                // current session user.
                Database.SQL.Execute(editQuery, pocet, SessionInfo.IxsZmp, ixp, porCis);

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                if (newTransaction && Database.Connected)
                {
                    Database.Rollback();
                }

                throw new GWflServerException(29500682, 23400035, e, ixp.BaseValueTrimmed, porCis.ToString());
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
        /// Metoda slouzici k editaci prilohy. Nevklada GarbageCollector do tridy, takze se musi uklidit explicitne
        /// </summary>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="obsahText">= Text prilohy</param>
        /// <param name="poznamka">= Poznamka</param>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="pocet">= Pocet originalu</param>
        /// <param name="ktgTypPri">Typ prilohy</param>
        public void OpravPrilohu(GString ixp, GInt32 porCis, GString obsahText, GString poznamka, GInt16 pocet, GInt16 ktgTypPri)
        {
            // The trailing empty GString is passed as the last argument to the full OpravPrilohu
            // overload.
            OpravPrilohu(ixp, porCis, obsahText, poznamka, pocet, ktgTypPri, GInt16.Null, GInt16.Null, GInt16.Null, new GString("",true));
        }

        /// <summary>
        /// Metoda slouzici k editaci prilohy. Nevklada GarbageCollector do tridy, takze se musi uklidit explicitne
        /// </summary>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="obsahText">= Text prilohy</param>
        /// <param name="poznamka">= Poznamka</param>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="pocet">= Pocet originalu</param>
        /// <param name="ktgTypPri">Typ prilohy</param>
        /// <param name="typPrilohy">
        ///     Typ prilohy (typ_prilohy)
        ///     0 = Prilozena listina,
        ///     1 = Datova zprava (prilozena listina vznikla v datove zprave),
        ///     2 = Datova zprava (prilozena listina neni soucasti datove zpravy ale je do ni zmi
        /// </param>
        /// <param name="formaPrilohy">Forma původního dokumentu  (Forma původní prilohy)   0 = Analogová, 1 = Digitalni, NULL = informaci nemame, lze poslat jako 0   </param>
        /// <param name="stUtajId">Stupeň utajení ID  (Stupen utajeni  id)  </param>
        public void OpravPrilohu(GString ixp, GInt32 porCis, GString obsahText, GString poznamka, GInt16 pocet, GInt16 ktgTypPri, GInt16 typPrilohy, GInt16 formaPrilohy, GInt16 stUtajId)
        {
            OpravPrilohu(ixp, porCis, obsahText, poznamka, pocet, ktgTypPri, typPrilohy, formaPrilohy, stUtajId, new GString("",true));
        }

        /// <summary>
        /// Metoda slouzici k urceni porcisla podle IXB. Nevklada GarbageCollector do tridy, takze se musi uklidit explicitne
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="ixb">= Identifikator</param>
        public GInt32 GetPorCisloPrilohy(GString ixp, GString ixb)
        {
            return GetPorCisloPrilohy(ixp, ixb, true);
        }

        /// <summary>
        /// Tato metoda existujePrilohaDleIxsCar
        /// </summary>
        public bool ExistujePrilohaDleIxsCar(GString ixsCar, out GString ixp, out GInt32 porCislo)
        {
            return ExistujePrilohaDleIxsCar(ixsCar, out ixp, out porCislo, true);
        }

        /// <summary>
        /// Tato metoda existujePrilohaDleIxsCar
        /// </summary>
        private bool ExistujePrilohaDleIxsCar(GString ixsCar, out GString ixp, out GInt32 porCislo, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }
            string sql = @"SELECT " +
                " ixp, por_cislo " +
                " FROM vas.wflspri " +
                " WHERE ixs_car = ?";

            porCislo = new GInt32();
            // ixp is given capacity 12, the same width as the GString allocated for ixsCar when
            // reading details.
            ixp = new GString(12, true);
            try
            {
                // A missing row returns false and leaves the out values as empty or null holders.
                // If several rows share ixs_car, the one that is returned depends on
                // SelectImmediate.
                if (!Database.SQL.SelectImmediate(sql, new IGDbType[] { ixsCar }, new IGDbType[] { ixp, porCislo }))
                {
                    return false;
                }
                // A row whose por_cislo is null counts as not found.
                return !(porCislo == null || porCislo.IsNull);
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900758, 21900132, ixsCar, e.Message);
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
        /// Tato metoda existujePriloha
        /// </summary>
        internal bool ExistujePriloha(GString ixp, GString ixb, out GInt32 porCislo, bool newTransaction)
        {
            // Kontrola vstupnich parametru
            if (ixp == null || ixp.IsNullOrEmpty || ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500692);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            string sql = @"SELECT " +
                " por_cislo " +
                " FROM vas.wflspri " +
                " WHERE ixp = ? AND ixb = ?";

            porCislo = new GInt32();

            try
            {
                if (!Database.SQL.SelectImmediate(sql, new IGDbType[] { ixp, ixb }, new IGDbType[] { porCislo }))
                {
                    return false;
                }
                return !(porCislo == null || porCislo.IsNull);

            }
            catch (Exception e)
            {
                // When no row matches, this returns false and does not throw. GetPorCisloPrilohy,
                // which runs the same query, throws in that case.
                throw new GWflServerException(29500693, 29550237, e, ixb, e.Message);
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
        /// Metoda slouzici k urceni porcisla podle IXB.
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="ixb">= Identifikator</param>
        /// <param name="newTransaction">= pravdivostni hodnota informujici, zda bude vytvorena nova transakci
        ///                                pro akci v databazi</param>
        /// <returns>Returns log value</returns>
        public GInt32 GetPorCisloPrilohy(GString ixp, GString ixb, bool newTransaction)
        {
            // Kontrola vstupnich parametru
            if (ixp == null || ixp.IsNullOrEmpty || ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900041);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }
            string sql = @"SELECT " +
                " por_cislo " +
                " FROM vas.wflspri " +
                " WHERE ixp = ? AND ixb = ?";

            GInt32 porCislo = new GInt32();
            try
            {
                if (!Database.SQL.SelectImmediate(sql, new IGDbType[] { ixp, ixb }, new IGDbType[] { porCislo }))
                {
                    // This exception is raised inside the try block, so the catch below wraps it
                    // again as 21900043.
                    throw new GWflServerException(21900042, 23410003);
                }
                return porCislo;
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900043, 23410001, e, "GWflspri.GetActivity");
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
        /// Metoda slouzici k editaci textu, poznamky, ktgTypPri, aktivity, ixb prilohy.
        /// Klic urcen 'ixp' a 'por_cislo'
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="obsahText">= Prilohy text</param>
        /// <param name="poznamka">= Poznamka</param>
        /// <param name="sEle">= S ELE</param>
        /// <param name="pocet">= Pocet originalu</param>
        /// <param name="aktivita">= Aktivita prilohy</param>
        /// <param name="ixb">= Identifikator</param>
        /// <param name="zmenuProv">= Provadejici zmenu</param>
        /// <param name="datZmena">= Datum zmeny</param>
        public void NactiDetailPrilohy
        (
            GString ixp,
            GInt32 porCis,
            ref GString obsahText,
            ref GString poznamka,
            ref GInt16 sEle,
            ref GInt16 pocet,
            ref GInt16 aktivita,
            ref GString ixb,
            ref GString zmenuProv,
            ref GDateTime datZmena
        )
        {
            NactiDetailPrilohy(ixp, porCis, ref obsahText, ref poznamka, ref sEle, ref pocet,
                ref aktivita, ref ixb, ref zmenuProv, ref datZmena, true);
        }

        /// <summary>
        /// Metoda slouzici k editaci textu, poznamky, ktgTypPri, aktivity, ixb prilohy.
        /// Klic urcen 'ixp' a 'por_cislo'
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="obsahText">= Prilohy text</param>
        /// <param name="poznamka">= Poznamka</param>
        /// <param name="sEle">= S ELE</param>
        /// <param name="pocet">= Pocet originalu</param>
        /// <param name="aktivita">= Aktivita prilohy</param>
        /// <param name="ixb">= Identifikator</param>
        /// <param name="zmenuProv">= Provadejici zmenu</param>
        /// <param name="datZmena">= Datum zmeny</param>
        /// <param name="ktgTypPri">Typ prilohy</param>
        /// <param name="typPrilohy">
        ///     Typ prilohy (typ_prilohy)
        ///     0 = Prilozena listina,
        ///     1 = Datova zprava (prilozena listina vznikla v datove zprave),
        ///     2 = Datova zprava (prilozena listina neni soucasti datove zpravy ale je do ni zmi
        /// </param>
        /// <param name="formaPrilohy">Forma původního dokumentu  (Forma původní prilohy)   0 = Analogová, 1 = Digitalni, NULL = informaci nemame, lze poslat jako 0   </param>
        /// <param name="stUtajId">Stupeň utajení ID  (Stupen utajeni  id)  </param>
        /// <param name="ixsCar">Unikatni identifikator infosystemu</param>
        /// <param name="duvod">Duvod vlozeni dokumentu</param>
        public void NactiDetailPrilohy
        (
            GString ixp,
            GInt32 porCis,
            ref GString obsahText,
            ref GString poznamka,
            ref GInt16 sEle,
            ref GInt16 pocet,
            ref GInt16 aktivita,
            ref GString ixb,
            ref GString zmenuProv,
            ref GDateTime datZmena,
            ref GInt16 ktgTypPri,
            ref GInt16 typPrilohy,
            ref GInt16 formaPrilohy,
            ref GInt16 stUtajId,
            ref GString ixsCar,
            ref GString duvod
        )
        {
            NactiDetailPrilohy(ixp, porCis, ref obsahText, ref poznamka, ref sEle,
                ref pocet, ref aktivita, ref ixb, ref zmenuProv, ref datZmena, ref ktgTypPri, ref typPrilohy, ref formaPrilohy, ref stUtajId, ref ixsCar, ref duvod, true);
        }

        /// <summary>
        /// Metoda slouzici k editaci textu, poznamky, ktgTypPri, aktivity, ixb prilohy.
        /// Klic urcen 'ixp' a 'por_cislo'
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="obsahText">= Prilohy text</param>
        /// <param name="poznamka">= Poznamka</param>
        /// <param name="sEle">= S ELE</param>
        /// <param name="pocet">= Pocet originalu</param>
        /// <param name="aktivita">= Aktivita prilohy</param>
        /// <param name="ixb">= Identifikator</param>
        /// <param name="zmenuProv">= Provadejici zmenu</param>
        /// <param name="datZmena">= Datum zmeny</param>
        /// <param name="newTransaction">= pravdivostni hodnota informujici, zda bude vytvorena nova transakci
        ///                                pro akci v databazi</param>
        public void NactiDetailPrilohy
        (
            GString ixp,
            GInt32 porCis,
            ref GString obsahText,
            ref GString poznamka,
            ref GInt16 sEle,
            ref GInt16 pocet,
            ref GInt16 aktivita,
            ref GString ixb,
            ref GString zmenuProv,
            ref GDateTime datZmena,
            bool newTransaction
        )
        {
            GInt16 typPrilohy = new GInt16();
            GInt16 formaPrilohy = new GInt16(0);
            GInt16 stUtajId = new GInt16(0);
            GInt16 ktgTypPri = new GInt16();
            GString ixsCar = new GString(12, true);
            GString duvod = new GString(254, true);
            NactiDetailPrilohy(ixp, porCis, ref obsahText, ref poznamka, ref sEle,
                ref pocet, ref aktivita, ref ixb, ref zmenuProv, ref datZmena, ref ktgTypPri,
                ref typPrilohy, ref formaPrilohy, ref stUtajId, ref ixsCar, ref duvod, newTransaction);
        }

        /// <summary>
        /// Metoda slouzici k editaci textu, poznamky, ktgTypPri, aktivity, ixb prilohy.
        /// Klic urcen 'ixp' a 'por_cislo'
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="obsahText">= Prilohy text</param>
        /// <param name="poznamka">= Poznamka</param>
        /// <param name="sEle">= S ELE</param>
        /// <param name="pocet">= Pocet originalu</param>
        /// <param name="aktivita">= Aktivita prilohy</param>
        /// <param name="ixb">= Identifikator</param>
        /// <param name="zmenuProv">= Provadejici zmenu</param>
        /// <param name="datZmena">= Datum zmeny</param>
        /// <param name="ktgTypPri">Typ prilohy</param>
        /// <param name="typPrilohy">
        ///     Typ prilohy (typ_prilohy)
        ///     0 = Prilozena listina,
        ///     1 = Datova zprava (prilozena listina vznikla v datove zprave),
        ///     2 = Datova zprava (prilozena listina neni soucasti datove zpravy ale je do ni zmi
        /// </param>
        /// <param name="formaPrilohy">Forma původního dokumentu  (Forma původní prilohy)   0 = Analogová, 1 = Digitalni, NULL = informaci nemame, lze poslat jako 0   </param>
        /// <param name="stUtajId">Stupeň utajení ID  (Stupen utajeni  id)  </param>
        /// <param name="ixsCar">Unikatni identifikator infosystemu</param>
        /// <param name="duvod">Duvod, pro ktery byl dokument priolozen</param>
        /// <param name="newTransaction">= pravdivostni hodnota informujici, zda bude vytvorena nova transakci
        ///                                pro akci v databazi</param>
        public void NactiDetailPrilohy
        (
            GString ixp,
            GInt32 porCis,
            ref GString obsahText,
            ref GString poznamka,
            ref GInt16 sEle,
            ref GInt16 pocet,
            ref GInt16 aktivita,
            ref GString ixb,
            ref GString zmenuProv,
            ref GDateTime datZmena,
            ref GInt16 ktgTypPri,
            ref GInt16 typPrilohy,
            ref GInt16 formaPrilohy,
            ref GInt16 stUtajId,
            ref GString ixsCar,
            ref GString duvod,
            bool newTransaction
        )
        {
            // Kontrola vstupnich parametru
            if (ixp == null || ixp.IsNullOrEmpty || porCis == null || porCis.IsNull)
            {
                throw new GArgumentNullException(23400143);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            if (AktivitaPrilohy(ixp, porCis, false).IsNull) // to by se nemelo stat, kvuli kontrole existence prilohy
            {
                throw new GNonFatalException(23400136, 23400033, ixp.BaseValueTrimmed, porCis.ToString());
            }

            // duvod is replaced before the query with a new 254-character holder, so whatever the
            // caller passed in is discarded and the column is read into a fresh value.
            duvod = new GString("", 254);
            try
            {
                if (ServerContext.TestMinDbVersion("388XXX003x48", "388XXX004T04") && Configuration.GetDatabaseParameter("gin_ele_prifp", 0) != 0)
                {
                    string queryTyp = "SELECT obsah_text,poznamka, s_ele, pocet, aktivita, ixb, zmenu_prov, dat_zmena, ktg_typ_pri, typ_prilohy, ";
                    // On older versions an empty literal takes the place of the reason column, so
                    // the output list still has 11 entries that line up with the SELECT columns.
                    if (ServerContext.TestMinDbVersion("388XXX004x63", "390XXX002x30"))
                    {
                        // The reason comes from the wflhpri history row with the highest ser_cislo
                        // for this attachment, which means the most recent change.
                        queryTyp += "(SELECT wflhpri.duvod FROM vas.wflhpri wflhpri WHERE wflhpri.ixp = wflspri.ixp and wflhpri.por_cislo = wflspri.por_cislo and wflhpri.ser_cislo = (SELECT MAX(wflhpri1.ser_cislo) FROM vas.wflhpri wflhpri1 WHERE wflhpri1.ixp = wflspri.ixp and wflhpri1.por_cislo = wflspri.por_cislo )) ";
                    }
                    else
                    {
                        queryTyp += "'' ";
                    }
                    queryTyp += " FROM vas.wflspri " +
                        " WHERE ixp = ? AND por_cislo = ?";


                    if (!Database.SQL.SelectImmediate(queryTyp, new IGDbType[] { ixp, porCis },
                        new IGDbType[] { obsahText, poznamka, sEle, pocet, aktivita, ixb, zmenuProv, datZmena, ktgTypPri, typPrilohy, duvod }))
                    {
                        throw new GWflServerException(23400347, 23410003);
                    }
                }
                else
                {
                    string query = "SELECT obsah_text,poznamka, s_ele, pocet, aktivita, ixb, zmenu_prov, dat_zmena, ktg_typ_pri " +
                        " FROM vas.wflspri " +
                        " WHERE ixp = ? AND por_cislo = ?";

                    if (!Database.SQL.SelectImmediate(query, new IGDbType[] { ixp, porCis },
                        new IGDbType[] { obsahText, poznamka, sEle, pocet, aktivita, ixb, zmenuProv, datZmena, ktgTypPri }))
                    {
                        throw new GWflServerException(21900723, 23410003);
                    }
                }

                // The version check here uses a single "388XXX003x69" version string, while
                // NovaPriloha uses the numeric form. Form, level and ixs_car are read only under
                // gin_ele_prifp, even though NovaPriloha writes ixs_car under gin_ele_prifc.
                if (ServerContext.TestMinDbVersion("388XXX003x69") && Configuration.GetDatabaseParameter("gin_ele_prifp", 0) != 0)
                {
                    string query2 = "SELECT forma_prilohy, st_utaj_id, ixs_car " +
                        " FROM vas.wflspri " +
                        " WHERE ixp = ? AND por_cislo = ?";

                    if (!Database.SQL.SelectImmediate(query2, new IGDbType[] { ixp, porCis },
                        new IGDbType[] { formaPrilohy, stUtajId, ixsCar }))
                    {
                        throw new GWflServerException(21900737, 23410003);
                    }
                }
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400138, 23400036, e, ixp.BaseValueTrimmed, porCis.ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }


            // Odstraneni koncovych mezer a znaku pro novy radek ze stringu
            obsahText = obsahText.Trim();
            poznamka = poznamka.Trim();
            ixb = ixb.Trim();
            zmenuProv = zmenuProv.Trim();
        }

        /// <summary>
        /// Metoda slouzici k urceni aktivity prilohy.
        /// Klic urcen 'ixp' a 'por_cislo'.
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <returns>Returns activity value</returns>
        public GInt16 AktivitaPrilohy(GString ixp, GInt32 porCis)
        {
            return AktivitaPrilohy(ixp, porCis, true);
        }

        /// <summary>
        /// Metoda slouzici k urceni aktivity prilohy.
        /// Klic urcen 'ixp' a 'por_cislo'.
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="newTransaction">= pravdivostni hodnota informujici, zda bude vytvorena nova transakci
        ///                                pro akci v databazi</param>
        /// <returns>Returns activity value</returns>
        public GInt16 AktivitaPrilohy(GString ixp, GInt32 porCis, bool newTransaction)
        {
            // Kontrola vstupnich parametru
            if (ixp == null || ixp.IsNullOrEmpty || porCis == null || porCis.IsNull)
            {
                throw new GArgumentNullException(23400144);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }
            string sql = @"SELECT " +
                " aktivita " +
                " FROM vas.wflspri " +
                " WHERE ixp = ? AND por_cislo = ?";

            GInt16 aktivita = new GInt16();
            try
            {
                if (!Database.SQL.SelectImmediate(sql, new IGDbType[] { ixp, porCis }, new IGDbType[] { aktivita }))
                {
                    // A missing row is not returned as null. It is thrown and then wrapped as
                    // 23400126 by the catch. The IsNull checks in callers only catch rows whose
                    // aktivita column is null.
                    throw new GWflServerException(23400348, 23410003);
                }
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400126, 23410001, e, "GWflspri.GetActivity");
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return aktivita;
        }

        /// <summary>
        /// Metoda slouzici k nacteni priloh. Nevklada GarbageCollector do tridy, takze se musi uklidit explicitne
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="titulek">= Titulek prilohy</param>
        /// <param name="popis">= Popis prilohy</param>
        /// <param name="fileName">= Jmeno vkladaneho souboru</param>
        /// <param name="soubor">= Vkladany soubor</param>
        /// <param name="prizRo">= Priznak, jestli jde o RO, 0: normalni priloha, 1: RO, 2: OD, 4: ISDS</param>
        public GString VlozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString titulek, GString popis, string fileName, Stream soubor, int prizRo)
        {
            return VlozeniElektronickePrilohy(ixp, porCis, titulek, popis, fileName, soubor, prizRo, true);
        }

        /// <summary>
        /// Metoda slouzici k nacteni priloh. Nevklada GarbageCollector do tridy, takze se musi uklidit explicitne
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="titulek">= Titulek prilohy</param>
        /// <param name="popis">= Popis prilohy</param>
        /// <param name="fileName">= Jmeno vkladaneho souboru</param>
        /// <param name="soubor">= Vkladany soubor</param>
        /// <param name="logovatHist">Zda se z metody VlozeniElektronickePrilohy ma logovat prida do historie</param>
        public GString VlozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString titulek, GString popis, string fileName, Stream soubor, bool logovatHist)
        {
            return VlozeniElektronickePrilohy(ixp, porCis, titulek, popis, fileName, soubor, 0, logovatHist);
        }

        /// <summary>
        /// Metoda slouzici k nacteni priloh. Nevklada GarbageCollector do tridy, takze se musi uklidit explicitne
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="titulek">= Titulek prilohy</param>
        /// <param name="popis">= Popis prilohy</param>
        /// <param name="fileName">= Jmeno vkladaneho souboru</param>
        /// <param name="soubor">= Vkladany soubor</param>
        public GString VlozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString titulek, GString popis, string fileName, Stream soubor)
        {
            return VlozeniElektronickePrilohy(ixp, porCis, titulek, popis, fileName, soubor, 0, true);
        }

        /// <summary>
        /// Metoda slouzici k nacteni priloh. Nevklada GarbageCollector do tridy, takze se musi uklidit explicitne
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="titulek">= Titulek prilohy</param>
        /// <param name="popis">= Popis prilohy</param>
        /// <param name="fileName">= Jmeno vkladaneho souboru</param>
        /// <param name="soubor">= Vkladany soubor</param>
        /// <param name="ktgTypPri">Typ prilohy</param>
        public GString VlozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString titulek, GString popis, string fileName, Stream soubor, GInt16 ktgTypPri)
        {
            return VlozeniElektronickePrilohy(ixp, porCis, titulek, popis, fileName, soubor, 0, true, ktgTypPri, true);
        }

        /// <summary>
        /// Metoda slouzici k nacteni priloh. Nevklada GarbageCollector do tridy, takze se musi uklidit explicitne
        /// </summary>
        /// <param name="ixp">= Ixp prilohove databaze</param>
        /// <param name="porCis">= Porad.cislo prilohy</param>
        /// <param name="titulek">= Titulek prilohy</param>
        /// <param name="popis">= Popis prilohy</param>
        /// <param name="fileName">= Jmeno vkladaneho souboru</param>
        /// <param name="soubor">= Vkladany soubor</param>
        /// <param name="prizRo">= Priznak, jestli jde o RO, 0: normalni priloha, 1: RO, 2: OD, 4: ISDS</param>
        /// <param name="logovatHist">Zda se z metody VlozeniElektronickePrilohy ma logovat prida do historie</param>
        public GString VlozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString titulek, GString popis, string fileName, Stream soubor, int prizRo, bool logovatHist)
        {
            // ktgTypPri is passed as null. The final true argument is the same one the ktgTypPri
            // overload passes.
            return VlozeniElektronickePrilohy(ixp, porCis, titulek, popis, fileName, soubor, prizRo, logovatHist, GInt16.Null, true);
        }
    }
}
