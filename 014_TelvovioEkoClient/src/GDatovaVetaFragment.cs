/*
 * Holds twenty-four string fields plus the ico, ucs, typAg, rok and mesic keys and a Rezim, and
 * forwards them to a server-side IGDatovaVetaFragment object for hints and checks. Reset must run
 * first. It validates and stores the keys, clears every field and unlocks the two server calls, so
 * any field set before Reset is lost. Fields are then filled by name through SetValue or through
 * the properties, and GetValue maps a level number from 1 to 24 back to a field.
 * NapovedaDatoveVety asks for hints at one level, while KontrolaDatoveVety checks levels 1 to 15
 * one by one and merges their statuses and messages.
 */
namespace Telvovio.Eko.Client
{
    using System;
    using System.Data;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.Eko.Interface;

    public class GDatovaVetaFragment : GAppLogicClient
    {
        /// <summary>
        /// Obtained from the user process in the constructor; every server call in this class goes
        /// through it.
        /// </summary>
        IGDatovaVetaFragment m_oAppLogic;

        /// <summary>
        /// The string fields below follow the level order used by GetValue: uea to uej are levels
        /// 1–10, te0 to te4 are 11–15, uek to uen are 16–19 and te5 to te9 are 20–24.
        /// </summary>
        GString m_oUea = new GString(3, true);
        GString m_oUeb = new GString(4, true);
        GString m_oUec = new GString(12, true);
        GString m_oUed = new GString(12, true);
        GString m_oUee = new GString(12, true);
        GString m_oUef = new GString(3, true);
        GString m_oUeg = new GString(16, true);
        GString m_oUeh = new GString(4, true);
        GString m_oUei = new GString(4, true);
        GString m_oUej = new GString(16, true);
        GString m_oTe0 = new GString(20, true);
        GString m_oTe1 = new GString(16, true);
        GString m_oTe2 = new GString(20, true);
        GString m_oTe3 = new GString(6, true);
        GString m_oTe4 = new GString(12, true);
        GString m_oUek = new GString(6, true);
        GString m_oUel = new GString(10, true);
        GString m_oUem = new GString(10, true);
        GString m_oUen = new GString(6, true);
        GString m_oTe5 = new GString(30, true);
        GString m_oTe6 = new GString(12, true);
        GString m_oTe7 = new GString(20, true);
        GString m_oTe8 = new GString(12, true);
        GString m_oTe9 = new GString(20, true);
        /// <summary>
        /// These five keys are written by Reset (the three numeric ones also by their setters) and
        /// are sent with every server call.
        /// </summary>
        GString m_gsIco = new GString(10);
        GString m_gsUcs = new GString(10);
        GInt16 m_gnTypAg = new GInt16();
        GInt16 m_gnRok = new GInt16();
        GInt16 m_gnMesic = new GInt16();

