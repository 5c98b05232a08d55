using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Interface
{
    /// <summary>
    /// The forms filled for a contract's document (vas.evzvdof: ixs_pri, ixp, the form kind typ_for and its order
    /// por_cis), as 019 GEvzvdofService lists and saves them.
    /// </summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzvdofService")]
    public interface IGEvzvdof : IGAppLogic
    {
        /// <summary>Saves a form; por_cis -1 takes the next order number.</summary>
        GServiceReadResponse<GCommonReturnDto> InsUpd(GServiceReadRequest<GEvzvdofDto> rq);

        GServiceListResponse<GEvzvdofDto> List(GServiceListRequest<FillEvzvdof> rq);
    }

    /// <summary>One filled form: the row of vas.evzvdof with its 15 text fields; for the form 14 the fields 01-12
    /// are the amounts of six years (rok_1..rok_6, two amounts each, as numbers in the *Dec members).</summary>
    [Serializable]
    public class GEvzvdofDto : IGDto
    {
        public GString ixs_pri;
        public GString ixp;
        public GInt32 por_cis;
        public GInt16 typ_for;
        public GInt16 ktg_typ;
        public GInt16 s_for;
        public GString popis;
        public GString form_fill_01;
        public GString form_fill_02;
        public GString form_fill_03;
        public GString form_fill_04;
        public GString form_fill_05;
        public GString form_fill_06;
        public GString form_fill_07;
        public GString form_fill_08;
        public GString form_fill_09;
        public GString form_fill_10;
        public GString form_fill_11;
        public GString form_fill_12;
        public GString form_fill_13;
        public GString form_fill_14;
        public GString form_fill_15;
        public GDecimal form_fill_01Dec;
        public GDecimal form_fill_02Dec;
        public GDecimal form_fill_03Dec;
        public GDecimal form_fill_04Dec;
        public GDecimal form_fill_05Dec;
        public GDecimal form_fill_06Dec;
        public GDecimal form_fill_07Dec;
        public GDecimal form_fill_08Dec;
        public GDecimal form_fill_09Dec;
        public GDecimal form_fill_10Dec;
        public GDecimal form_fill_11Dec;
        public GDecimal form_fill_12Dec;
        public GInt16 rok_1;
        public GInt16 rok_2;
        public GInt16 rok_3;
        public GInt16 rok_4;
        public GInt16 rok_5;
        public GInt16 rok_6;
        public GString zmenu_prov;
        public GString zmenu_prov_txt;
        public GDateTime dat_zmena;
    }

    /// <summary>Filters of the forms (read by the list, no column): the contract, the document, the order, the
    /// form kind, the first and last year of the form 14 and the kind of committee.</summary>
    public enum FillEvzvdof
    {
        ixs_pri,
        ixp,
        por_cis,
        typ_for,
        rok_1,
        rok_2,
        ktg_typ
    }
}
