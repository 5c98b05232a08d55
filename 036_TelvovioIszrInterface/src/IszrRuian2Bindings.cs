/*
 * Each operation is declared as its own interface with one synchronous method that takes a request
 * object and returns the matching response object, with no shared state and no required call
 * order. The interfaces form two groups by name prefix, VyhledejPrvek and CtiPrvek, which cover
 * mostly the same element names. Because every method name is distinct, one class can implement
 * any subset, or all of them, without explicit interface implementation and without name clashes.
 * Nothing here sets a rule for a null parametry or a null result, so that behaviour belongs to
 * each implementation.
 */
namespace Telvovio.Iszr.Interface {
    
    // The RUIAN 2 operations of the ISZR that 031's gateway services implement.
    
    public interface IszrRuianVyhledejPrvekAdresniMisto2Binding {
        
        /// <summary>
        /// Every contract follows one naming pattern: the method name is the interface name without
        /// the Binding suffix, the request type drops the Iszr prefix and adds Type, and the
        /// response type adds ResponseType instead. For example,
        /// IszrRuianVyhledejPrvekAdresniMisto2Binding maps to method
        /// IszrRuianVyhledejPrvekAdresniMisto2 with RuianVyhledejPrvekAdresniMisto2Type in and
        /// RuianVyhledejPrvekAdresniMisto2ResponseType out. Keeping this pattern for new operations
        /// keeps them consistent with the rest.
        /// </summary>
        RuianVyhledejPrvekAdresniMisto2ResponseType IszrRuianVyhledejPrvekAdresniMisto2(RuianVyhledejPrvekAdresniMisto2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekCastObce2Binding {
        
        RuianVyhledejPrvekCastObce2ResponseType IszrRuianVyhledejPrvekCastObce2(RuianVyhledejPrvekCastObce2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekKatastralniUzemi2Binding {
        
        RuianVyhledejPrvekKatastralniUzemi2ResponseType IszrRuianVyhledejPrvekKatastralniUzemi2(RuianVyhledejPrvekKatastralniUzemi2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekMomc2Binding {
        
        RuianVyhledejPrvekMomc2ResponseType IszrRuianVyhledejPrvekMomc2(RuianVyhledejPrvekMomc2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekObvodPrahy2Binding {
        
        RuianVyhledejPrvekObvodPrahy2ResponseType IszrRuianVyhledejPrvekObvodPrahy2(RuianVyhledejPrvekObvodPrahy2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekObec2Binding {
        
        /// <summary>
        /// The method returns the response directly rather than a Task, so an implementation blocks
        /// its caller until the response object is built or an exception is thrown.
        /// </summary>
        RuianVyhledejPrvekObec2ResponseType IszrRuianVyhledejPrvekObec2(RuianVyhledejPrvekObec2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekOkres2Binding {
        
        RuianVyhledejPrvekOkres2ResponseType IszrRuianVyhledejPrvekOkres2(RuianVyhledejPrvekOkres2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekOrp2Binding {
        
        RuianVyhledejPrvekOrp2ResponseType IszrRuianVyhledejPrvekOrp2(RuianVyhledejPrvekOrp2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekParcela2Binding {
        
        RuianVyhledejPrvekParcela2ResponseType IszrRuianVyhledejPrvekParcela2(RuianVyhledejPrvekParcela2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekPou2Binding {
        
        RuianVyhledejPrvekPou2ResponseType IszrRuianVyhledejPrvekPou2(RuianVyhledejPrvekPou2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekRegionSoudrznosti2Binding {
        
        RuianVyhledejPrvekRegionSoudrznosti2ResponseType IszrRuianVyhledejPrvekRegionSoudrznosti2(RuianVyhledejPrvekRegionSoudrznosti2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekSpravniObvod2Binding {
        
        RuianVyhledejPrvekSpravniObvod2ResponseType IszrRuianVyhledejPrvekSpravniObvod2(RuianVyhledejPrvekSpravniObvod2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekStavebniObjekt2Binding {
        
        RuianVyhledejPrvekStavebniObjekt2ResponseType IszrRuianVyhledejPrvekStavebniObjekt2(RuianVyhledejPrvekStavebniObjekt2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekUlice2Binding {
        
        RuianVyhledejPrvekUlice2ResponseType IszrRuianVyhledejPrvekUlice2(RuianVyhledejPrvekUlice2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekVusc2Binding {
        
        RuianVyhledejPrvekVusc2ResponseType IszrRuianVyhledejPrvekVusc2(RuianVyhledejPrvekVusc2Type parametry);
    }

    public interface IszrRuianVyhledejPrvekZsj2Binding {
        
        RuianVyhledejPrvekZsj2ResponseType IszrRuianVyhledejPrvekZsj2(RuianVyhledejPrvekZsj2Type parametry);
    }

    /// <summary>
    /// Declaration order carries no meaning: VolebniOkrsek2 comes last in this group but sits
    /// before Vusc2 in the CtiPrvek group, and reordering the interfaces changes no behaviour.
    /// </summary>
    public interface IszrRuianVyhledejPrvekVolebniOkrsek2Binding {
        
        RuianVyhledejPrvekVolebniOkrsek2ResponseType IszrRuianVyhledejPrvekVolebniOkrsek2(RuianVyhledejPrvekVolebniOkrsek2Type parametry);
    }

    /// <summary>
    /// The CtiPrvek group starts here and repeats the element names of the VyhledejPrvek group,
    /// apart from the two exceptions noted below.
    /// </summary>
    public interface IszrRuianCtiPrvekAdresniMisto2Binding {
        
        RuianCtiPrvekAdresniMisto2ResponseType IszrRuianCtiPrvekAdresniMisto2(RuianCtiPrvekAdresniMisto2Type parametry);
    }

    public interface IszrRuianCtiPrvekCastObce2Binding {
        
        RuianCtiPrvekCastObce2ResponseType IszrRuianCtiPrvekCastObce2(RuianCtiPrvekCastObce2Type parametry);
    }

    public interface IszrRuianCtiPrvekKatastralniUzemi2Binding {
        
        RuianCtiPrvekKatastralniUzemi2ResponseType IszrRuianCtiPrvekKatastralniUzemi2(RuianCtiPrvekKatastralniUzemi2Type parametry);
    }

    public interface IszrRuianCtiPrvekMomc2Binding {
        
        RuianCtiPrvekMomc2ResponseType IszrRuianCtiPrvekMomc2(RuianCtiPrvekMomc2Type parametry);
    }

    public interface IszrRuianCtiPrvekObvodPrahy2Binding {
        
        RuianCtiPrvekObvodPrahy2ResponseType IszrRuianCtiPrvekObvodPrahy2(RuianCtiPrvekObvodPrahy2Type parametry);
    }

    public interface IszrRuianCtiAdresu2Binding {
        
        /// <summary>
        /// CtiAdresu2 is the only contract without Prvek in its name, and the VyhledejPrvek group
        /// has no counterpart for it.
        /// </summary>
        RuianCtiAdresu2ResponseType IszrRuianCtiAdresu2(RuianCtiAdresu2Type parametry);
    }

    public interface IszrRuianCtiPrvekObec2Binding {
        
        RuianCtiPrvekObec2ResponseType IszrRuianCtiPrvekObec2(RuianCtiPrvekObec2Type parametry);
    }

    public interface IszrRuianCtiPrvekOkres2Binding {
        
        RuianCtiPrvekOkres2ResponseType IszrRuianCtiPrvekOkres2(RuianCtiPrvekOkres2Type parametry);
    }

    public interface IszrRuianCtiPrvekOrp2Binding {
        
        RuianCtiPrvekOrp2ResponseType IszrRuianCtiPrvekOrp2(RuianCtiPrvekOrp2Type parametry);
    }

    public interface IszrRuianCtiPrvekParcela2Binding {
        
        RuianCtiPrvekParcela2ResponseType IszrRuianCtiPrvekParcela2(RuianCtiPrvekParcela2Type parametry);
    }

    public interface IszrRuianCtiPrvekPou2Binding {
        
        RuianCtiPrvekPou2ResponseType IszrRuianCtiPrvekPou2(RuianCtiPrvekPou2Type parametry);
    }

    public interface IszrRuianCtiPrvekRegionSoudrznosti2Binding {
        
        RuianCtiPrvekRegionSoudrznosti2ResponseType IszrRuianCtiPrvekRegionSoudrznosti2(RuianCtiPrvekRegionSoudrznosti2Type parametry);
    }

    public interface IszrRuianCtiPrvekSpravniObvod2Binding {
        
        RuianCtiPrvekSpravniObvod2ResponseType IszrRuianCtiPrvekSpravniObvod2(RuianCtiPrvekSpravniObvod2Type parametry);
    }

    public interface IszrRuianCtiPrvekStat2Binding {
        
        /// <summary>
        /// Stat2 exists only in the CtiPrvek group; no VyhledejPrvekStat2 contract is declared, so
        /// code that pairs each search contract with a read contract cannot assume the reverse
        /// holds for every element.
        /// </summary>
        RuianCtiPrvekStat2ResponseType IszrRuianCtiPrvekStat2(RuianCtiPrvekStat2Type parametry);
    }

    public interface IszrRuianCtiPrvekStavebniObjekt2Binding {
        
        RuianCtiPrvekStavebniObjekt2ResponseType IszrRuianCtiPrvekStavebniObjekt2(RuianCtiPrvekStavebniObjekt2Type parametry);
    }

    public interface IszrRuianCtiPrvekUlice2Binding {
        
        RuianCtiPrvekUlice2ResponseType IszrRuianCtiPrvekUlice2(RuianCtiPrvekUlice2Type parametry);
    }

    public interface IszrRuianCtiPrvekVolebniOkrsek2Binding {
        
        RuianCtiPrvekVolebniOkrsek2ResponseType IszrRuianCtiPrvekVolebniOkrsek2(RuianCtiPrvekVolebniOkrsek2Type parametry);
    }

    public interface IszrRuianCtiPrvekVusc2Binding {
        
        RuianCtiPrvekVusc2ResponseType IszrRuianCtiPrvekVusc2(RuianCtiPrvekVusc2Type parametry);
    }

    public interface IszrRuianCtiPrvekZsj2Binding {
        
        /// <summary>
        /// Every method names its parameter parametry. Implementers may use another name, but a
        /// caller that passes a named argument through the interface type binds to this name, so
        /// renaming it here breaks such calls at compile time.
        /// </summary>
        RuianCtiPrvekZsj2ResponseType IszrRuianCtiPrvekZsj2(RuianCtiPrvekZsj2Type parametry);
    }
}