        /// <summary>
        /// Getters hand out clones and setters copy the incoming value into the existing field, so
        /// callers never share the stored objects; SetValue, by contrast, replaces the field object
        /// itself.
        /// </summary>
        public GString Uea { get { return Clone(m_oUea); } set { GDbType.CopyValue(m_oUea, value); } }
        public GString Ueb { get { return Clone(m_oUeb); } set { GDbType.CopyValue(m_oUeb, value); } }
        public GString Uec { get { return Clone(m_oUec); } set { GDbType.CopyValue(m_oUec, value); } }
        public GString Ued { get { return Clone(m_oUed); } set { GDbType.CopyValue(m_oUed, value); } }
        public GString Uee { get { return Clone(m_oUee); } set { GDbType.CopyValue(m_oUee, value); } }
        public GString Uef { get { return Clone(m_oUef); } set { GDbType.CopyValue(m_oUef, value); } }
        public GString Ueg { get { return Clone(m_oUeg); } set { GDbType.CopyValue(m_oUeg, value); } }
        public GString Ueh { get { return Clone(m_oUeh); } set { GDbType.CopyValue(m_oUeh, value); } }
        public GString Uei { get { return Clone(m_oUei); } set { GDbType.CopyValue(m_oUei, value); } }
        public GString Uej { get { return Clone(m_oUej); } set { GDbType.CopyValue(m_oUej, value); } }
        public GString Te0 { get { return Clone(m_oTe0); } set { GDbType.CopyValue(m_oTe0, value); } }
        public GString Te1 { get { return Clone(m_oTe1); } set { GDbType.CopyValue(m_oTe1, value); } }
        public GString Te2 { get { return Clone(m_oTe2); } set { GDbType.CopyValue(m_oTe2, value); } }
        public GString Te3 { get { return Clone(m_oTe3); } set { GDbType.CopyValue(m_oTe3, value); } }
        public GString Te4 { get { return Clone(m_oTe4); } set { GDbType.CopyValue(m_oTe4, value); } }
        public GString Uek { get { return Clone(m_oUek); } set { GDbType.CopyValue(m_oUek, value); } }
        public GString Uel { get { return Clone(m_oUel); } set { GDbType.CopyValue(m_oUel, value); } }
        public GString Uem { get { return Clone(m_oUem); } set { GDbType.CopyValue(m_oUem, value); } }
        public GString Uen { get { return Clone(m_oUen); } set { GDbType.CopyValue(m_oUen, value); } }
        public GString Te5 { get { return Clone(m_oTe5); } set { GDbType.CopyValue(m_oTe5, value); } }
        public GString Te6 { get { return Clone(m_oTe6); } set { GDbType.CopyValue(m_oTe6, value); } }
        public GString Te7 { get { return Clone(m_oTe7); } set { GDbType.CopyValue(m_oTe7, value); } }
        public GString Te8 { get { return Clone(m_oTe8); } set { GDbType.CopyValue(m_oTe8, value); } }
        public GString Te9 { get { return Clone(m_oTe9); } set { GDbType.CopyValue(m_oTe9, value); } }
        /// <summary>
        /// Ico and Ucs return the stored object itself and have no setter, so a caller that changes
        /// the returned object changes the key sent to the server.
        /// </summary>
        public GString Ico { get { return m_gsIco; } }
        public GString Ucs { get { return m_gsUcs; } }
        /// <summary>
        /// These setters copy only DbValue into the stored instance and keep the field object.
        /// </summary>
        public GInt16 TypAg { get { return m_gnTypAg; } set { m_gnTypAg.DbValue = value.DbValue; } }
        public GInt16 Rok { get { return m_gnRok; } set { m_gnRok.DbValue = value.DbValue; } }
        public GInt16 Mesic { get { return m_gnMesic; } set { m_gnMesic.DbValue = value.DbValue; } }

        /// <summary>
        /// Sent to the server with each call; it starts as Read and Reset overwrites it.
        /// </summary>
        Rezim m_oRezim = Rezim.Read;
        public Rezim Rezim { get { return m_oRezim; } set { m_oRezim = value; } }

        /// <summary>
        /// Set by Reset and never cleared; NapovedaDatoveVety and KontrolaDatoveVety throw while it
        /// is false.
        /// </summary>
        bool m_bReseted;

        public GDatovaVetaFragment(GUserProcess userProcess)
            : base(userProcess)
        {
            m_oAppLogic = (IGDatovaVetaFragment)UserProcess.CreateObject(typeof(IGDatovaVetaFragment));
            SetDefaults();
        }

        /// <summary>
        /// Marks every field and key null without replacing the objects, so the sizes given at
        /// construction stay; Reset calls it before storing new keys.
        /// </summary>
        public void SetDefaults()
        {
            m_oUea.IsNull = true;
            m_oUeb.IsNull = true;
            m_oUec.IsNull = true;
            m_oUed.IsNull = true;
            m_oUee.IsNull = true;
            m_oUef.IsNull = true;
            m_oUeg.IsNull = true;
            m_oUeh.IsNull = true;
            m_oUei.IsNull = true;
            m_oUej.IsNull = true;
            m_oTe0.IsNull = true;
            m_oTe1.IsNull = true;
            m_oTe2.IsNull = true;
            m_oTe3.IsNull = true;
            m_oTe4.IsNull = true;
            m_oUek.IsNull = true;
            m_oUel.IsNull = true;
            m_oUem.IsNull = true;
            m_oUen.IsNull = true;
            m_oTe5.IsNull = true;
            m_oTe6.IsNull = true;
            m_oTe7.IsNull = true;
            m_oTe8.IsNull = true;
            m_oTe9.IsNull = true;
            m_gsIco.IsNull = true;
            m_gsUcs.IsNull = true;
            m_gnTypAg.IsNull = true;
            m_gnRok.IsNull = true;
            m_gnMesic.IsNull = true;
        }

        /// <summary>
        /// Works without stored state: the keys and the fifteen older fields come from the
        /// arguments, and the nine fields uek to te9 go to the server as empty strings. Nothing in
        /// this object is read or changed.
        /// </summary>
        [Obsolete("Rozšíření účetní věty - použijte přetížení s uek-te9")]
        public DataTable NapovedaKontrolaDatoveVety(GString val, GString ico, GString ucs, GInt16 typ_ag, GInt16 rok, GInt16 mesic, GInt16 uroven_num, Rezim rezim, 
                GString uea, GString ueb, GString uec, GString ued, GString uee, GString uef, GString ueg, GString ueh, GString uei, GString uej, GString te0, GString te1, GString te2, GString te3, GString te4, 
                out string txtErr, out StavAdministrace stav, out GString zkratka)
        {
            return m_oAppLogic.NapovedaKontrolaDatoveVety(val, ico, ucs, typ_ag, rok, mesic, uroven_num, rezim, uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, "", "", "", "", "", "", "", "", "",
                out txtErr, out stav, out zkratka);
        }

