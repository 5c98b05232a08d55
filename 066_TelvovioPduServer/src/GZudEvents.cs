/*
 * Event action providers, each of which runs one server operation when its action fires. Every
 * constructor passes its seven arguments unchanged to GEventActionProvider and gives null as the
 * base's eighth argument. Each non-empty Run builds a new GZudCommon or GSpisinb, calls one method
 * on it, and then drops the instance, so no state is kept between runs. Errors are translated the
 * same way every time: a GException becomes a plain Exception, and any other exception becomes a
 * GException carrying that provider's own code and text ids. The DESA update provider and the
 * migration-check provider have empty Run bodies.
 */
using Telvovio.General;
using Telvovio.Services.EventProcessorInterface;
using Telvovio.Zud.BaseProviders;
using System;
using System.Collections;

namespace Telvovio.Pdu.Server
{
    /// <summary>
    /// Akce služby.
    /// </summary>
    public class GGduServisEventActionProvider : GEventActionProvider, IGObject
    {
        #region Konstruktory

        /// <summary>
        /// Passes every argument through unchanged and fixes the base's last argument to null; the
        /// constructor does no checking of its own.
        /// </summary>
        public GGduServisEventActionProvider(
            int eventId,
            string eventTypeId,
            DateTime eventArised,
            Hashtable eventParameters,
            string actionTypeId,
            Hashtable actionParameters,
            IGProcessorOrder processorOrder)
            : base(eventId, eventTypeId, eventArised, eventParameters,
                actionTypeId, actionParameters, processorOrder, null)
        {
        }

        #endregion

        #region Veřejné metody

