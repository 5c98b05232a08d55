/*
 * Extends the user-column response with the settings, labels and flags that a column view needs.
 * It can be built empty, from explicit values, or as a copy of another instance. The full
 * constructor hands the column array to the base constructor and assigns the other twenty-two
 * fields one by one. The copy constructor reads every field of its input, including the inherited
 * array, and forwards them through the full constructor, so both constructors stay in step.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Interface
{
    public class GWflspidGetColumnParamsResponseDto : GWflspidGetVlastnostiUzivatelskeSloupceResponseDto
    {
        /// <summary>
        /// All twenty-two additions are public fields, not properties. Their names match the
        /// constructor parameters: some are PascalCase and others are lowercase, such as
        /// ssl_term_pouz.
        /// </summary>
        public GBoolean IsStaraMetodikaSsl;
        public GInt16 ssl_term_pouz;
        public GInt16 wfl_typspisy;
        public GInt16 gin_rad_konao;
        public GInt16 ssl_rad_makspis;
        public GBoolean existLicCertFormulare;
        public GBoolean StavUkonuEpkVisible;
        public GString IxsFun;
        public GString DokumentAktZnackaLabel;
        public GString SpisAktZnackaLabel;
        public GInt16 ssl_sez_pozn;
        public GString ssl_uziv_sl_an;
        public GString ssl_uziv_sla2n;
        public GString ssl_uziv_sla3n;
        public GString ssl_uziv_sl_bn;
        public GString ssl_uziv_slb2n;
        public GString ssl_uziv_slb3n;
        public GInt16 gin_ele_dmspres;
        public GInt16 gin_n23_vecsk;
        public GBoolean IsPovolenePouzitiVlastnosti;
        public GBoolean TestMinDbVersion524XXX002x34524XXX003x23;
        public GBoolean TestMinDbVersionProVecneSkupiny;

        /// <summary>
        /// Constructor used for empty objects
        /// </summary>
        public GWflspidGetColumnParamsResponseDto()
        {
        }

        /// <summary>
        /// Takes a positional list of twenty-three values. The twentieth,
        /// vlastnostiUzivatelskeSloupce, goes to the base constructor and the rest go to fields. A
        /// new field must be added to this list, assigned in the body and passed by the copy
        /// constructor, otherwise copies leave it unset.
        /// </summary>
        public GWflspidGetColumnParamsResponseDto(GBoolean isStaraMetodikaSsl,
            GInt16 ssl_term_pouz,
            GInt16 wfl_typspisy,
            GInt16 gin_rad_konao,
            GInt16 ssl_rad_makspis,
            GBoolean existLicCertFormulare,
            GBoolean stavUkonuEpkVisible,
            GString ixsFun,
            GString dokumentAktZnackaLabel,
            GString spisAktZnackaLabel,
            GInt16 ssl_sez_pozn,
            GString ssl_uziv_sl_an,
            GString ssl_uziv_sla2n,
            GString ssl_uziv_sla3n,
            GString ssl_uziv_sl_bn,
            GString ssl_uziv_slb2n,
            GString ssl_uziv_slb3n,
            GInt16 gin_ele_dmspres,
            GInt16 gin_n23_vecsk,
            UzivSloupceSeznamuDto[] vlastnostiUzivatelskeSloupce,
            GBoolean isPovolenePouzitiVlastnosti,
            GBoolean testMinDbVersion524XXX002x34524XXX003x23,
            GBoolean testMinDbVersionProVecneSkupiny) : base(vlastnostiUzivatelskeSloupce)
        {
            IsStaraMetodikaSsl = isStaraMetodikaSsl;
            // this. is required where a parameter has exactly the field's name, as here. Fields
            // such as IsStaraMetodikaSsl are assigned without it because their parameter name
            // differs in case.
            this.ssl_term_pouz = ssl_term_pouz;
            this.wfl_typspisy = wfl_typspisy;
            this.gin_rad_konao = gin_rad_konao;
            this.ssl_rad_makspis = ssl_rad_makspis;
            this.existLicCertFormulare = existLicCertFormulare;
            StavUkonuEpkVisible = stavUkonuEpkVisible;
            IxsFun = ixsFun;
            DokumentAktZnackaLabel = dokumentAktZnackaLabel;
            SpisAktZnackaLabel = spisAktZnackaLabel;
            this.ssl_sez_pozn = ssl_sez_pozn;
            this.ssl_uziv_sl_an = ssl_uziv_sl_an;
            this.ssl_uziv_sla2n = ssl_uziv_sla2n;
            this.ssl_uziv_sla3n = ssl_uziv_sla3n;
            this.ssl_uziv_sl_bn = ssl_uziv_sl_bn;
            this.ssl_uziv_slb2n = ssl_uziv_slb2n;
            this.ssl_uziv_slb3n = ssl_uziv_slb3n;
            this.gin_ele_dmspres = gin_ele_dmspres;
            this.gin_n23_vecsk = gin_n23_vecsk;
            IsPovolenePouzitiVlastnosti = isPovolenePouzitiVlastnosti;
            TestMinDbVersion524XXX002x34524XXX003x23 = testMinDbVersion524XXX002x34524XXX003x23;
            TestMinDbVersionProVecneSkupiny = testMinDbVersionProVecneSkupiny;
        }

        /// <summary>
        /// If input is null, every input?. yields null, so the result has all twenty-two fields and
        /// the inherited array set to null instead of throwing. Values are passed as references, so
        /// the VlastnostiUzivatelskeSloupce array is the same object as input's, not a clone.
        /// </summary>
        public GWflspidGetColumnParamsResponseDto(GWflspidGetColumnParamsResponseDto input)
            : this(input?.IsStaraMetodikaSsl,
                   input?.ssl_term_pouz,
                   input?.wfl_typspisy,
                   input?.gin_rad_konao,
                   input?.ssl_rad_makspis,
                   input?.existLicCertFormulare,
                   input?.StavUkonuEpkVisible,
                   input?.IxsFun,
                   input?.DokumentAktZnackaLabel,
                   input?.SpisAktZnackaLabel,
                   input?.ssl_sez_pozn,
                   input?.ssl_uziv_sl_an,
                   input?.ssl_uziv_sla2n,
                   input?.ssl_uziv_sla3n,
                   input?.ssl_uziv_sl_bn,
                   input?.ssl_uziv_slb2n,
                   input?.ssl_uziv_slb3n,
                   input?.gin_ele_dmspres,
                   input?.gin_n23_vecsk,
                   input?.VlastnostiUzivatelskeSloupce,
                   input?.IsPovolenePouzitiVlastnosti,
                   input?.TestMinDbVersion524XXX002x34524XXX003x23,
                   input?.TestMinDbVersionProVecneSkupiny)
        {
        }
    }
}