        /// <summary>
        /// Each null or null-valued key is rejected with its own error number, from 23400011 for
        /// ico to 23400015 for mesic, before any state changes, so a failed call leaves the
        /// previous keys and fields intact.
        /// </summary>
        public void Reset(GString ico, GString ucs, GInt16 typAg, GInt16 rok, GInt16 mesic, Rezim rezim)
        {
            if (ico == null || ico.IsNull) { throw new GArgumentNullException(23400011, "ico"); }
            if (ucs == null || ucs.IsNull) { throw new GArgumentNullException(23400012, "ucs"); }
            if (typAg == null || typAg.IsNull) { throw new GArgumentNullException(23400013, "typAg"); }
            if (rok == null || rok.IsNull) { throw new GArgumentNullException(23400014, "rok"); }
            if (mesic == null || mesic.IsNull) { throw new GArgumentNullException(23400015, "mesic"); }
            // Clears every field, so values given through SetValue or the properties before this
            // call are lost; fields must be filled afterwards.
            SetDefaults();
            // Only DbValue is copied, so the caller's objects are not kept and later changes to
            // them have no effect here.
            m_gsIco.DbValue = ico.DbValue;
            m_gsUcs.DbValue = ucs.DbValue;
            m_gnTypAg.DbValue = typAg.DbValue;
            m_gnRok.DbValue = rok.DbValue;
            m_gnMesic.DbValue = mesic.DbValue;
            m_oRezim = rezim;
            m_bReseted = true;
        }

        /// <summary>
        /// Asks the server for hints at one level using the stored keys and the fifteen older
        /// fields, while uek to te9 are sent as empty strings. val may hold a null value but must
        /// not be a null reference.
        /// </summary>
        public DataTable NapovedaDatoveVety(GString val, GInt16 urovenNum, out string txtErr, out StavAdministrace stav, out GString zkratka)
        {
            if (!m_bReseted) { throw new GEkoClientException(23400024, 23420002, new string[] { }); }
            if (val == null) { throw new GArgumentNullException(23400025, "val"); }
            return m_oAppLogic.NapovedaKontrolaDatoveVety(val, m_gsIco, m_gsUcs, m_gnTypAg, m_gnRok, m_gnMesic, urovenNum, m_oRezim, m_oUea, m_oUeb, m_oUec, m_oUed, m_oUee, m_oUef, m_oUeg, m_oUeh, m_oUei, m_oUej, m_oTe0, m_oTe1, m_oTe2, m_oTe3, m_oTe4, "", "", "", "", "", "", "", "", "",
                out txtErr, out stav, out zkratka);
        }

        public DataTable KontrolaDatoveVety(out string txtErr, out StavAdministrace stav, out GString zkratka)
        {
            if (!m_bReseted) { throw new GEkoClientException(23400026, 23420002, new string[] { }); }

            // Starts from Ok with no message; the loop below can only move stav away from Ok.
            txtErr = null;
            stav = StavAdministrace.Ok;
            zkratka = new GString(254);

            // Each of the levels 1–15 (uea to te4) gets its own call, and levels whose value is
            // null or empty are skipped.
            for (Int16 uroven = 1; uroven <= 15; uroven++)
            {
                GString value = GetValue(uroven);
                if (value == null || value.IsNullOrEmpty) continue;
                DataTable dt = new DataTable();
                string errMsg = null;
                StavAdministrace urovenStav;
                GString urovenZkratka;
                // Each call gets a fresh GString(254) as val and all twenty-four fields, so the
                // server sees the whole set while checking one level.
                dt = m_oAppLogic.NapovedaKontrolaDatoveVety(new GString(254),
                    m_gsIco, m_gsUcs, m_gnTypAg, m_gnRok, m_gnMesic, (GInt16)uroven, m_oRezim, m_oUea, m_oUeb, m_oUec, m_oUed, m_oUee, m_oUef, m_oUeg, m_oUeh, m_oUei, m_oUej, m_oTe0, m_oTe1, m_oTe2, m_oTe3, m_oTe4, m_oUek, m_oUel, m_oUem, m_oUen, m_oTe5, m_oTe6, m_oTe7, m_oTe8, m_oTe9,
                    out errMsg, out urovenStav, out urovenZkratka);
                // The first level that returns a non-Ok status fixes stav and zkratka, and while
                // all levels are Ok, zkratka follows the last checked level. Example: if levels 2,
                // 3 and 5 return Ok, Error and Warning, the result is Error with the zkratka from
                // level 3.
                if (stav == StavAdministrace.Ok) { stav = urovenStav; zkratka = urovenZkratka; }
                // Messages from all levels are kept and joined by newlines, so "A" followed by "B"
                // gives "A\nB".
                if (errMsg != null && errMsg.Length > 0)
                    txtErr = txtErr == null ? errMsg : txtErr + "\n" + errMsg;
            }

            // The return value is always null; callers read txtErr, stav and zkratka.
            return null;
        }

