using System;
using System.Reflection;
using Telvovio.Evz.Interface;
using Telvovio.General;

namespace Telvovio.Evz.Server
{
    /// <summary>
    /// The detail form's read of its document (NaplnParam calls it; no piece held it): the document of the register
    /// (GVerejneZakazky.NactiDetailEvzPid) or, for a new one, an empty document of the given request, filled by the
    /// form's helpers (set_mod_05, NaplnDataR10, NaplnDataPd2, NaplnUdajeELVZ), and the values the save compares
    /// against (GParamsDetailDto *Puv/*_sav/*Save).
    /// </summary>
    public partial class GDetailVZService
    {
        private EvzspidDto NactiData(GString akce, GString ixp, GInt16 ktg_typ, GString czk, GParamsDetailDto parametry, GString ixs_pri)
        {
            EvzspidDto l_pid;
            if (akce == (GString)"new")
            {
                l_pid = new EvzspidDto();
                if (ixs_pri != null && !ixs_pri.IsNullOrEmpty)
                {
                    // The new document takes the request's values (vas.evzspri) where the names and types agree.
                    DetailEvzDto l_pri = VerejneZakazky.NactiDetailEvzPri(ixs_pri);
                    if (l_pri != null)
                    {
                        foreach (FieldInfo f in typeof(DetailEvzDto).GetFields())
                        {
                            FieldInfo cil = typeof(EvzspidDto).GetField(f.Name);
                            if (cil != null && cil.FieldType == f.FieldType)
                                cil.SetValue(l_pid, f.GetValue(l_pri));
                        }
                    }
                }
                // The members nothing set are empty values (not null references), as a read document's are.
                foreach (FieldInfo f in typeof(EvzspidDto).GetFields())
                {
                    if (f.GetValue(l_pid) == null && typeof(IGDbType).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract)
                        f.SetValue(l_pid, Activator.CreateInstance(f.FieldType));
                }
                l_pid.ixs_pri = ixs_pri ?? new GString();
                l_pid.ktg_typ = ktg_typ;
                l_pid.evz_stav = new GInt16(0);
            }
            else
            {
                l_pid = VerejneZakazky.NactiDetailEvzPid(ixp);
            }

            set_mod_05(l_pid, parametry);
            NaplnDataR10(l_pid);
            NaplnDataPd2(l_pid.ixs_typ, czk, l_pid.ixp);
            NaplnUdajeELVZ(l_pid);

            parametry.stavPuv = l_pid.evz_stav;
            parametry.saveStav = l_pid.evz_stav;
            parametry.sou_dgr = l_pid.soutez;
            parametry.c_schvSave = l_pid.c_sch;
            parametry.dat_zad_sav = l_pid.dat_zad_p;
            parametry.dat_sml_sav = l_pid.dat_sml_p;
            parametry.dat_kos_sav = l_pid.dat_kos_p;
            parametry.dat_real_sav = l_pid.dat_real_p;
            parametry.dat_uza_sav = l_pid.dat_uza_p;
            parametry.dat_uzaS_sav = l_pid.dat_uza_s == null || l_pid.dat_uza_s.IsNull ? new GDate() : GDate.Parse(l_pid.dat_uza_s);
            return l_pid;
        }

        /// <summary>The contract's parent contract (evzspri.ixs_pri_nad), "" when it has none (VratIxsPriNadSoutez).</summary>
        private GString Trans_VratIxsPriNadSoutez(GString ixs_pri)
        {
            return SelectImmediateStringDef("select ixs_pri_nad from vas.evzspri where ixs_pri = ?", new GString(""), ixs_pri).Trim();
        }
    }
}
