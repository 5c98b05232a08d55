using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Row of the payment method code list ekocizp; the meta data of GEkocizpEnum. Widths follow
    /// the reader of the same table (008 GReaderEkocizp) and the k_s/k_xml columns of the
    /// neighbouring code lists.
    /// </summary>
    [GTable("ekocizp", DbFromVersion = "390.5.12", DbRefresh = false)]
    public class PaymentTypeDto : IGDto
    {
        [GKey] public GInt16 zp;
        [GLength(50)] public GString zp_txt;
        [GLength(3)] public GString zp_zkr;
        public GInt16 k_v;
        [GLength(15)] public GString k_s;
        /// <summary>
        /// 1 when the method may be used for receipts.
        /// </summary>
        public GInt16 s_prijem;
        /// <summary>
        /// 1 when the method may be used for payments.
        /// </summary>
        public GInt16 s_vydaj;
        [GLength(254)] public GString k_xml;
        /// <summary>
        /// Text of the method on the payment (vydaj) side.
        /// </summary>
        [GLength(50)] public GString zp_txt_v;
        /// <summary>
        /// Text of the method on the receipt (prijem) side.
        /// </summary>
        [GLength(50)] public GString zp_txt_p;
        /// <summary>
        /// Code of the method in ISDOC invoices; null where the method has none.
        /// </summary>
        public GInt16 zp_isdoc;

        public PaymentTypeDto() { }
    }
}