        /// <summary>
        /// The name is trimmed and upper-cased, so " uek" and "UEK" reach the same field. The field
        /// takes the caller's object itself, so later changes to value show up here, and the size
        /// given at construction is replaced. An unknown name throws, with the name as the message
        /// argument.
        /// </summary>
        public void SetValue(GString dbName, GString value)
        {
            switch (dbName.BaseValueTrimmed.ToUpper())
            {
                case "UEA":
                    m_oUea = value;
                    break;
                case "UEB":
                    m_oUeb = value;
                    break;
                case "UEC":
                    m_oUec = value;
                    break;
                case "UED":
                    m_oUed = value;
                    break;
                case "UEE":
                    m_oUee = value;
                    break;
                case "UEF":
                    m_oUef = value;
                    break;
                case "UEG":
                    m_oUeg = value;
                    break;
                case "UEH":
                    m_oUeh = value;
                    break;
                case "UEI":
                    m_oUei = value;
                    break;
                case "UEJ":
                    m_oUej = value;
                    break;
                case "TE0":
                    m_oTe0 = value;
                    break;
                case "TE1":
                    m_oTe1 = value;
                    break;
                case "TE2":
                    m_oTe2 = value;
                    break;
                case "TE3":
                    m_oTe3 = value;
                    break;
                case "TE4":
                    m_oTe4 = value;
                    break;
                case "UEK":
                    m_oUek = value;
                    break;
                case "UEL":
                    m_oUel = value;
                    break;
                case "UEM":
                    m_oUem = value;
                    break;
                case "UEN":
                    m_oUen = value;
                    break;
                case "TE5":
                    m_oTe5 = value;
                    break;
                case "TE6":
                    m_oTe6 = value;
                    break;
                case "TE7":
                    m_oTe7 = value;
                    break;
                case "TE8":
                    m_oTe8 = value;
                    break;
                case "TE9":
                    m_oTe9 = value;
                    break;
                default:
                    throw new GEkoClientException(23400016, 23420004, new string[] { dbName.ToString() });
            }
        }

        /// <summary>
        /// Maps a level number to a clone of its field, so 11 gives te0 and 24 gives te9. Any
        /// number outside 1–24 throws 23400027 with the number as the argument.
        /// </summary>
        public GString GetValue(Int16 urovenNum)
        {
            switch (urovenNum)
            {
                case 1:
                    return m_oUea.Clone() as GString;
                case 2:
                    return m_oUeb.Clone() as GString;
                case 3:
                    return m_oUec.Clone() as GString;
                case 4:
                    return m_oUed.Clone() as GString;
                case 5:
                    return m_oUee.Clone() as GString;
                case 6:
                    return m_oUef.Clone() as GString;
                case 7:
                    return m_oUeg.Clone() as GString;
                case 8:
                    return m_oUeh.Clone() as GString;
                case 9:
                    return m_oUei.Clone() as GString;
                case 10:
                    return m_oUej.Clone() as GString;
                case 11:
                    return m_oTe0.Clone() as GString;
                case 12:
                    return m_oTe1.Clone() as GString;
                case 13:
                    return m_oTe2.Clone() as GString;
                case 14:
                    return m_oTe3.Clone() as GString;
                case 15:
                    return m_oTe4.Clone() as GString;
                case 16:
                    return m_oUek.Clone() as GString;
                case 17:
                    return m_oUel.Clone() as GString;
                case 18:
                    return m_oUem.Clone() as GString;
                case 19:
                    return m_oUen.Clone() as GString;
                case 20:
                    return m_oTe5.Clone() as GString;
                case 21:
                    return m_oTe6.Clone() as GString;
                case 22:
                    return m_oTe7.Clone() as GString;
                case 23:
                    return m_oTe8.Clone() as GString;
                case 24:
                    return m_oTe9.Clone() as GString;
                default:
                    throw new GEkoClientException(23400027, 23420007, new string[] { urovenNum.ToString() });
            }
        }
    }
}
