/*
 * Reads the configuration row of the vas.ginscfd table and returns its columns to callers, either
 * through forty-two ref wrappers or packed into a GGinscfdDto. The ref overload without a flag
 * passes newTransaction as true to the flagged overload, which runs the query. The DTO overload
 * creates fresh wrappers, fills them through the flagged overload and copies them into the DTO.
 * With newTransaction set, the flagged overload reinitializes the server context before querying
 * and disconnects in a finally block afterwards. GetPrizFtx reads the priz_ftx column alone and
 * leaves the context and connection as it found them.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.WcfInterface;
using Telvovio.Gin.Interface;
using System;
using System.Reflection;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Uses the inherited Database, ReinitServerContext and CondDbDisconnect members for its data
    /// access and connection handling.
    /// </summary>
    public class GGinscfd : GAppLogic, IGGinscfd
    {//-----------------------------------------------------------------------
     //  Public members
     //-----------------------------------------------------------------------
        private static Assembly ThisAssembly
        {
            // Passed to the GException constructors below that take an Assembly argument.
            get
            {
                return typeof(GGinscfd).Assembly;
            }
        } // ThisAssembly

        /// <summary>
        /// Convenience overload for callers with no transaction of their own: it always passes
        /// true, so each call reinitializes the server context and ends with CondDbDisconnect.
        /// </summary>
        public void ReadGinscfd(
              ref GInt16 csDb
            , ref GInt16 typIns
            , ref GInt16 prizArchiv
            , ref GInt16 prizBlob
            , ref GInt16 stavDb
            , ref GString vzkaz
            , ref GDateTime datZmena
            , ref GString zmenuProv
            , ref GInt16 prizAdm
            , ref GDateTime datAvi
            , ref GDateTime datDo
            , ref GString tavi
            , ref GString tstop
            , ref GInt16 sEko
            , ref GInt16 sSsl
            , ref GInt16 sReg
            , ref GInt16 verzeDb
            , ref GInt16 subVerzeDb
            , ref GString pwstat
            , ref GString tyi
            , ref GString lic
            , ref GInt16 jeden
            , ref GString xxdb
            , ref GString poznamka
            , ref GString blobsp
            , ref GString vzkaz16
            , ref GString vzkaz32
            , ref GString vzkazww
            , ref GInt16 prizFtx
            , ref GInt16 prizEle
            , ref GInt16 prizEps
            , ref GInt16 typSrv
            , ref GString projekt
            , ref GInt16 prizD
            , ref GInt16 prizF
            , ref GString zmenaa
            , ref GString typDb
            , ref GString dbName
            , ref GString serverName
            , ref GString errMail
            , ref GInt16 kultura
            , ref GString statSISAAA
            )
        {
            // Arguments are positional and many share a type, so swapping two GInt16 or two
            // GString arguments would still compile but would put one column's value into
            // another's variable.
            ReadGinscfd(
                  ref csDb
                , ref typIns
                , ref prizArchiv
                , ref prizBlob
                , ref stavDb
                , ref vzkaz
                , ref datZmena
                , ref zmenuProv
                , ref prizAdm
                , ref datAvi
                , ref datDo
                , ref tavi
                , ref tstop
                , ref sEko
                , ref sSsl
                , ref sReg
                , ref verzeDb
                , ref subVerzeDb
                , ref pwstat
                , ref tyi
                , ref lic
                , ref jeden
                , ref xxdb
                , ref poznamka
                , ref blobsp
                , ref vzkaz16
                , ref vzkaz32
                , ref vzkazww
                , ref prizFtx
                , ref prizEle
                , ref prizEps
                , ref typSrv
                , ref projekt
                , ref prizD
                , ref prizF
                , ref zmenaa
                , ref typDb
                , ref dbName
                , ref serverName
                , ref errMail
                , ref kultura
                , ref statSISAAA
                , true
                );
        }//Read

        /// <summary>
        /// Core reader. Passing false for newTransaction skips both the reinitialization and the
        /// disconnect, so a caller already working in a context can read the row without losing its
        /// connection.
        /// </summary>
        public void ReadGinscfd(
              ref GInt16 csDb
            , ref GInt16 typIns
            , ref GInt16 prizArchiv
            , ref GInt16 prizBlob
            , ref GInt16 stavDb
            , ref GString vzkaz
            , ref GDateTime datZmena
            , ref GString zmenuProv
            , ref GInt16 prizAdm
            , ref GDateTime datAvi
            , ref GDateTime datDo
            , ref GString tavi
            , ref GString tstop
            , ref GInt16 sEko
            , ref GInt16 sSsl
            , ref GInt16 sReg
            , ref GInt16 verzeDb
            , ref GInt16 subVerzeDb
            , ref GString pwstat
            , ref GString tyi
            , ref GString lic
            , ref GInt16 jeden
            , ref GString xxdb
            , ref GString poznamka
            , ref GString blobsp
            , ref GString vzkaz16
            , ref GString vzkaz32
            , ref GString vzkazww
            , ref GInt16 prizFtx
            , ref GInt16 prizEle
            , ref GInt16 prizEps
            , ref GInt16 typSrv
            , ref GString projekt
            , ref GInt16 prizD
            , ref GInt16 prizF
            , ref GString zmenaa
            , ref GString typDb
            , ref GString dbName
            , ref GString serverName
            , ref GString errMail
            , ref GInt16 kultura
            , ref GString statSISAAA
            , bool newTransaction
            )
        {
            // Reinitializing before the query gives the select a fresh server context. The finally
            // block below pairs this with a conditional disconnect.
            if (newTransaction)
            {
                ReinitServerContext();
            }

            // The column list binds by position to the SelectImmediate arguments. For example,
            // cs_db fills csDb and stat_sis_aaa fills statSISAAA, so adding or reordering a column
            // requires the same change in the argument list. The query has no WHERE clause.
            string Qry = "SELECT "
                   + "cs_db,typ_inst,priz_archiv,priz_blob,stav_db,vzkaz,dat_zmena,zmenu_prov,priz_adm,dat_avi,dat_do,tavi,tstop,s_eko,s_ssl,s_reg,verze_db,sub_verze_db,pwstat,tyi,lic,jeden,xxdb,poznamka,blobsp,vzkaz_16,vzkaz_32,vzkaz_ww,priz_ftx,priz_ele,priz_eps,typ_srv,projekt,priz_d,priz_f,zmenaa,typ_db,db_name,servername,err_mail, kultura, stat_sis_aaa "
                   + " FROM vas.ginscfd ";
            // Declared outside the try block so that the check after the finally block can read
            // it.
            bool rc;

            try
            {
                // SelectImmediate fills the passed wrappers in column order. A false result counts
                // as a failure and is reported separately after the finally block.
                rc = Database.SQL.SelectImmediate(Qry,
                      csDb, typIns, prizArchiv, prizBlob, stavDb,
                      vzkaz, datZmena, zmenuProv, prizAdm, datAvi, datDo,
                      tavi, tstop, sEko, sSsl, sReg, verzeDb, subVerzeDb,
                      pwstat, tyi, lic, jeden, xxdb, poznamka,
                      blobsp, vzkaz16, vzkaz32, vzkazww, prizFtx, prizEle, prizEps,
                      typSrv, projekt, prizD, prizF, zmenaa, typDb, dbName,
                      serverName, errMail, kultura, statSISAAA);
            }
            catch (Exception e)
            {
                // Any failure during the select, including a failed connection, is rethrown as
                // code 23200126 carrying the caught exception.
                throw new GException(23200126, ThisAssembly, e);
            }
            finally
            {
                // Runs on success, on a false result and on an exception alike, so a connection
                // opened for this call is released before any error leaves the method.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            // A false result gets its own code, 23200127, distinct from the query-failure code. It
            // is raised only after the disconnect has run.
            if (!rc)
            {
                throw new GException(23200127, ThisAssembly);
            }
            // Each of the twenty string columns is replaced by its Trimmed form. Because the
            // parameters are ref, callers see the trimmed wrappers. The numeric and date columns
            // are returned exactly as read.
            vzkaz = vzkaz.Trimmed;
            zmenuProv = zmenuProv.Trimmed;
            tavi = tavi.Trimmed;
            tstop = tstop.Trimmed;
            pwstat = pwstat.Trimmed;
            tyi = tyi.Trimmed;
            lic = lic.Trimmed;
            xxdb = xxdb.Trimmed;
            poznamka = poznamka.Trimmed;
            blobsp = blobsp.Trimmed;
            vzkaz16 = vzkaz16.Trimmed;
            vzkaz32 = vzkaz32.Trimmed;
            vzkazww = vzkazww.Trimmed;
            projekt = projekt.Trimmed;
            zmenaa = zmenaa.Trimmed;
            typDb = typDb.Trimmed;
            dbName = dbName.Trimmed;
            serverName = serverName.Trimmed;
            errMail = errMail.Trimmed;
            statSISAAA = statSISAAA.Trimmed;
        }//Read

        /// <summary>
        /// Defaults to opening and closing its own transaction scope. Pass false to read within the
        /// caller's current context.
        /// </summary>
        public GGinscfdDto ReadGinscfd(bool newTransaction = true)
        {
            // New wrappers are created on every call, so two DTOs returned by separate calls never
            // share value objects.
            GInt16 cs_db = new GInt16();
            GInt16 typ_inst = new GInt16();
            GInt16 priz_archiv = new GInt16();
            GInt16 priz_blob = new GInt16();
            GInt16 stav_db = new GInt16();
            GString vzkaz = new GString();
            GDateTime dat_zmena = new GDateTime();
            GString zmenu_prov = new GString();
            GInt16 priz_adm = new GInt16();
            GDateTime dat_avi = new GDateTime();
            GDateTime dat_do = new GDateTime();
            GString tavi = new GString();
            GString tstop = new GString();
            GInt16 s_eko = new GInt16();
            GInt16 s_ssl = new GInt16();
            GInt16 s_reg = new GInt16();
            GInt16 verze_db = new GInt16();
            GInt16 sub_verze_db = new GInt16();
            GString pwstat = new GString();
            GString tyi = new GString();
            GString lic = new GString();
            GInt16 jeden = new GInt16();
            GString xxdb = new GString();
            GString poznamka = new GString();
            GString blobsp = new GString();
            GString vzkaz_16 = new GString();
            GString vzkaz_32 = new GString();
            GString vzkaz_ww = new GString();
            GInt16 priz_ftx = new GInt16();
            GInt16 priz_ele = new GInt16();
            GInt16 priz_eps = new GInt16();
            GInt16 typ_srv = new GInt16();
            GString projekt = new GString();
            GInt16 priz_d = new GInt16();
            GInt16 priz_f = new GInt16();
            GString zmenaa = new GString();
            GString typ_db = new GString();
            GString db_name = new GString();
            GString servername = new GString();
            GString err_mail = new GString();
            GInt16 kultura = new GInt16();
            GString stat_sis_aaa = new GString();
            // Positional like the other overloads, and the order must match the flagged signature
            // exactly. The locals are read only after this call returns, so the DTO receives the
            // trimmed string wrappers that the call assigned back through ref.
            ReadGinscfd(ref cs_db, ref typ_inst, ref priz_archiv, ref priz_blob, ref stav_db
            , ref vzkaz, ref dat_zmena, ref zmenu_prov, ref priz_adm, ref dat_avi, ref dat_do, ref tavi, ref tstop, ref s_eko, ref s_ssl, ref s_reg, ref verze_db, ref sub_verze_db
            , ref pwstat, ref tyi, ref lic, ref jeden, ref xxdb, ref poznamka, ref blobsp, ref vzkaz_16, ref vzkaz_32, ref vzkaz_ww, ref priz_ftx, ref priz_ele, ref priz_eps, ref typ_srv
            , ref projekt, ref priz_d, ref priz_f, ref zmenaa, ref typ_db, ref db_name, ref servername, ref err_mail, ref kultura, ref stat_sis_aaa
            , newTransaction
            );

            // DTO property names follow the database column names rather than the parameter names,
            // for example vzkaz_16 for vzkaz16 and servername for serverName.
            return new GGinscfdDto()
            {
                blobsp = blobsp,
                cs_db = cs_db,
                dat_avi = dat_avi,
                dat_do = dat_do,
                dat_zmena = dat_zmena,
                db_name = db_name,
                err_mail = err_mail,
                jeden = jeden,
                kultura = kultura,
                lic = lic,
                typ_inst = typ_inst,
                priz_archiv = priz_archiv,
                priz_blob = priz_blob,
                stav_db = stav_db,
                vzkaz = vzkaz,
                zmenu_prov = zmenu_prov,
                priz_adm = priz_adm,
                tavi = tavi,
                tstop = tstop,
                s_eko = s_eko,
                s_ssl = s_ssl,
                s_reg = s_reg,
                verze_db = verze_db,
                sub_verze_db = sub_verze_db,
                pwstat = pwstat,
                tyi = tyi,
                xxdb = xxdb,
                poznamka = poznamka,
                vzkaz_16 = vzkaz_16,
                vzkaz_32 = vzkaz_32,
                vzkaz_ww = vzkaz_ww,
                priz_ftx = priz_ftx,
                priz_ele = priz_ele,
                priz_eps = priz_eps,
                typ_srv = typ_srv,
                projekt = projekt,
                priz_d = priz_d,
                priz_f = priz_f,
                zmenaa = zmenaa,
                typ_db = typ_db,
                servername = servername,
                stat_sis_aaa = stat_sis_aaa
            };
        }
        /// <summary>
        /// Runs without ReinitServerContext or CondDbDisconnect, so it uses whatever server context
        /// and connection the caller currently has.
        /// </summary>
        public GInt16 GetPrizFtx()
        {
            string Qry = "SELECT  priz_ftx  FROM vas.ginscfd ";

            // Starts at 0, but that value is never returned on failure, because a false select
            // result throws instead.
            GInt16 priz_ftx = new GInt16(0);

            try
            {
                // The GException thrown here for a false result is itself caught by the catch
                // below. Callers therefore always receive code 29500057 with 29550049, and the
                // no-row exception is passed into that new exception as its cause.
                if (!Database.SQL.SelectImmediate(Qry, priz_ftx))
                {
                    throw new GException(29500056, 29550050, ThisAssembly);
                }
            }
            catch (Exception e)
            {
                throw new GException(29500057, 29550049, e);
            }
            // Returns the wrapper that SelectImmediate filled.
            return priz_ftx;
        }
        /// <summary>
        /// Performs no setup of its own. Everything the reads need comes from GAppLogic.
        /// </summary>
        public GGinscfd()
        { }
    } // GGinscfd
}//namespace
