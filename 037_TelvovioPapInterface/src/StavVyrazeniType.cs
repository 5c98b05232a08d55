namespace Telvovio.Pap.Interface {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamPodaniOdpoved:v100")]
    public enum StavVyrazeniType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Vzata zpět")]
        Vzatazpět,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena při otevírání")]
        Vyřazenapřiotevírání,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena při posouzení kvalifikace")]
        Vyřazenapřiposouzeníkvalifikace,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena při posouzení nabídek")]
        Vyřazenapřiposouzenínabídek,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena při omezení počtu uchazečů nebo dodavatelů")]
        Vyřazenapřiomezenípočtuuchazečůnebododavatelů,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena při sloučení")]
        Vyřazenapřisloučení,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena při odmítnutí")]
        Vyřazenapřiodmítnutí,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena při jednání")]
        Vyřazenapřijednání,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena při posouzení nabídkové ceny po ukončení e-aukce")]
        Vyřazenapřiposouzenínabídkovécenypoukončeníeaukce,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena při posouzení splnění podmínek účasti")]
        Vyřazenapřiposouzenísplněnípodmínekúčasti,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena při posouzení souladu ŽoÚ se zadávacími podmínkami")]
        VyřazenapřiposouzenísouladuŽoÚsezadávacímipodmínkami,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena při posouzení souladu návrhu se soutěžními podmínkami")]
        Vyřazenapřiposouzenísouladunávrhusesoutěžnímipodmínkami,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena při posouzení souladu dokumentu se soutežními podmínkami")]
        Vyřazenapřiposouzenísouladudokumentusesoutežnímipodmínkami,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena pro odstoupení")]
        Vyřazenaproodstoupení,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena jako nepodaná")]
        Vyřazenajakonepodaná,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazená varianta")]
        Vyřazenávarianta,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazená pro nové kolo podávání")]
        Vyřazenápronovékolopodávání,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazená kvůli mimořádně nízké nabídkové ceně")]
        Vyřazenákvůlimimořádněnízkénabídkovéceně,
        
        [System.Xml.Serialization.XmlEnumAttribute("Podaná po lhůtě")]
        Podanápolhůtě,
        
        [System.Xml.Serialization.XmlEnumAttribute("Vyřazena při vyloučení dodavatele")]
        Vyřazenapřivyloučenídodavatele,
    }
}
