//using Telvovio.Ele.Services; // namespace declared by no part
//using Telvovio.Ele.Services.Utility; // namespace declared by no part
using Telvovio.General;
using Telvovio.Ginis.DbModel;
//using Telvovio.ToPDF.Support.AllExceptions; // namespace declared by no part

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// This interface repeats the bases of ILzeKonvertovatDoPdfInput and adds attachment editing
    /// plus gin_ele_priro and gin_pdf_konpdf. It does not inherit ILzeKonvertovatDoPdfInput, so an
    /// implementer must declare both interfaces to be accepted where that one is expected.
    /// </summary>
    public interface ILzePrilohuKonvertovatDoPdfInput : IJeShodnyExterniSystemAJePovolenaAktivniPrace2Input, ILzeElEditaceBezKontrolyStavuUzavrenoInput, IPristupInput, ILzeElEditacePrilohBezKontrolyStavuUzavrenoInput
    {
        GWflcsprEnum s_prij { get; }
        GWflcstpEnum stav_pis { get; }
        GString ixb_epod { get; }
        int gin_ele_priro { get; }
        int gin_pdf_konpdf { get; }
        int gin_pdf_povolen { get; }
    }

    public interface IPristupInput
    {
        GWflPristupInfo pristup { get; }
    }

    public interface ILzeKonvertovatDoPdfInput : IJeShodnyExterniSystemAJePovolenaAktivniPrace2Input, ILzeElEditaceBezKontrolyStavuUzavrenoInput, IPristupInput
    {
        GWflcsprEnum s_prij { get; }
        GWflcstpEnum stav_pis { get; }
        GString ixb_epod { get; }
        int gin_pdf_povolen { get; }
    }

    /// <summary>
    /// The get-only ixsExt here and the settable ixs_ext in
    /// IJeShodnyExterniSystemAJePovolenaAktivniPraceInput have different names, so a class
    /// implementing both needs two separate properties.
    /// </summary>
    public interface IJeShodnyExterniSystemAJePovolenaAktivniPrace2Input
    {
        GString ixsExt { get; }
        int gin_rad_konvv { get; }
        string modulIxsExt { get; }
    }

    public interface IJeShodnyExterniSystemAJePovolenaAktivniPraceInput
    {
        GString ixs_ext { get; set; }
    }

    /// <summary>
    /// IJeAktivniAJeUlozenInput and IJeAktivniAMuzeBytOdlityInput declare the same four settable
    /// members, so one class can implement both with a single set of properties.
    /// </summary>
    public interface IJeAktivniAJeUlozenInput
    {
        GInt16 s_odes { get; set; }
        GInt16 s_uloz { get; set; }
        GWflcstpEnum stav_pis { get; set; }
        GWflcumpEnum status_pis { get; set; }
    }

    public interface IJeAktivniAMuzeBytOdlityInput
    {
        GInt16 s_odes { get; set; }
        GInt16 s_uloz { get; set; }
        GWflcstpEnum stav_pis { get; set; }
        GWflcumpEnum status_pis { get; set; }
    }

    public interface IJePovolenaPraceVAgendeInput
    {
        GWflcsslEnum s_ssl { get; set; }
        GInt16 typ_ag { get; set; }
        GWflcpriEnum priz_spis { get; set; }
    }

    /// <summary>
    /// typ_ag arrives from both IJePovolenaPraceVAgendeInput and IKontrolovatVlastnikaFunkciInput
    /// with the same type, so one implicit property satisfies both.
    /// </summary>
    public interface IJePovolenaPraceVAgendeAVlastnikAStavMaxUzavrenoInput : IJePovolenaPraceVAgendeInput, IVlastniDokumentUzluInput, IVlastniDokumentFunkceInput, IKontrolovatVlastnikaFunkciInput
    {
        GWflctddEnum typ_duv_del { get; set; }
        GWflcstpEnum stav_pis { get; set; }
    }

    public interface IVlastniDokumentUzluInput
    {
        GString ixs_su_akt { get; set; }
    }

    public interface IVlastniDokumentFunkceInput
    {
        GString ixs_fun_akt { get; set; }
    }

    public interface IKontrolovatVlastnikaFunkciInput
    {
        GInt16 typ_ag { get; set; }
    }
}
