namespace Telvovio.Evz.Server
{
    using System.Reflection;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Pap.Interface;

    // The contract members Trans_Commit_SchvalHromGenSmlPol and Trans_Commit_SchvalHromGen call (no piece had them).
    public partial class GVerejneZakazky
    {
        /// <summary>
        /// Saves a contract item generated from a procurement line into vas.smlspol (key: the contract's ixp, which is
        /// the principal contract ixp_sml_pri as 016 GSmlData joins them, and the item number cislo); 1 when saved.
        /// </summary>
        public GInt32 UlozSmlPol(GSmlspolPapDto pol)
        {
            GInsertUpdateBuilder b = new GInsertUpdateBuilder()
                .AddKey("ixp", pol.ExternalCode ?? pol.ContractPriorityCode).AddKey("cislo", pol.cislo)
                .Add("rok", pol.rok).Add("lic", pol.LicenceCode).Add("cis_pol_pla", pol.PolicyPaymentNumber).Add("nazev", pol.nazev)
                .Add("up_stav", pol.up_stav).Add("c", pol.Amount).Add("ico", pol.ico).Add("ucs", pol.ucs).Add("nks", pol.nks)
                .Add("uea", pol.AddressPartA).Add("ueb", pol.AddressPartB).Add("uec", pol.AddressPartC).Add("ued", pol.AddressPartD)
                .Add("uee", pol.AddressPartE).Add("uef", pol.AddressPartF).Add("ueg", pol.AddressPartG).Add("ueh", pol.AddressPartH)
                .Add("uei", pol.AddressPartI).Add("uej", pol.AddressPartJ).Add("te0", pol.TextSlotZero).Add("te1", pol.TextSlotOne)
                .Add("te2", pol.TextSlotTwo).Add("te3", pol.TextSlotThree).Add("te4", pol.TextSlotFour)
                .AddNotNull("uek", pol.CodeK).AddNotNull("uel", pol.CodeL).AddNotNull("uem", pol.CodeM).AddNotNull("uen", pol.CodeN)
                .AddNotNull("te5", pol.TextSlotFive).AddNotNull("te6", pol.TextSlotSix).AddNotNull("te7", pol.TextSlotSeven)
                .AddNotNull("te8", pol.TextSlotEight).AddNotNull("te9", pol.TextSlotNine)
                .Add("sk_vl", pol.CurrencyCodeFrom).Add("bu_vl", pol.BookingTextFrom).Add("c_fak", pol.InvoiceAmount)
                .Add("zmenu_prov", SessionInfo.IxsZmp).Add("drd", pol.DayCode).Add("ixp_sml", pol.ContractExternalCode)
                .Add("rok_sml", pol.ContractYear).Add("cislo_sml", pol.cislo_sml).Add("uea_rr", pol.AddressPartARr)
                .Add("ueb_rr", pol.AddressPartBRr).Add("ixs_pri", pol.PriorityCode).Add("por_cis", pol.SequenceNumber ?? pol.BlockSequenceNumber)
                .Add("typ_ag_blok", pol.typ_ag_blok).Add("znam", pol.MarkCode).Add("priz_zaz", pol.priz_zaz).AddDZ();
            b.RunInsertOrUpdate(Database, "vas.smlspol", true);
            return new GInt32(1);
        }

        /// <summary>
        /// Fills the contract's empty values from its template (smldsbl), field by field where both carry the same name
        /// and type, as KopieDoSmlZPid then does from the procurement document.
        /// </summary>
        public void KopieDoSmlZSab(GSmlsiabDto l_rowSml, GSmldsblDto l_rowSab)
        {
            foreach (FieldInfo f in typeof(GSmldsblDto).GetFields())
            {
                FieldInfo cil = typeof(GSmlsiabDto).GetField(f.Name);
                if (cil == null || cil.FieldType != f.FieldType || f.Name == "zmenu_prov" || f.Name == "dat_zmena")
                    continue;
                IGDbType sml = cil.GetValue(l_rowSml) as IGDbType;
                IGDbType sab = f.GetValue(l_rowSab) as IGDbType;
                if (sab != null && !sab.IsNull && (sml == null || sml.IsNull || (sml is GString s && s.IsNullOrEmpty)))
                    cil.SetValue(l_rowSml, sab);
            }
        }
    }
}
