using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Telvovio.Pap.Interface
{
    [GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "urn:cz:isvs:mmr:schemas:ZiskejSeznamNamitekOdpoved:v100")]
    public enum NestandardniStavPokracovaniZRType
    {

        [XmlEnumAttribute("Změna soutěžních podmínek")]
        Změnasoutěžníchpodmínek,

        [XmlEnumAttribute("Zrušení rozhodnutí o zrušení soutěže o návrh")]
        Zrušenírozhodnutíozrušenísoutěžeonávrh,

        [XmlEnumAttribute("Pozastavení soutěže o návrh")]
        Pozastavenísoutěžeonávrh,

        [XmlEnumAttribute("Zrušení pozastavení soutěže o návrh")]
        Zrušenípozastavenísoutěžeonávrh,

        [XmlEnumAttribute("Zrušení vyloučení účastníka ve fázi otevírání obálek s návrhem a dokumentů v otevřené soutěži o návrh (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenívyloučeníúčastníkavefáziotevíráníobáleksnávrhemadokumentůvotevřenésoutěžionávrhautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení vyloučení účastníka ve fázi otevírání žádostí o účast v užší soutěži o návrh (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenívyloučeníúčastníkavefáziotevíránížádostíoúčastvužšísoutěžionávrhautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení vyloučení dodavatele ve fázi otevírání obálek s návrhy v\u00A0užší soutěži o návrh (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenívyloučenídodavatelevefáziotevíráníobáleksnávrhyvužšísoutěžionávrhautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení vyloučení dodavatele ve fázi otevírání návrhů (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenívyloučenídodavatelevefáziotevíránínávrhůautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení vyloučení dodavatele ve fázi posouzení souladu návrhu se soutěžními podmínkami (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenívyloučenídodavatelevefáziposouzenísouladunávrhusesoutěžnímipodmínkamiautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení hodnocení návrhů (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušeníhodnocenínávrhůautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení rozhodnutí o novém posouzení a hodnocení návrhů")]
        Zrušenírozhodnutíonovémposouzeníahodnocenínávrhů,

        [XmlEnumAttribute("Zrušení rozhodnutí zadavatele o výběru nejvhodnějšího návrhu (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenírozhodnutízadavateleovýběrunejvhodnějšíhonávrhuautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení vyloučení dodavatele (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenívyloučenídodavateleautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení vyloučení účastníka ve fázi Snížení počtu účastníků v užší soutěži o návrh (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenívyloučeníúčastníkavefáziSníženípočtuúčastníkůvužšísoutěžionávrhautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení vyloučení účastníka ve fázi snížení počtu návrhů (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenívyloučeníúčastníkavefázisníženípočtunávrhůautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení vyloučení účastníka ve fázi Posouzení souladu žádosti o účast se soutěžními podmínkami v užší soutěži o návrh (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenívyloučeníúčastníkavefáziPosouzenísouladužádostioúčastsesoutěžnímipodmínkamivužšísoutěžionávrhautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení vyloučení účastníka ve fázi Posouzení souladu dokumentů se soutěžními podmínkami v otevřené soutěži o návrh (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenívyloučeníúčastníkavefáziPosouzenísouladudokumentůsesoutěžnímipodmínkamivotevřenésoutěžionávrhautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení vyloučení účastníka v posouzení souladu návrhu se soutěžními podmínkami")]
        Zrušenívyloučeníúčastníkavposouzenísouladunávrhusesoutěžnímipodmínkami,

        [XmlEnumAttribute("Zrušení označení podání jako nepodaného")]
        Zrušeníoznačenípodáníjakonepodaného,

        [XmlEnumAttribute("Změna zadávacích podmínek")]
        Změnazadávacíchpodmínek,

        [XmlEnumAttribute("Změna výzvy k\u00A0poskytnutí plnění/k podání nabídky na základě rámcové dohody")]
        Změnavýzvykposkytnutíplněníkpodánínabídkynazákladěrámcovédohody,

        [XmlEnumAttribute("Změna výzvy k\u00A0podání nabídek v\u00A0DNS")]
        ZměnavýzvykpodánínabídekvDNS,

        [XmlEnumAttribute("Zrušení rozhodnutí o zrušení zadávacího řízení")]
        Zrušenírozhodnutíozrušenízadávacíhořízení,

        [XmlEnumAttribute("Pozastavení zadávacího postupu")]
        Pozastavenízadávacíhopostupu,

        [XmlEnumAttribute("Zrušení pozastavení zadávacího postupu")]
        Zrušenípozastavenízadávacíhopostupu,

        [XmlEnumAttribute("Zrušení vyloučení dodavatele ve fázi posouzení kvalifikace (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenívyloučenídodavatelevefáziposouzeníkvalifikaceautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení vyloučení dodavatele ve fázi snížení počtu účastníků. (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenívyloučenídodavatelevefázisníženípočtuúčastníkůautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení hodnocení nabídek (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušeníhodnocenínabídekautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Zrušení vyloučení účastníka v\u00A0rámci e-aukce")]
        Zrušenívyloučeníúčastníkavrámcieaukce,

        [XmlEnumAttribute("Zrušení rozhodnutí o novém hodnocení nabídek")]
        Zrušenírozhodnutíonovémhodnocenínabídek,

        [XmlEnumAttribute("Zrušení rozhodnutí zadavatele o výběru dodavatele (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenírozhodnutízadavateleovýběrudodavateleautoremeduranebonápravnéopatřeníÚOHS,

        [XmlEnumAttribute("Změna v\u00A0kvalifikaci dodavatele - dodavatel oznámí zadavateli, že u něj došlo ke změně v kvalifikaci, která by jinak znamenala nesplnění kvalifikace a předloží dodatečné dokumenty prokazující splnění kvalifikace v plném rozsahu")]
        Změnavkvalifikacidodavateledodavateloznámízadavateližeunějdošlokezměněvkvalifikacikterábyjinakznamenalanesplněníkvalifikaceapředložídodatečnédokumentyprokazujícísplněníkvalifikacevplnémrozsahu,

        [XmlEnumAttribute("Zrušení vyloučení dodavatele (autoremedura nebo nápravné opatření ÚOHS)")]
        ZrušenívyloučenídodavateleautoremeduranebonápravnéopatřeníÚOHS1,

        [XmlEnumAttribute("Zrušení odmítnutí zařazení dodavatele do DNS")]
        ZrušeníodmítnutízařazenídodavateledoDNS,

        [XmlEnumAttribute("Obdržení nabídky s výjimečným inovativním řešením")]
        Obdrženínabídkysvýjimečnýminovativnímřešením,

        [XmlEnumAttribute("Zrušení vyloučení pro nezpůsobilost")]
        Zrušenívyloučenípronezpůsobilost,

        [XmlEnumAttribute("Zrušení vyloučení dodavatele v posouzení splnění podmínek účasti v zadávacím řízení")]
        Zrušenívyloučenídodavatelevposouzenísplněnípodmínekúčastivzadávacímřízení,

        [XmlEnumAttribute("Zrušení označení nabídky/předběžné nabídky/žádosti o účast/předběžného zájmu jako nepodané")]
        Zrušeníoznačenínabídkypředběžnénabídkyžádostioúčastpředběžnéhozájmujakonepodané,

        [XmlEnumAttribute("Úprava hodnot nabídkového formuláře")]
        Úpravahodnotnabídkovéhoformuláře,

        [XmlEnumAttribute("Úprava lhůty aktuálního podání")]
        Úpravalhůtyaktuálníhopodání,
    }
}
