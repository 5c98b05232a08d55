/*
 * Fills in single metadata fields of a record keyed by ixp, such as its subject, sender, sheet
 * count, attachment count, author and creation date, and can also take an empty record out of a
 * package or change a link between two records. Each field update writes one value into one or
 * more tables and then adds an entry to the record's movement history. The package and link
 * operations instead run a stored procedure and turn a negative error code into a
 * GNonFatalException. Every operation has three layers. A private Trans_Commit_ method does the
 * work, a public wrapper owns the transaction only when newTransaction is true, and an explicit
 * interface member calls that wrapper with true.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Database, SessionInfo, ServerContext and the transaction calls Commit, Rollback,
    /// ReinitServerContext and CondDbDisconnect are used unqualified and come from the GWflCommon
    /// base chain. The workers all share that one database context, so their writes join whatever
    /// transaction the caller holds.
    /// </summary>
    public class GOpravaMetadatDokSpis : GWflCommon, IGOpravaMetadatDokSpis
    {

        /// Aktualizace metadat ve vsech potrebnych tabulkach
        [GTransactionException(23900437, 23920002, typeof(GException))]
        private void Trans_Commit_DoplnitVecDokumentu(GString _ixp, GString _vec, GDateTime _datZmena)
        {
            // Both the key and the new text are required, so an empty subject is rejected instead
            // of being written as a blank name.
            if (_ixp.IsNullOrEmpty) throw new GArgumentNullException(23900417);
            if (_vec.IsNullOrEmpty) throw new GArgumentNullException(23900418);

            // One builder holds the nazev value and the ixp key and is run against three tables in
            // turn, so wflspid, wflspidxx and spivzup all get the same value. To cover another
            // table with the same key, add another RunUpdate on this builder.
            GInsertUpdateBuilder hpid = new GInsertUpdateBuilder();
            hpid.Add("nazev", _vec);
            hpid.AddKey("ixp", _ixp);
            hpid.AddDZ(null);
            hpid.RunUpdate(Database, "wflspid", true, false);
            hpid.RunUpdate(Database, "wflspidxx", true, false);
            hpid.RunUpdate(Database, "spivzup", true, false);

            // A second builder is needed because sslsdcj and sslsdcjxx hold the same key in column
            // ixp_spis rather than ixp.
            GInsertUpdateBuilder hvyd = new GInsertUpdateBuilder();
            hvyd.Add("nazev", _vec);
            hvyd.AddKey("ixp_spis", _ixp);
            hvyd.AddDZ(null);
            hvyd.RunUpdate(Database, "sslsdcj", true, false);
            hvyd.RunUpdate(Database, "sslsdcjxx", true, false);

            // 09.09.2020 doplneni do historie pohybu spisu
            GWflhpis gWfl_hpis = new GWflhpis();
            // The history entry comes after every update. If any update throws, no entry is
            // written, and when the public wrapper owns the transaction it rolls back the updates
            // already made.
            gWfl_hpis.PridejZmenuDoHistorie(_ixp, (GInt16)WflHpisTya.eUpresneniUsitiSpisu, (GInt16)WflHpisPlp.eDohledejSpis, GResources.GetResourceText(23920057), false);
        }

        /// Doplneni informaci o odesilateli dokumentu
        [GTransactionException(23900438, 23920002, typeof(GException))]
        private void Trans_Commit_DoplnitOdesilateleDokumentu(GString _ixp, GEsuIxsStruktura _odesilatel, GDateTime _datZmena)
        {
            if (_ixp.IsNullOrEmpty) throw new GArgumentNullException(23900433);
            // The structure is checked for null before any of its fields are read. Otherwise
            // reading IxsEsu would throw a plain exception, and the wrapper would turn it into a
            // generic GException instead of this argument error.
            if (_odesilatel == null) throw new GArgumentNullException(23900439);
            if (_odesilatel.IxsEsu.IsNullOrEmpty) throw new GArgumentNullException(23900434);
            if (_odesilatel.Lic.IsNullOrEmpty)
            {
                //pokud je zadana pouze ESU a lic je NULL, musi zustat hodnota zastoupeni NULL
                _odesilatel.Lic = GString.Null;
                // Poradi is cleared together with Lic, so lic_zast and por_zast are both written
                // as null. The caller's structure is changed in place and keeps these cleared
                // values after the call.
                _odesilatel.Poradi = GInt16.Null;
                // ZastTxt is not written to any table in this method, so this reset only shows up
                // in the caller's object.
                _odesilatel.ZastTxt = new GString(" ");
            }

            // The ESU index and the two representation columns go into wflspio and wflspioxx in
            // one update per table.
            GInsertUpdateBuilder hpio = new GInsertUpdateBuilder();
            hpio.Add("ixs_esu", _odesilatel.IxsEsu);
            hpio.Add("lic_zast", _odesilatel.Lic);
            hpio.Add("por_zast", _odesilatel.Poradi);
            hpio.AddKey("ixp", _ixp);
            hpio.AddDZ(null);
            hpio.RunUpdate(Database, "wflspio", true, false);
            hpio.RunUpdate(Database, "wflspioxx", true, false);

            // misto vzniku se doplni popisem odesilatele
            GInsertUpdateBuilder hpid_misto = new GInsertUpdateBuilder();
            // The place of origin comes from the sender's trimmed EsuTxt, passed through
            // NormalizujDelkuTextu with the limit 100. It is taken from EsuTxt even when Lic was
            // cleared above.
            GString misto = GString.Parse(IGWflCommon.NormalizujDelkuTextu(_odesilatel.EsuTxt.BaseValueTrimmed, 100));
            hpid_misto.Add("misto_vzniku", misto);
            hpid_misto.AddKey("ixp", _ixp);
            hpid_misto.AddDZ(null);
            // misto_vzniku is written only to wflspid and wflspidxx, not to spivzup, unlike nazev
            // in the subject update.
            hpid_misto.RunUpdate(Database, "wflspid", true, false);
            hpid_misto.RunUpdate(Database, "wflspidxx", true, false);

            // 09.09.2020 doplneni do historie pohybu spisu
            GWflhpis gWfl_hpis = new GWflhpis();
            gWfl_hpis.PridejZmenuDoHistorie(_ixp, (GInt16)WflHpisTya.eUpresneniUsitiSpisu, (GInt16)WflHpisPlp.eDohledejSpis, GResources.GetResourceText(23920060), false);
        }

        /// Doplneni informaci o eidsa pocetmListu u spisu
        [GTransactionException(23900440, 23920002, typeof(GException))]
        private void Trans_Commit_DoplnitPocetListu(GString _ixp, GString _pocListu, GDateTime _datZmena)
        {
            if (_ixp.IsNullOrEmpty) throw new GArgumentNullException(23900442);
            // The sheet count arrives as a GString and is stored in poc_listu as it is. No numeric
            // parsing or range check happens here, so any non-empty text is accepted.
            if (_pocListu.IsNullOrEmpty) throw new GArgumentNullException(23900441);

            GInsertUpdateBuilder hpid = new GInsertUpdateBuilder();
            hpid.Add("poc_listu", _pocListu);
            hpid.AddKey("ixp", _ixp);
            hpid.AddDZ(null);
            hpid.RunUpdate(Database, "wflspid", true, false);
            hpid.RunUpdate(Database, "wflspidxx", true, false);

            // 09.09.2020 doplneni do historie pohybu spisu
            GWflhpis gWfl_hpis = new GWflhpis();
            gWfl_hpis.PridejZmenuDoHistorie(_ixp, (GInt16)WflHpisTya.eUpresneniUsitiSpisu, (GInt16)WflHpisPlp.eDohledejSpis, GResources.GetResourceText(23920061), false);
        }

        /// doplni informaci o pocet priloh u spisu
        [GTransactionException(23900483, 23920002, typeof(GException))]
        private void Trans_Commit_DoplnitPocetPriloh(GString _ixp, GInt16 _pocet, GDateTime _datZmena)
        {
            if (_ixp.IsNullOrEmpty) throw new GArgumentNullException(23900484);
            // Only a null count is rejected. A zero or negative GInt16 is written to poc_priloh
            // unchanged.
            if (_pocet.IsNull) throw new GArgumentNullException(23900485);

            GInsertUpdateBuilder hpid = new GInsertUpdateBuilder();
            hpid.Add("poc_priloh", _pocet);
            hpid.AddKey("ixp", _ixp);
            hpid.AddDZ(null);
            hpid.RunUpdate(Database, "wflspid", true, false);
            hpid.RunUpdate(Database, "wflspidxx", true, false);

            // 09.09.2020 doplneni do historie pohybu spisu
            GWflhpis gWfl_hpis = new GWflhpis();
            gWfl_hpis.PridejZmenuDoHistorie(_ixp, (GInt16)WflHpisTya.eUpresneniUsitiSpisu, (GInt16)WflHpisPlp.eDohledejSpis, GResources.GetResourceText(23920064), false);
        }

        /// Doplneni informaci o autorovi spisu
        [GTransactionException(23900425, 23920002, typeof(GException))]
        private void Trans_Commit_DoplnitAutoraNeevidDokSpis(GString _ixp, GString _ixsSuOd, GString _ixsZmpOd, GDateTime _datZmena)
        {
            if (_ixp.IsNullOrEmpty) throw new GArgumentNullException(23900427);
            if (_ixsSuOd.IsNullOrEmpty) throw new GArgumentNullException(23900428);
            if (_ixsZmpOd.IsNullOrEmpty) throw new GArgumentNullException(23900429);

            // Both author indexes are required and are written only to spivzup, not to the wflspid
            // tables used by the other updates.
            GInsertUpdateBuilder hpio = new GInsertUpdateBuilder();
            hpio.Add("ixs_zmp_od", _ixsZmpOd);
            hpio.Add("ixs_su_od", _ixsSuOd);
            hpio.AddKey("ixp", _ixp);
            hpio.AddDZ(null);
            hpio.RunUpdate(Database, "spivzup", true, false);

            // 09.09.2020 doplneni do historie pohybu spisu
            GWflhpis gWfl_hpis = new GWflhpis();
            gWfl_hpis.PridejZmenuDoHistorie(_ixp, (GInt16)WflHpisTya.eUpresneniUsitiSpisu, (GInt16)WflHpisPlp.eDohledejSpis, GResources.GetResourceText(23920058), false);
        }

        /// Doplneni informaci o datumu vytvoreni neevidovaneho dokumentu spisu
        [GTransactionException(23900430, 23920002, typeof(GException))]
        private void Trans_Commit_DoplnitDatumVytvoreniNeevidDokSpis(GString _ixp, GDateTime _datPod, GDateTime _datZmena)
        {
            if (_ixp.IsNullOrEmpty) throw new GArgumentNullException(23900431);
            // Only a null creation date is rejected. Any non-null value goes into dat_pod without
            // a range check.
            if (_datPod.IsNull) throw new GArgumentNullException(23900432);

            GInsertUpdateBuilder hpio = new GInsertUpdateBuilder();
            hpio.Add("dat_pod", _datPod);
            hpio.AddKey("ixp", _ixp);
            hpio.AddDZ(null);
            // Like the author update, the creation date lives only in spivzup.
            hpio.RunUpdate(Database, "spivzup", true, false);

            // 09.09.2020 doplneni do historie pohybu spisu
            GWflhpis gWfl_hpis = new GWflhpis();
            gWfl_hpis.PridejZmenuDoHistorie(_ixp, (GInt16)WflHpisTya.eUpresneniUsitiSpisu, (GInt16)WflHpisPlp.eDohledejSpis, GResources.GetResourceText(23920059), false);
        }

        /// <summary>
        /// Fce pro odebrani spisu z baliku
        /// </summary>
        [GTransactionException(23900444, 23920002, typeof(GException))]
        private void Trans_Commit_VyjmoutPrazdnySpisZBaliku(GString _ixsZup, GString _ixp, GString _ixsSpi, GInt16 _modPrepoctu, GInt16 _rezimSkartace)
        {
            if (_ixsZup.IsNullOrEmpty) throw new GArgumentNullException(23900446);
            // _ixsSpi, _modPrepoctu and _rezimSkartace are not checked here and are passed to the
            // procedure unchanged.
            if (_ixp.IsNullOrEmpty) throw new GArgumentNullException(23900447);

            var zup_vyjp = new gspg_vyjpspiszup_01(Database);
            // SetInParams is positional. The session's LogPorCislo comes first, then a GInt16
            // zero, then the arguments in the order received, and that order must match the
            // procedure's inputs.
            zup_vyjp.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _ixsZup, _ixp, _ixsSpi, _modPrepoctu, _rezimSkartace);
            zup_vyjp.Execute();

            // A negative v_sql_err counts as failure and its trimmed v_err_txt becomes the
            // exception message. Zero or positive values count as success.
            if (zup_vyjp.v_sql_err.Value < 0) throw new GNonFatalException(zup_vyjp.v_err_txt.Trim());
        }

        ///**************************************************************************************************************
        /// Implementace IGOpravaMetadatDokSpis
        ///**************************************************************************************************************

        /// Aktualizace metadat ve vsech potrebnych tabulkach
        [GTransactionException(23900437, 23920002, typeof(GException))]
        void IGOpravaMetadatDokSpis.DoplnitVecDokumentu(GString _ixp, GString _vec, GDateTime _datZmena)
        {
            // Interface callers always get a transaction of their own. Server code that already
            // holds one calls the public overload and keeps its default of false.
            this.DoplnitVecDokumentu(_ixp, _vec, _datZmena, true);
        }

        /// Aktualizace metadat ve vsech potrebnych tabulkach
        [GTransactionException(23900437, 23920002, typeof(GException))]
        public void DoplnitVecDokumentu(GString _ixp, GString _vec, GDateTime _datZmena, bool newTransaction = false)
        {
            // When newTransaction is false, this wrapper only runs the worker and converts its
            // exceptions. Transaction control stays with the caller.
            try
            {
                if (newTransaction)
                {
                    // The server context is reinitialised before any database work, and only when
                    // this call owns the transaction.
                    ReinitServerContext();
                }
                Trans_Commit_DoplnitVecDokumentu(_ixp, _vec, _datZmena);

                // Commit is reached only if the worker returned without throwing, so the three
                // nazev updates, the two linked updates and the history entry commit as one unit.
                if (newTransaction) Commit();
            }
            catch (GException)
            {
                // A GException is rethrown unchanged so its own codes reach the caller. The
                // rollback happens first, and only if this call began the transaction.
                if (newTransaction) Rollback();
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction) Rollback();
                // Any other exception is wrapped in a GException with the same two codes as the
                // method's GTransactionException attribute, keeping the original as the inner
                // exception.
                throw new GException(23900437, 23920002, e);
            }
            finally
            {
                // This runs after both Commit and Rollback. When newTransaction is false nothing
                // is disconnected, so the caller's connection stays usable.
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// Doplneni informaci o odesilateli dokumentu
        [GTransactionException(23900438, 23920002, typeof(GException))]
        void IGOpravaMetadatDokSpis.DoplnitOdesilateleDokumentu(GString _ixp, GEsuIxsStruktura _odesilatel, GDateTime _datZmena)
        {
            // Forces a fresh transaction for interface callers, like the other interface members.
            this.DoplnitOdesilateleDokumentu(_ixp, _odesilatel, _datZmena, true);
        }

        /// Doplneni informaci o odesilateli dokumentu
        [GTransactionException(23900438, 23920002, typeof(GException))]
        public void DoplnitOdesilateleDokumentu(GString _ixp, GEsuIxsStruktura _odesilatel, GDateTime _datZmena, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The two wflspio updates, the two misto_vzniku updates and the history entry
                // commit or roll back together when this call owns the transaction.
                Trans_Commit_DoplnitOdesilateleDokumentu(_ixp, _odesilatel, _datZmena);

                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction) Rollback();
                // The codes match this method's attribute, so a caller can tell a sender failure
                // from a subject failure.
                throw new GException(23900438, 23920002, e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// Doplneni informaci o eidsa pocetmListu u spisu
        [GTransactionException(23900440, 23920002, typeof(GException))]
        void IGOpravaMetadatDokSpis.DoplnitPocetListu(GString _ixp, GString _pocListu, GDateTime _datZmena)
        {
            // Interface callers get their own transaction, and the sheet count is passed through
            // as text.
            this.DoplnitPocetListu(_ixp, _pocListu, _datZmena, true);
        }

        /// Doplneni informaci o eidsa pocetmListu u spisu
        [GTransactionException(23900440, 23920002, typeof(GException))]
        public void DoplnitPocetListu(GString _ixp, GString _pocListu, GDateTime _datZmena, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Both wflspid updates and the history entry share the outcome of this one worker
                // call.
                Trans_Commit_DoplnitPocetListu(_ixp, _pocListu, _datZmena);

                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction) Rollback();
                // Non-GException failures, such as errors raised by the builder or the database
                // layer, are wrapped with this operation's codes.
                throw new GException(23900440, 23920002, e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// doplni informaci o pocet priloh u spisu
        [GTransactionException(23900483, 23920002, typeof(GException))]
        void IGOpravaMetadatDokSpis.DoplnitPocetPriloh(GString _ixp, GInt16 _pocet, GDateTime _datZmena)
        {
            // Interface callers get their own transaction for the attachment count update.
            this.DoplnitPocetPriloh(_ixp, _pocet, _datZmena, true);
        }

        /// doplni informaci o pocet priloh u spisu
        [GTransactionException(23900483, 23920002, typeof(GException))]
        public void DoplnitPocetPriloh(GString _ixp, GInt16 _pocet, GDateTime _datZmena, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The worker throws on a null count before anything is written, so the rollback
                // below then has no changes to undo.
                Trans_Commit_DoplnitPocetPriloh(_ixp, _pocet, _datZmena);

                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction) Rollback();
                throw new GException(23900483, 23920002, e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// Doplneni informaci o autorovi spisu
        [GTransactionException(23900425, 23920002, typeof(GException))]
        void IGOpravaMetadatDokSpis.DoplnitAutoraNeevidDokSpis(GString _ixp, GString _ixsSuOd, GString _ixsZmpOd, GDateTime _datZmena)
        {
            // Interface callers get their own transaction for the author update.
            this.DoplnitAutoraNeevidDokSpis(_ixp, _ixsSuOd, _ixsZmpOd, _datZmena, true);
        }

        /// Doplneni informaci o autorovi spisu
        [GTransactionException(23900425, 23920002, typeof(GException))]
        public void DoplnitAutoraNeevidDokSpis(GString _ixp, GString _ixsSuOd, GString _ixsZmpOd, GDateTime _datZmena, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The single spivzup update and the history entry form one unit.
                Trans_Commit_DoplnitAutoraNeevidDokSpis(_ixp, _ixsSuOd, _ixsZmpOd, _datZmena);

                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction) Rollback();
                throw new GException(23900425, 23920002, e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// Doplneni informaci o datumu vytvoreni neevidovaneho dokumentu spisu
        [GTransactionException(23900430, 23920002, typeof(GException))]
        void IGOpravaMetadatDokSpis.DoplnitDatumVytvoreniNeevidDokSpis(GString _ixp, GDateTime _datPod, GDateTime _datZmena)
        {
            // Interface callers get their own transaction for the creation date update.
            this.DoplnitDatumVytvoreniNeevidDokSpis(_ixp, _datPod, _datZmena, true);
        }

        /// Doplneni informaci o datumu vytvoreni neevidovaneho dokumentu spisu
        [GTransactionException(23900430, 23920002, typeof(GException))]
        public void DoplnitDatumVytvoreniNeevidDokSpis(GString _ixp, GDateTime _datPod, GDateTime _datZmena, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // As with the author, only spivzup and the history are touched.
                Trans_Commit_DoplnitDatumVytvoreniNeevidDokSpis(_ixp, _datPod, _datZmena);

                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction) Rollback();
                throw new GException(23900430, 23920002, e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Fce pro odebrani spisu z baliku
        /// </summary>
        [GTransactionException(23900444, 23920002, typeof(GException))]
        void IGOpravaMetadatDokSpis.VyjmoutPrazdnySpisZBaliku(GString _ixsZup, GString _ixp, GString _ixsSpi, GInt16 _modPrepoctu, GInt16 _rezimSkartace)
        {
            // Interface callers get their own transaction for the package removal.
            this.VyjmoutPrazdnySpisZBaliku(_ixsZup, _ixp, _ixsSpi, _modPrepoctu, _rezimSkartace, true);
        }

        /// <summary>
        /// Fce pro odebrani spisu z baliku
        /// </summary>
        [GTransactionException(23900444, 23920002, typeof(GException))]
        public void VyjmoutPrazdnySpisZBaliku(GString _ixsZup, GString _ixp, GString _ixsSpi, GInt16 _modPrepoctu, GInt16 _rezimSkartace, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // No history entry is written here. Any record of the change is left to the stored
                // procedure.
                Trans_Commit_VyjmoutPrazdnySpisZBaliku(_ixsZup, _ixp, _ixsSpi, _modPrepoctu, _rezimSkartace);

                // The commit covers whatever the procedure changed, and it is reached only if
                // v_sql_err was not negative.
                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction) Rollback();
                throw new GException(23900444, 23920002, e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }


        /// zmena pevne vazby spisu na volnou
        [GTransactionException(23900775, 23920002, typeof(GException))]
        private void Trans_Commit_ZmenaPevneVazbyNaVolnou(GZmenaVazbyReguestDto _rg)
        {
            // The request object is checked before its fields, then both record keys. The current
            // one and the related one must be non-empty.
            if (_rg == null) throw new GArgumentNullException(23900772);
            if (_rg.ixp.IsNullOrEmpty) throw new GArgumentNullException(23900773);
            if (_rg.ixp_souvisejici.IsNullOrEmpty) throw new GArgumentNullException(23900774);

            // The user, workplace and type come from ServerContext's session info. LogPorCislo
            // comes from the SessionInfo property, so both must be valid at this point. The
            // wrapper's ReinitServerContext runs before this when it owns the transaction.
            IGSessionInfo si = ServerContext.GetSessionInfo();

            gspg_zme_vpis_01 p_zme_vpis_01 = new gspg_zme_vpis_01(Database);
            // Positional inputs: log number, a GInt16 zero, the two record keys, then the three
            // session values in the order the procedure expects.
            p_zme_vpis_01.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _rg.ixp, _rg.ixp_souvisejici, si.IxsZmp, si.IxsLpc, si.TypAg);
            p_zme_vpis_01.Execute();

            // This procedure reports through o_sql_err and o_err_txt rather than the v_ names used
            // by the package procedure. A negative code again becomes a GNonFatalException with
            // the trimmed text.
            if (p_zme_vpis_01.o_sql_err.Value < 0)
                throw new GNonFatalException(p_zme_vpis_01.o_err_txt.Trim());

        }

        /// zmena vazby 
        [GTransactionException(23900775, 23920002, typeof(GException))]
        void IGOpravaMetadatDokSpis.ZmenaPevneVazbyNaVolnou(GZmenaVazbyReguestDto _rg)
        {
            // Interface callers get their own transaction for the link change.
            this.ZmenaPevneVazbyNaVolnou(_rg, true);
        }

        /// zmena vazby 
        [GTransactionException(23900775, 23920002, typeof(GException))]
        public void ZmenaPevneVazbyNaVolnou(GZmenaVazbyReguestDto _rg, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // A null request is rejected by the worker before the procedure runs, so nothing
                // needs undoing on that path.
                Trans_Commit_ZmenaPevneVazbyNaVolnou(_rg);

                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction) Rollback();
                // The same codes as the attribute identify this operation when unexpected
                // exceptions are wrapped.
                throw new GException(23900775, 23920002, e);
            }
            finally
            {
                // The connection is released only by a call that owned the transaction. An
                // enclosing transaction keeps it open.
                if (newTransaction) CondDbDisconnect();
            }
        }




    }
}
