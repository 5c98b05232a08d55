/*
 * Holds which signature and which time stamp verified a document, their verification flags and
 * states, the instant the verification refers to and the latest signing time. The constructors
 * take either a list of verification items, a single item, or the flags directly. The item-based
 * constructors pass each item through SetVerificationByItem, which sorts it into the signature
 * slot or the time-stamp slot by its TypOvereni. They then call SetLastSigningTime, which reads
 * the list or those slots. Certificate identifiers and time-stamp flags fall back lazily to the
 * stored items when their own values are empty.
 */
using Telvovio.General;
using Telvovio.Security.Service;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Wfl.Interface
{
    [Serializable]
    public class GWflSignMarkConfig
    {
        /// <summary>
        /// allSignatures must not be null, because ToList throws on null. With no verifiedToTime,
        /// the reference instant becomes the current time with type VerificationTime, and
        /// RozhodnyOkamzikPodpisuDleVlozeni is set true. Otherwise the given time and type are
        /// used, and a null type gives the enum default.
        /// </summary>
        public GWflSignMarkConfig(GWflOverInfoItem[] allSignatures, DateTime? verifiedToTime, GVerifiedToTimeType? verifiedToTimeType)
        {
            AllSignatureInfos = allSignatures.ToList();

            if (verifiedToTime.HasValue == false)
            {
                VerifiedToTime = DateTime.Now;
                VerifiedToTimeType = GVerifiedToTimeType.VerificationTime;
                RozhodnyOkamzikPodpisuDleVlozeni = true;
            }
            else
            {
                VerifiedToTime = verifiedToTime.Value;
                VerifiedToTimeType = verifiedToTimeType.GetValueOrDefault();
                RozhodnyOkamzikPodpisuDleVlozeni = false;
            }

            HuSajn = GInt16.Null;
            PrizSystem = PrizSystem.beznySoubor;

            // Each item overwrites the slot it belongs to. For items A (signature), B (time stamp)
            // and C (signature), with no child time stamps, OverInfo ends as C and OverInfoTs as
            // B. When verifiedToTime is null, VerifiedToTime ends as the last item's own
            // VerifiedToTime, or as the current time if that item has none.
            for(var i = 0; i < AllSignatureInfos.Count; i++)
            {
                SetVerificationByItem(AllSignatureInfos[i], verifiedToTime);
            }

            // Runs after the loop because it reads AllSignatureInfos and the slots the loop
            // filled.
            SetLastSigningTime();

        }

        /// <summary>
        /// Leaves LastSigningTime at its default value when no signing time can be found.
        /// </summary>
        private void SetLastSigningTime()
        {
            DateTime? result = GetLastSigningTime(AllSignatureInfos);
            if (result != null)
            {
                LastSigningTime = result.Value;
            }
        }

        #region Konstruktors

        /// <summary>
        /// AllSignatureInfos stays null here, so SetLastSigningTime takes the signing time from the
        /// filled slots. VerifiedToTimeType is set first because SetVerificationByItem does not
        /// touch it.
        /// </summary>
        public GWflSignMarkConfig(GWflOverInfoItem item, DateTime? verifiedToTime = null, GVerifiedToTimeType? verifiedToTimeType = null)
        {
            VerifiedToTimeType = verifiedToTimeType.GetValueOrDefault();
            SetVerificationByItem(item, verifiedToTime);
            SetLastSigningTime();
            HuSajn = GInt16.Null;
            PrizSystem = PrizSystem.beznySoubor;
            RozhodnyOkamzikPodpisuDleVlozeni = false;

        }

        /// <summary>
        /// No items are stored, so IxsCer, IxsCerTs and the time-stamp flags have nothing to fall
        /// back to and stay empty unless they are set later.
        /// </summary>
        public GWflSignMarkConfig(DateTime verifiedToTime, DateTime lastSigningTime, GVerifiedToTimeType verifiedToTimeType, PrizVerif priznakOvereni, StavVerif stavOvereni)
        {
            VerifiedToTime = verifiedToTime;
            VerifiedToTimeType = verifiedToTimeType;
            PrizVerif = priznakOvereni;
            StavVerif = stavOvereni;
            IxsCer = GString.Null;
            IxsCerTs = GString.Null;
            HuSajn = GInt16.Null;
            PrizSystem = PrizSystem.beznySoubor;
            RozhodnyOkamzikPodpisuDleVlozeni = false;
            LastSigningTime = lastSigningTime;

        }

        /// <summary>
        /// Same as the previous constructor, except that LastSigningTime keeps its default value.
        /// </summary>
        [Obsolete("Pouzijte pretizeni s casem podpisu")]
        public GWflSignMarkConfig(DateTime verifiedToTime, GVerifiedToTimeType verifiedToTimeType, PrizVerif priznakOvereni, StavVerif stavOvereni)
        {
            VerifiedToTime = verifiedToTime;
            VerifiedToTimeType = verifiedToTimeType;
            PrizVerif = priznakOvereni;
            StavVerif = stavOvereni;
            IxsCer = GString.Null;
            IxsCerTs = GString.Null;
            HuSajn = GInt16.Null;
            PrizSystem = PrizSystem.beznySoubor;
            RozhodnyOkamzikPodpisuDleVlozeni = false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// These start as GString.Null, so the IxsCer and IxsCerTs getters fill them from the
        /// stored items on first read.
        /// </summary>
        private GString m_IxsCer = GString.Null;
        private GString m_IxsCerTs = GString.Null;

        /// <summary>
        /// Returns the latest SignDate in AllSignatureInfos and keeps the first of equal values.
        /// For times t1, t3, t2 in that order with t1 &lt; t3 &lt; t2, the result is t2. With no
        /// list, it takes the time-stamp item's SignDate if there is one, else the signature
        /// item's, else null.
        /// </summary>
        private DateTime? GetLastSigningTime(List<GWflOverInfoItem> items)
        {
            DateTime? result = null;

            if (AllSignatureInfos != null && AllSignatureInfos.Count > 0)
            {
                foreach (var signatureInfo in AllSignatureInfos)
                {
                    if (result != null && !(result < signatureInfo.SignDate))
                        continue;
                    result = signatureInfo.SignDate;
                }
            }
            else
            {
                if (OverInfo != null)
                    result = OverInfo.SignDate;
                if (OverInfoTs != null)
                    result = OverInfoTs.SignDate;
            }
            return result;

        }

        /// <summary>
        /// A time-stamp item fills only the time-stamp slot. Any other item fills the signature
        /// slot, and also the time-stamp slot when its first child is a time stamp; further
        /// children are not read. The reference instant comes from datOverRozh, then from the
        /// item's own VerifiedToTime, then from the current time.
        /// </summary>
        private void SetVerificationByItem(GWflOverInfoItem item, DateTime? datOverRozh)
        {
            if (item.TypOvereni == ElpCasRazitkoEnum.CasoveRazitko)
            {
                OverInfoTs = item;
                IxsCerTs = item.IxsCer;
                PrizVerifTs = item.PriznakOvereni;
                StavVerifTs = item.StavOvereni;
            }
            else
            {
                OverInfo = item;
                IxsCer = item.IxsCer;
                PrizVerif = item.PriznakOvereni;
                StavVerif = item.StavOvereni;
                if (item.Child != null && item.Child.Count > 0)
                {
                    var childItem = item.Child[0];
                    if (childItem.TypOvereni == ElpCasRazitkoEnum.CasoveRazitko)
                    {
                        OverInfoTs = childItem;
                        IxsCerTs = childItem.IxsCer;
                        PrizVerifTs = childItem.PriznakOvereni;
                        StavVerifTs = childItem.StavOvereni;
                    }
                }
            }

            VerifiedToTime = datOverRozh.HasValue ? datOverRozh.Value : (item.VerifiedToTime.HasValue ? item.VerifiedToTime.Value : DateTime.Now);
        }
        public GWflOverInfoItem OverInfo { get; set; }
        public GWflOverInfoItem OverInfoTs { get; set; }
        public List<GWflOverInfoItem> AllSignatureInfos { get; set; }
        /// <summary>
        /// The constructors set this true only when the array constructor gets no verifiedToTime.
        /// </summary>
        public bool RozhodnyOkamzikPodpisuDleVlozeni { get; set; }
        public DateTime VerifiedToTime { get; protected set; }
        public DateTime LastSigningTime { get; protected set; }
        public GVerifiedToTimeType VerifiedToTimeType { get; protected set; }
        /// <summary>
        /// When the stored value is null or empty, the getter reads the signature item's IxsCer and
        /// caches it. A non-empty value set by a caller takes precedence over the item.
        /// </summary>
        public GString IxsCer
        {
            get
            {
                if (m_IxsCer == (GString)null || m_IxsCer.IsNullOrEmpty)
                {
                    if (OverInfo != null)
                        m_IxsCer = OverInfo.IxsCer;
                }
                return m_IxsCer;
            }
            set
            {
                m_IxsCer = value;
            }
        }
        /// <summary>
        /// Uses the same fallback as IxsCer, but reads the time-stamp item.
        /// </summary>
        public GString IxsCerTs
        {
            get
            {
                if (m_IxsCerTs == (GString)null || m_IxsCerTs.IsNullOrEmpty)
                {
                    if (OverInfoTs != null)
                        m_IxsCerTs = OverInfoTs.IxsCer;
                }
                return m_IxsCerTs;
            }
            set
            {
                m_IxsCerTs = value;
            }
        }

        public PrizVerif PrizVerif { get; set; }
        public StavVerif StavVerif { get; set; }

        private PrizVerif? m_PrizVerifTs = null;
        /// <summary>
        /// A null stored value is replaced on read by the time-stamp item's flag. It stays null
        /// when there is no time-stamp item.
        /// </summary>
        public PrizVerif? PrizVerifTs
        {
            get
            {
                if (m_PrizVerifTs == null)
                {
                    if (OverInfoTs != null)
                        m_PrizVerifTs = OverInfoTs.PriznakOvereni;
                }
                return m_PrizVerifTs;
            }
            set
            {
                m_PrizVerifTs = value;
            }
        }

        private StavVerif? m_StavVerifTs = null;
        /// <summary>
        /// Uses the same lazy fallback as PrizVerifTs, but reads the time-stamp item's state.
        /// </summary>
        public StavVerif? StavVerifTs
        {
            get
            {
                if (m_StavVerifTs == null)
                {
                    if (OverInfoTs != null)
                        m_StavVerifTs = OverInfoTs.StavOvereni;
                }
                return m_StavVerifTs;
            }
            set
            {
                m_StavVerifTs = value;
            }
        }

        public GInt16 HuSajn { get; set; }
        public PrizSystem PrizSystem { get; set; }

        #endregion

        /// <summary>
        /// A null or empty separator becomes a newline. The output also ends with a separator after
        /// the HuSajn value.
        /// </summary>
        public string GetDebugString(string separator = "")
        {
            if (string.IsNullOrEmpty(separator))
                separator = Environment.NewLine;

            return "DatOverRozh: " +
                VerifiedToTime.ToString() +
                separator +
                "AllSignatureInfos: " + (AllSignatureInfos != null ? AllSignatureInfos.Count.ToString() : "null") +
                separator +
                "HuSajn: " + ((object)HuSajn)?.ToString() +
                separator;
        }

        /// <summary>
        /// This is the only public way to change VerifiedToTime and VerifiedToTimeType after
        /// construction, because their setters are protected.
        /// </summary>
        public void SetVerifiedToTime(DateTime verifiedTo, GVerifiedToTimeType type)
        {
            VerifiedToTime = verifiedTo;
            VerifiedToTimeType = type;
        }
    }

}
