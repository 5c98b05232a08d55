using System;
using System.Collections.Concurrent;

using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
//using Telvovio.Int.Server; // namespace declared by no part

using Exc = Telvovio.Adm.Interface.AdmExceptions;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Datová vrstva aplikační logiky aplikačního serveru
    /// </summary>
    public class GAdmAppLogicDto : GAppLogicDto
    {
        #region  Provedení  

        #region  Konstruktory

        /// <summary>
        /// Inicializuje objekt GAppLogic
        /// </summary>
        /// <param name="a_dto">Aplikační zjednodušené rozhraní</param>
        protected GAdmAppLogicDto(IGDto a_dto) : base(a_dto)
        {
        }

        /// <summary>
        /// Inicializuje objekt GAppLogic
        /// </summary>
        /// <param name="a_dto">Aplikační zjednodušené rozhraní</param>
        /// <param name="database">Databáze s výchozími daty</param>
        public GAdmAppLogicDto(IGDto a_dto, GDatabase database) : base(a_dto, database)
        {
        }

        /// <summary>
        /// Inicializuje objekt GAppLogic
        /// </summary>
        /// <param name="a_dto">Aplikační zjednodušené rozhraní</param>
        /// <param name="serverContext">Předávaný kontext serveru</param>
        /// <param name="database">Databáze s výchozími daty</param>
        public GAdmAppLogicDto(IGDto a_dto, GServerContext serverContext, GDatabase database = null) : base(a_dto, serverContext, database)
        {
        }

        /// <summary>
        /// Inicializuje objekt GAppLogic
        /// </summary>
        /// <param name="a_dto">Aplikační zjednodušené rozhraní</param>
        /// <param name="parentServer">Kontext rodičovského serveru</param>
        public GAdmAppLogicDto(IGDto a_dto, GAppLogic parentServer) : base(a_dto, parentServer)
        {
        }

        #endregion

        #region  Metody

        #region  Protected operace vyvolávané z nativních metod

        #region  Aplikační operace

        #region  Správa externích systémů

        /// <summary>
        /// Uloží struktury externího identifikačního systému
        /// </summary>
        /// <param name="idInterni">Id interniho objektu</param>
        /// <param name="idExterni">Id externího objektu</param>
        /// <param name="idSegmentu">Id segmentu</param>
        public void DbSaveExtIntVazba(GString idInterni, GString idExterni, GString idSegmentu)
        {
            // Each identifier is required, and each one has its own error code.
            if ((idInterni == null) || (idInterni.IsNullOrEmpty))
            {
                throw new GArgumentException(
                    21300054,
                    Exc._21300032, "DbSaveExtIntVazba", "idInterni"
                );
            }
            if ((idExterni == null) || (idExterni.IsNullOrEmpty))
            {
                throw new GArgumentException(
                    21300055,
                    Exc._21300032, "DbSaveExtIntVazba", "idExterni"
                );
            }
            if ((idSegmentu == null) || (idSegmentu.IsNullOrEmpty))
            {
                throw new GArgumentException(
                    21300056,
                    Exc._21300032, "DbSaveExtIntVazba", "idSegmentu"
                );
            }
            GIntddav intddav = new GIntddav();
            intddav.IntSaveVazba(idInterni,idExterni,idSegmentu,Configuration.IxsExt, true, true, false);
        }

        /// <summary>
        /// Uloží struktury externího identifikačního systému
        /// </summary>
        /// <param name="idExterni">Id externího objektu</param>
        public virtual void DbSaveExtIntVazba(GString idExterni)
        {
            // This overload always throws; derived classes must override it.
            throw new GNotImplementedException(
                21300053,
                Exc._21300031, "DbSaveExtIntVazba"
            );
        }

        #endregion

        #region  Log zpráv o uložených objektech

        /// <summary>
        /// Uloží informace o změnách objektu.
        /// </summary>
        /// <param name="a_aktivita">Typ aktivity objektu</param>
        /// <param name="a_nazev">Název objektu změny</param>
        /// <param name="a_typ_op_inserts">A_typ_op_inserts</param>
        /// <param name="a_poznamka">Poznámka o změně objektu</param>
        protected virtual void DbSave_ginhobj(bool a_typ_op_inserts, short a_aktivita, string a_nazev, string a_poznamka = null)
        {
            // The change is logged only when GetSxs() is at most 50 characters; a longer value
            // skips the log without error.
            if (GetSxs().Length <= 50)
            {
                GGinhobj ginhobj = new GGinhobj();
                // A note that is null, empty or whitespace is replaced by the activity reason from
                // AusContext.
                if ((a_poznamka == null) || (a_poznamka.Trim() == ""))
                {
                    a_poznamka = AusContext.duvod;
                }

                // Names over 254 characters become 250 characters plus "...", e.g. 300 becomes
                // 253; lengths 251 to 254 are kept as they are.
                if (a_nazev.Length > 254)
                {
                    a_nazev = a_nazev.Substring(0, 250) + "...";
                }
                
                ginhobj.DbSave(a_typ_op_inserts, GetSxs(), (short)typ_obj, a_aktivita, a_nazev, a_poznamka);
            }
        }

        #endregion

        /// <summary>
        /// Kontrola dat před jejich uložením v aplikační logice
        /// </summary>
        /// <returns>Stav o povolení změny</returns>
        protected virtual bool CheckDataIcoBeforeSave()
        {
            // By default every save is allowed.
            return true;
        }
        /// <summary>
        /// Ověří, zda pro danou licenci existuje platný licenční certifikát
        /// </summary>
        /// <param name="database">Databáze s licencemi</param>
        /// <param name="lic">Licence</param>
        /// <param name="pol">Položka licence</param>
        /// <param name="ppol">Podpoložka licence</param>
        /// <param name="dbProfile">Profil databáze</param>
        /// <returns>Stav o existenci platné licence</returns>
        protected static bool LicenceExists(GDatabase database, GString lic, GString pol, GString ppol, string dbProfile = null)
        {
            // A DEMO licence counts as valid without reading the cache or the database.
            if (lic == "DEMO")
            {
                return true;
            }

            try
            {
                // Lower-cased and trimmed so that "Prod " and "prod" share one cache entry. An
                // explicit profile takes precedence over the database setup.
                string sDbProfile = dbProfile == null ? database.Setup.Profile.ToLower().Trim() : dbProfile.ToLower().Trim();
                string key = string.Format("{0}.{1}.{2}.{3}", sDbProfile, lic, pol, ppol);
                // On a cache miss the code falls through to the database query.
                if (_licencniCertifikaty.ContainsKey(key))
                {
                    if (_licencniCertifikaty.TryGetValue(key, out bool currentLic))
                    {
                        return currentLic;
                    }
                }

                // The current moment is used for both bounds, so the licence must be valid now:
                // dat_od <= now <= dat_do.
                GDateTime zacatek_uct_obd = new GDateTimeCurrent();
                GInt32 licResult = (GInt32)database.DbSelectCountFs(
                    21300893,
                    $@"SELECT COUNT(*) FROM vas.ginslic 
                                    WHERE pol={pol} 
                                      AND ppol={ppol} 
                                      AND dat_od <= {zacatek_uct_obd} 
                                      AND dat_do >= {zacatek_uct_obd}
                                      AND lic = {lic}"
                );

                bool result = false;
                // Only exactly one matching row counts as a valid licence; zero rows or two
                // overlapping rows give false.
                if (licResult == 1) result = true;
                // If another thread stored this key first, its value is kept, but this call still
                // returns its own result.
                _licencniCertifikaty.TryAdd(key, result);

                return result;
            }
            catch (GException)
            {
                // GException passes through unchanged so its own code is kept; any other exception
                // is wrapped together with pol and ppol.
                throw;
            }
            catch (Exception eC)
            {
                throw new GException(
                    21300892,
                    Exc._21300318, eC, pol.BaseValueTrimmed, ppol.BaseValueTrimmed
                );
            }
        }

        /// <summary>
        /// Ověří, zda pro licenci aktuální relace existuje platný licenční certifikát
        /// </summary>
        /// <param name="pol">Položka licence</param>
        /// <param name="ppol">Podpoložka licence</param>
        /// <returns>Stav o existenci platné licence</returns>
        protected bool LicenceExists(GString pol, GString ppol)
        {
            // Uses the session's licence and the configured profile instead of the database setup
            // profile.
            GString licAdr = ServerContext.GetSessionInfo().LicAdr;
            GDatabase database = Database;
            string dbProfile = Configuration.DbProfile;
            return LicenceExists(database, licAdr, pol, ppol, dbProfile);
        }
        #endregion

        #endregion

        #endregion
        /// <summary>
        /// Shared by every instance and keyed by profile, licence, item and sub-item. Nothing in
        /// this class removes an entry, so a cached result, false included, lasts for the life of
        /// the process, and the date check below runs only once per key.
        /// </summary>
        private static volatile ConcurrentDictionary<string, bool> _licencniCertifikaty = new ConcurrentDictionary<string, bool>();

        #endregion

    }
}
