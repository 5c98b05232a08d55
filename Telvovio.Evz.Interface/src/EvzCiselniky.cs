using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Evz.Interface
{
    /// <summary>Code list vas.evzcdzd of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzcdzd")]
    public interface IGEvzcdzd : IGAppLogic, IGObject
    {
        List<GEvzcdzdDto> GetData(params GFilter<FilterEvzcdzd>[] filters);
    }

    /// <summary>One row of vas.evzcdzd.</summary>
    [Serializable]
    public class GEvzcdzdDto : IGDto
    {
        public GInt16 dis_zad;
        public GString dis_zad_txt;
    }

    /// <summary>Filters of vas.evzcdzd: by its columns.</summary>
    public enum FilterEvzcdzd
    {
        dis_zad,
        dis_zad_txt
    }

    /// <summary>Code list vas.evzcevs of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzcevs")]
    public interface IGEvzcevs : IGAppLogic, IGObject
    {
        List<GEvzcevsDto> GetData(params GFilter<FilterEvzcevs>[] filters);
    }

    /// <summary>One row of vas.evzcevs.</summary>
    [Serializable]
    public class GEvzcevsDto : IGDto
    {
        public GInt16 evz_stav;
        public GString evz_stav_txt;
    }

    /// <summary>Filters of vas.evzcevs: by its columns.</summary>
    public enum FilterEvzcevs
    {
        evz_stav,
        evz_stav_txt
    }

    /// <summary>Code list vas.evzcjis of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzcjis")]
    public interface IGEvzcjis : IGAppLogic, IGObject
    {
        List<GEvzcjisDto> GetData(params GFilter<FilterEvzcjis>[] filters);
    }

    /// <summary>One row of vas.evzcjis.</summary>
    [Serializable]
    public class GEvzcjisDto : IGDto
    {
        public GInt16 s_jis;
        public GString s_jis_txt;
    }

    /// <summary>Filters of vas.evzcjis: by its columns.</summary>
    public enum FilterEvzcjis
    {
        s_jis,
        s_jis_txt
    }

    /// <summary>Code list vas.evzckri of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzckri")]
    public interface IGEvzckri : IGAppLogic, IGObject
    {
        List<GEvzckriDto> GetData(params GFilter<FilterEvzckri>[] filters);
    }

    /// <summary>One row of vas.evzckri.</summary>
    [Serializable]
    public class GEvzckriDto : IGDto
    {
        public GInt16 cis_kri;
        public GString cis_kri_txt;
    }

    /// <summary>Filters of vas.evzckri: by its columns; cis_zakon, soutez select the rows by the law and the kind of the contest.</summary>
    public enum FilterEvzckri
    {
        cis_kri,
        cis_kri_txt,
        cis_zakon,
        soutez
    }

    /// <summary>Code list vas.evzclim of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzclim")]
    public interface IGEvzclim : IGAppLogic, IGObject
    {
        List<GEvzclimDto> GetData(params GFilter<FilterEvzclim>[] filters);
    }

    /// <summary>One row of vas.evzclim.</summary>
    [Serializable]
    public class GEvzclimDto : IGDto
    {
        public GInt16 lim_zac;
        public GString lim_zac_txt;
        public GInt16 k_v;
    }

    /// <summary>Filters of vas.evzclim: by its columns.</summary>
    public enum FilterEvzclim
    {
        lim_zac,
        lim_zac_txt,
        k_v
    }

    /// <summary>Code list vas.evzcpru of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzcpru")]
    public interface IGEvzcpru : IGAppLogic, IGObject
    {
        List<GEvzcpruDto> GetData(params GFilter<FilterEvzcpru>[] filters);
    }

    /// <summary>One row of vas.evzcpru.</summary>
    [Serializable]
    public class GEvzcpruDto : IGDto
    {
        public GInt16 pred_urc;
        public GString pred_urc_txt;
    }

    /// <summary>Filters of vas.evzcpru: by its columns; k_v select the rows by the law and the kind of the contest.</summary>
    public enum FilterEvzcpru
    {
        pred_urc,
        pred_urc_txt,
        k_v
    }

    /// <summary>Code list vas.evzcreg of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzcreg")]
    public interface IGEvzcreg : IGAppLogic, IGObject
    {
        List<GEvzcregDto> GetData(params GFilter<FilterEvzcreg>[] filters);
    }

    /// <summary>One row of vas.evzcreg.</summary>
    [Serializable]
    public class GEvzcregDto : IGDto
    {
        public GInt16 regi_list;
        public GString regi_list_txt;
    }

    /// <summary>Filters of vas.evzcreg: by its columns.</summary>
    public enum FilterEvzcreg
    {
        regi_list,
        regi_list_txt
    }

    /// <summary>Code list vas.evzcspe of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzcspe")]
    public interface IGEvzcspe : IGAppLogic, IGObject
    {
        List<GEvzcspeDto> GetData(params GFilter<FilterEvzcspe>[] filters);
    }

    /// <summary>One row of vas.evzcspe.</summary>
    [Serializable]
    public class GEvzcspeDto : IGDto
    {
        public GInt16 schv_spec;
        public GString schv_spec_txt;
    }

    /// <summary>Filters of vas.evzcspe: by its columns.</summary>
    public enum FilterEvzcspe
    {
        schv_spec,
        schv_spec_txt
    }

    /// <summary>Code list vas.evzcsso of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzcsso")]
    public interface IGEvzcsso : IGAppLogic, IGObject
    {
        List<GEvzcssoDto> GetData(params GFilter<FilterEvzcsso>[] filters);
    }

    /// <summary>One row of vas.evzcsso.</summary>
    [Serializable]
    public class GEvzcssoDto : IGDto
    {
        public GInt16 s_sou;
        public GString s_sou_txt;
    }

    /// <summary>Filters of vas.evzcsso: by its columns.</summary>
    public enum FilterEvzcsso
    {
        s_sou,
        s_sou_txt
    }

    /// <summary>Code list vas.evzcsta of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzcsta")]
    public interface IGEvzcsta : IGAppLogic, IGObject
    {
        List<GEvzcstaDto> GetData(params GFilter<FilterEvzcsta>[] filters);
    }

    /// <summary>One row of vas.evzcsta.</summary>
    [Serializable]
    public class GEvzcstaDto : IGDto
    {
        public GInt16 stan_jak;
        public GString stan_jak_txt;
    }

    /// <summary>Filters of vas.evzcsta: by its columns.</summary>
    public enum FilterEvzcsta
    {
        stan_jak,
        stan_jak_txt
    }

    /// <summary>Code list vas.evzcsvr of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzcsvr")]
    public interface IGEvzcsvr : IGAppLogic, IGObject
    {
        List<GEvzcsvrDto> GetData(params GFilter<FilterEvzcsvr>[] filters);
    }

    /// <summary>One row of vas.evzcsvr.</summary>
    [Serializable]
    public class GEvzcsvrDto : IGDto
    {
        public GInt16 stan_svr;
        public GString stan_svr_txt;
    }

    /// <summary>Filters of vas.evzcsvr: by its columns.</summary>
    public enum FilterEvzcsvr
    {
        stan_svr,
        stan_svr_txt
    }

    /// <summary>Code list vas.evzcsvz of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzcsvz")]
    public interface IGEvzcsvz : IGAppLogic, IGObject
    {
        List<GEvzcsvzDto> GetData(params GFilter<FilterEvzcsvz>[] filters);
    }

    /// <summary>One row of vas.evzcsvz.</summary>
    [Serializable]
    public class GEvzcsvzDto : IGDto
    {
        public GInt16 s_vz;
        public GString s_vz_txt;
    }

    /// <summary>Filters of vas.evzcsvz: by its columns.</summary>
    public enum FilterEvzcsvz
    {
        s_vz,
        s_vz_txt
    }

    /// <summary>Code list vas.evzctks of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzctks")]
    public interface IGEvzctks : IGAppLogic, IGObject
    {
        List<GEvzctksDto> GetData(params GFilter<FilterEvzctks>[] filters);
    }

    /// <summary>One row of vas.evzctks.</summary>
    [Serializable]
    public class GEvzctksDto : IGDto
    {
        public GInt16 id_tks;
        public GString id_tks_txt;
    }

    /// <summary>Filters of vas.evzctks: by its columns.</summary>
    public enum FilterEvzctks
    {
        id_tks,
        id_tks_txt
    }

    /// <summary>Code list vas.evzcuks of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzcuks")]
    public interface IGEvzcuks : IGAppLogic, IGObject
    {
        List<GEvzcuksDto> GetData(params GFilter<FilterEvzcuks>[] filters);
    }

    /// <summary>One row of vas.evzcuks.</summary>
    [Serializable]
    public class GEvzcuksDto : IGDto
    {
        public GInt16 id_uks;
        public GString id_uks_txt;
    }

    /// <summary>Filters of vas.evzcuks: by its columns.</summary>
    public enum FilterEvzcuks
    {
        id_uks,
        id_uks_txt
    }

    /// <summary>Code list vas.evzcvri of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzcvri")]
    public interface IGEvzcvri : IGAppLogic, IGObject
    {
        List<GEvzcvriDto> GetData(params GFilter<FilterEvzcvri>[] filters);
    }

    /// <summary>One row of vas.evzcvri.</summary>
    [Serializable]
    public class GEvzcvriDto : IGDto
    {
        public GInt16 vys_riz;
        public GString vys_riz_txt;
    }

    /// <summary>Filters of vas.evzcvri: by its columns; p_a_cis_zakon select the rows by the law and the kind of the contest.</summary>
    public enum FilterEvzcvri
    {
        vys_riz,
        vys_riz_txt,
        p_a_cis_zakon
    }

    /// <summary>Code list vas.evzczoz of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzczoz")]
    public interface IGEvzczoz : IGAppLogic, IGObject
    {
        List<GEvzczozDto> GetData(params GFilter<FilterEvzczoz>[] filters);
    }

    /// <summary>One row of vas.evzczoz.</summary>
    [Serializable]
    public class GEvzczozDto : IGDto
    {
        public GInt16 odu_zz;
        public GString odu_zz_txt;
        public GInt16 k_v;
    }

    /// <summary>Filters of vas.evzczoz: by its columns; cis_zakon, soutez select the rows by the law and the kind of the contest.</summary>
    public enum FilterEvzczoz
    {
        odu_zz,
        odu_zz_txt,
        k_v,
        cis_zakon,
        soutez
    }

    /// <summary>Code list vas.evzczpo of the procurement register.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzczpo")]
    public interface IGEvzczpo : IGAppLogic, IGObject
    {
        List<GEvzczpoDto> GetData(params GFilter<FilterEvzczpo>[] filters);
    }

    /// <summary>One row of vas.evzczpo.</summary>
    [Serializable]
    public class GEvzczpoDto : IGDto
    {
        public GInt16 zpu_pod;
        public GString zpu_pod_txt;
    }

    /// <summary>Filters of vas.evzczpo: by its columns.</summary>
    public enum FilterEvzczpo
    {
        zpu_pod,
        zpu_pod_txt
    }
}