        /// <summary>
        /// Runs the service operation on a GZudCommon created for this call only, so nothing from
        /// an earlier run can leak into this one.
        /// </summary>
        public override void Run()
        {
            // The two catch clauses are siblings, so the GException thrown by the second one is
            // not caught again by the first; it goes straight to the caller.
            try
            {
                GZudCommon zudCommon = new GZudCommon();
                zudCommon.ServisEvent();
            }
            catch (GException e)
            {
                // Keeps the caught GException as the inner exception, and the message names the
                // provider that failed.
                throw new Exception(
                    "GException in method Run: GGduServis", e);
            }
            catch (Exception e)
            {
                // Each cast picks GduServisErrCode from a different enum, one for the numeric code
                // and one for the text id; a non-G exception ends up as a GException tagged with
                // both.
                throw new GException((int)EGErrorCodeApp.GduServisErrCode, (int)EGErrorTxtApp.GduServisErrCode, e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Akce aktualizace DESA
    /// </summary>
    public class GGduAktualizaceDESAEventActionProvider : GEventActionProvider, IGObject
    {
        /// <summary>
        /// Uses the same pass-through constructor shape as the other providers in this namespace.
        /// </summary>
        public GGduAktualizaceDESAEventActionProvider(
            int eventId,
            string eventTypeId,
            DateTime eventArised,
            Hashtable eventParameters,
            string actionTypeId,
            Hashtable actionParameters,
            IGProcessorOrder processorOrder)
            : base(eventId, eventTypeId, eventArised, eventParameters,
                actionTypeId, actionParameters, processorOrder, null)
        {
        }

        /// <summary>
        /// The body is empty, so running this action returns at once, creates no helper and can
        /// never throw.
        /// </summary>
        public override void Run()
        {
        }
    }

    /// <summary>
    /// Akce přerazítkování AIP.
    /// </summary>
    public class GGduPrerazitkovaniAipEventActionProvider : GEventActionProvider, IGObject
    {
        #region Konstruktory

        public GGduPrerazitkovaniAipEventActionProvider(
            int eventId,
            string eventTypeId,
            DateTime eventArised,
            Hashtable eventParameters,
            string actionTypeId,
            Hashtable actionParameters,
            IGProcessorOrder processorOrder)
            : base(eventId, eventTypeId, eventArised, eventParameters,
                actionTypeId, actionParameters, processorOrder, null)
        {
        }

        #endregion

        #region Veřejné metody

        /// <summary>
        /// Same wrapping pattern as the service action, but it calls PrerazitkovaniAip.
        /// </summary>
        public override void Run()
        {
            try
            {
                GZudCommon zudCommon = new GZudCommon();
                zudCommon.PrerazitkovaniAip();
            }
            catch (GException e)
            {
                // The message text names GGduPrerazitkovaniAip, which tells it apart from the
                // other providers' wrapped GExceptions.
                throw new Exception(
                    "GException in method Run: GGduPrerazitkovaniAip", e);
            }
            catch (Exception e)
            {
                // Non-G failures are reported with the GduPrerazitkovaniAipErrCode pair.
                throw new GException((int)EGErrorCodeApp.GduPrerazitkovaniAipErrCode,
                    (int)EGErrorTxtApp.GduPrerazitkovaniAipErrCode, e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Akce migrace AIPu do ELE storage.
    /// </summary>
    public class GGduMigraceAipEventActionProvider : GEventActionProvider, IGObject
    {
        #region Konstruktory

        public GGduMigraceAipEventActionProvider(
            int eventId,
            string eventTypeId,
            DateTime eventArised,
            Hashtable eventParameters,
            string actionTypeId,
            Hashtable actionParameters,
            IGProcessorOrder processorOrder)
            : base(eventId, eventTypeId, eventArised, eventParameters,
                actionTypeId, actionParameters, processorOrder, null)
        {
        }

        #endregion

        #region Veřejné metody

        /// <summary>
        /// Calls MigraceAip on a fresh GZudCommon and translates failures the same way as the other
        /// providers.
        /// </summary>
        public override void Run()
        {
            try
            {
                GZudCommon zudCommon = new GZudCommon();
                zudCommon.MigraceAip();
            }
            catch (GException e)
            {
                throw new Exception(
                    "GException in method Run: GGduMigraceAip", e);
            }
            catch (Exception e)
            {
                // Non-G failures from the migration are reported with the GduMigraceAipErrCode
                // pair.
                throw new GException((int)EGErrorCodeApp.GduMigraceAipErrCode, (int)EGErrorTxtApp.GduMigraceAipErrCode, e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Provider akce kontrola Aip pouze v dočasném adresáři
    /// </summary>
    public class GGduKontrolaAipProMigraciEventActionProvider : GEventActionProvider, IGObject
    {
        #region Konstruktory

        /// <summary>
        /// Same pass-through constructor, although this provider's Run uses none of the stored
        /// values.
        /// </summary>
        public GGduKontrolaAipProMigraciEventActionProvider(
            int eventId,
            string eventTypeId,
            DateTime eventArised,
            Hashtable eventParameters,
            string actionTypeId,
            Hashtable actionParameters,
            IGProcessorOrder processorOrder)
            : base(eventId, eventTypeId, eventArised, eventParameters,
                actionTypeId, actionParameters, processorOrder, null)
        {
        }

        #endregion

        #region Veřejné metody

        /// <summary>
        /// Empty body: the action finishes immediately and leaves its parameters untouched.
        /// </summary>
        public override void Run()
        {
        }

        #endregion
    }

    /// <summary>
    /// Akce kontroly konzistence AIP
    /// </summary>
    public class GGduKontrolaKonzistenceAipEventActionProvider : GEventActionProvider, IGObject
    {
        #region Konstruktory

        public GGduKontrolaKonzistenceAipEventActionProvider(
            int eventId,
            string eventTypeId,
            DateTime eventArised,
            Hashtable eventParameters,
            string actionTypeId,
            Hashtable actionParameters,
            IGProcessorOrder processorOrder)
            : base(eventId, eventTypeId, eventArised, eventParameters,
                actionTypeId, actionParameters, processorOrder, null)
        {
        }

        #endregion

        #region Veřejné metody

        /// <summary>
        /// Calls KontrolaAip on a new GZudCommon; the local is named differently from the other
        /// providers but is used the same way.
        /// </summary>
        public override void Run()
        {
            try
            {
                GZudCommon zud = new GZudCommon();
                zud.KontrolaAip();
            }
            catch (GException e)
            {
                throw new Exception(
                    "GException in method Run: GGduKontrolaKonzistenceAip", e);
            }
            catch (Exception e)
            {
                // The error pair used here is GduKontrolaAipErrCode, not a name that contains
                // "Konzistence".
                throw new GException((int)EGErrorCodeApp.GduKontrolaAipErrCode, (int)EGErrorTxtApp.GduKontrolaAipErrCode, e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Akce způsobující stáhnutí SIP z úložiště do karantény.
    /// </summary>
    public class GPduStahovaniSipDoKarantenyEventActionProvider : GEventActionProvider, IGObject
    {
        #region Konstruktory

        public GPduStahovaniSipDoKarantenyEventActionProvider(
            int eventId,
            string eventTypeId,
            DateTime eventArised,
            Hashtable eventParameters,
            string actionTypeId,
            Hashtable actionParameters,
            IGProcessorOrder processorOrder)
            : base(eventId, eventTypeId, eventArised, eventParameters,
                actionTypeId, actionParameters, processorOrder, null)
        {
        }

        #endregion

        #region Veřejné metody

        /// <summary>
        /// Follows the same pattern as the other providers, but builds and uses the helper in one
        /// expression.
        /// </summary>
        public override void Run()
        {
            try
            {
                // The GZudCommon instance is never stored, so it is dropped right after
                // StahniSipDoKaranteny returns or throws.
                new GZudCommon().StahniSipDoKaranteny();
            }
            catch (GException e)
            {
                throw new Exception(
                    "GException in method Run: GPduStahovaniSipDoKaranteny", e);
            }
            catch (Exception e)
            {
                // Non-G failures are tagged with the GPduStahovaniSipDoKarantenyErrCode pair from
                // both enums.
                throw new GException((int)EGErrorCodeApp.GPduStahovaniSipDoKarantenyErrCode, (int)EGErrorTxtApp.GPduStahovaniSipDoKarantenyErrCode, e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Akce způsobující rozbalení balíčků v karanténě.
    /// </summary>
    public class GGduRozborSipEventActionProvider : GEventActionProvider, IGObject
    {
        #region Konstruktory

        public GGduRozborSipEventActionProvider(
            int eventId,
            string eventTypeId,
            DateTime eventArised,
            Hashtable eventParameters,
            string actionTypeId,
            Hashtable actionParameters,
            IGProcessorOrder processorOrder)
            : base(eventId, eventTypeId, eventArised, eventParameters,
                actionTypeId, actionParameters, processorOrder, null)
        {
        }

        #endregion

        #region Veřejné metody

        /// <summary>
        /// Works through GSpisinb rather than GZudCommon, calling RozebratBalickyVKarantene on a
        /// throwaway instance.
        /// </summary>
        public override void Run()
        {
            try
            {
                new GSpisinb().RozebratBalickyVKarantene();
            }
            catch (GException e)
            {
                // The message names GGduRozborSip, while the fallback below uses the GPdu-prefixed
                // error pair.
                throw new Exception(
                    "GException in method Run: GGduRozborSip", e);
            }
            catch (Exception e)
            {
                // Any exception other than a GException becomes a GException with the
                // GPduRozborSipErrCode code and text ids.
                throw new GException((int)EGErrorCodeApp.GPduRozborSipErrCode,
                    (int)EGErrorTxtApp.GPduRozborSipErrCode, e);
            }
        }

        #endregion
    }

    /// <summary>
    /// Akce způsobující spuštění ověřování balíčků v karanténě.
    /// </summary>
    public class GGduOvereniSipEventActionProvider : GEventActionProvider, IGObject
    {
        #region Konstruktory

        public GGduOvereniSipEventActionProvider(
            int eventId,
            string eventTypeId,
            DateTime eventArised,
            Hashtable eventParameters,
            string actionTypeId,
            Hashtable actionParameters,
            IGProcessorOrder processorOrder)
            : base(eventId, eventTypeId, eventArised, eventParameters,
                actionTypeId, actionParameters, processorOrder, null)
        {
        }

        #endregion

        #region Veřejné metody

        /// <summary>
        /// Also uses a throwaway GSpisinb, this time calling OveritBalickyVKarantene, with the same
        /// two-way exception translation.
        /// </summary>
        public override void Run()
        {
            try
            {
                new GSpisinb().OveritBalickyVKarantene();
            }
            catch (GException e)
            {
                // Wraps the GException so that the caller sees a plain Exception with
                // GGduOvereniSip in its message.
                throw new Exception(
                    "GException in method Run: GGduOvereniSip", e);
            }
            catch (Exception e)
            {
                // Other failures are reported with the GPduOvereniSipErrCode pair.
                throw new GException((int)EGErrorCodeApp.GPduOvereniSipErrCode,
                    (int)EGErrorTxtApp.GPduOvereniSipErrCode, e);
            }
        }

        #endregion
    }
}
