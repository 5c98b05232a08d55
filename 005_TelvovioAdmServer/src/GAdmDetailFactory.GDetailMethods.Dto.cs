// DTOs of the detail pieces in GAdmDetailFactory.GDetailMethods.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// rokmes_od and rokmes_do are GString, not dates, both here and in the plain Read shape below,
    /// which also has GDateTime dat_od and dat_do.
    /// </summary>
    public class GAdeDefiniceSeskupeniObsahReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString rokmes_do;
        public GString rokmes_od;
    }

    public class GAdeDefiniceSeskupeniReadDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GInt16 priz_osv;
        public GString rokmes_do;
        public GString rokmes_od;
        public GInt16 typ_elem;
    }

    /// <summary>
    /// GAdeUcetniStrediskoFunkcniMistoDto and GAdeUctarnaFunkcniMistoDto declare the same members.
    /// Both implement IGDtoForSave and carry column values beside NewRecord.
    /// </summary>
    public class GAdeUcetniStrediskoFunkcniMistoDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GString ico;
    }

    public class GAdeUctarnaFunkcniMistoDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GString ico;
    }

    /// <summary>
    /// The Read shape holds a GDateTime span from dat_od to dat_do and also a GInt16 year span from
    /// rok_od to rok_do. Its Save partner declares only NewRecord.
    /// </summary>
    public class GAdeUctarnaReadDto : IGDto
    {
        public GInt16 akt_prohl;
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
        public GString ico;
        public GString ixs_esu;
        public GString ixs_su;
        public GInt16 rezim_fin;
        public GInt16 rok_do;
        public GInt16 rok_od;
    }

    public class GAdeUctarnaSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdeUrovenKategorieSeskupeniReadDto : IGDto
    {
        public GInt16 aktivita;
    }

}
