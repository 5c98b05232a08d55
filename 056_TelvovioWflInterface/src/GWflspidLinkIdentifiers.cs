using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    // Identifiers of the records the links of GWflspidStaticService (057) read per document row:
    // their members are the values of the linked DTO's key (027 CreateResponseWithPermissions takes a
    // member by the filter of its name, else the key column at its position).

    public class GGinsfunIdentifier
    {
        public GGinsfunIdentifier(GString ixs_fun) { this.ixs_fun = ixs_fun; }
        public GString ixs_fun { get; }
    }

    public class GGinszmpIdentifier
    {
        public GGinszmpIdentifier(GString ixs_zmp) { this.ixs_zmp = ixs_zmp; }
        public GString ixs_zmp { get; }
    }

    /// <summary>A record keyed by one ixs (the DTO's first key column).</summary>
    public class GIxsIdentifier
    {
        public GIxsIdentifier(GString ixs) { this.ixs = ixs; }
        public GString ixs { get; }
    }

    /// <summary>A record keyed by one ixp (the DTO's first key column).</summary>
    public class GIxpIdentifier
    {
        public GIxpIdentifier(IGDbType ixp) { this.ixp = ixp; }
        public IGDbType ixp { get; }
    }

    public class GTypAgendyIdentifier
    {
        public GTypAgendyIdentifier(IGDbType typ_ag) { this.typ_ag = typ_ag; }
        public IGDbType typ_ag { get; }
    }

    public class GSslstypIdentifier
    {
        public GSslstypIdentifier(GString ixs_typ) { this.ixs_typ = ixs_typ; }
        public GString ixs_typ { get; }
    }

    public class GSkartacniZnakIdentifier
    {
        public GSkartacniZnakIdentifier(GString skar_znak) { this.skar_znak = skar_znak; }
        public GString skar_znak { get; }
    }

    public class GVecnaSkupinaIdentifier
    {
        public GVecnaSkupinaIdentifier(IGDbType ixs_vsk) { this.ixs_vsk = ixs_vsk; }
        public IGDbType ixs_vsk { get; }
    }

    public class GUzivatelskaPoznamkaIdentifier
    {
        public GUzivatelskaPoznamkaIdentifier(IGDbType ixp, string ixs) { this.ixp = ixp; this.ixs = new GString(ixs); }
        public IGDbType ixp { get; }
        public GString ixs { get; }
    }

    public class GTypSpousteciUdalostiIdentifier
    {
        public GTypSpousteciUdalostiIdentifier(IGDbType id_tso) { this.id_tso = id_tso; }
        public IGDbType id_tso { get; }
    }
}
