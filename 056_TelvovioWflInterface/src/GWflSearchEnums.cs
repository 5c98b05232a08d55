namespace Telvovio.Wfl.Interface
{
    // Codes of the columns 057 GWflSearch's special conditions compare with (wflspid, wflsepx, sslsdcj, rakspid …).
    // A code another file gives is taken from it (stav_pis: 030 GWflcstpEnum; priz_spis: 030 GWflcpriEnum; stav_spis:
    // 030 GSslcspiEnum; aktivita: 100 valid, 900 removed as the SQL beside them writes it; flags 0/1); a code no file
    // gives is chosen after the highest of its code list, or from 1 where no list is known (README "codes chosen").

    /// <summary>Stav písemnosti (wflspid.stav_pis).</summary>
    public enum GWflStavPisEnum : short
    {
        Vyrizen = 20,
        Uzavren = 30,
        ElDokument = 211,
        NaPapire = 212,
        Odeslano = 213,
        Prideleno = 214,
        Prijato = 215,
        SpisVracen = 216,
        VTisku = 217,
        Vyrizovano = 218
    }

    /// <summary>Stav písemnosti, jak jej hledání "Je tříti" dostává (nad Prijato přímo wflspid.stav_pis).</summary>
    public enum ColJeTriti : short
    {
        Novy = 1,
        Prijato = 2,
        Prideleno = 3,
        Odeslano = 4,
        Vyrizeno = 5,
        Rozpracovano = 6
    }

    /// <summary>Typ elektronické přílohy písemnosti (wflsepx.typ_elp).</summary>
    public enum GWflEpTypPrilohyEnum : short
    {
        EPodani = 1,
        FormularovaciPolicko = 2,
        CiziPotvrzeni = 3,
        DokumentVypraveny = 4
    }

    /// <summary>Aktivita elektronické přílohy (wflsepx.aktivita).</summary>
    public enum GWflEpAktivitaEnum : short
    {
        Aktivni = 100,
        Odstranen = 900,
        NedodaneEl = 901
    }

    /// <summary>Příznak spisu písemnosti (wflspid.priz_spis).</summary>
    public enum GWflPrizSpisEnum : short
    {
        SpisSSL = 1,
        Interni = 3,
        Odchozi = 4,
        Prichozi = 5
    }

    /// <summary>Stav spisu (sslsdcj.stav_spis).</summary>
    public enum GSslStavSpisuEnum : short
    {
        Vyrizen = 20,
        Uzavren = 30,
        Preruseno = 80,
        Zadny = 91,
        CiziSpis = 92,
        Zahajen = 93,
        PripravenKVyrizeni = 94,
        Prevzat = 95,
        Vyrazen = 96
    }

    /// <summary>Aktivita vazby písemnosti do spisu (ssldspi.aktivita).</summary>
    public enum GSslDspiAktivitaEnum : short
    {
        Aktivni = 100
    }

    /// <summary>Typ akce žádosti (rakspid.typ_ak).</summary>
    public enum GRakAkTypeAkceEnum : short
    {
        VymeritRevizi = 1,
        RevizeVyradil = 2,
        VyrizenoSkartaci = 3
    }

    /// <summary>Aktivita žádosti (rakspid.aktivita).</summary>
    public enum GRakAkAktivitaEnum : short
    {
        Odstranen = 900
    }

    /// <summary>Způsob vyřízení (wflhzps/wflszps.zpus_vyriz).</summary>
    public enum GWflZpsVyrizEnum : short
    {
        NaPapire = 1,
        Elektronicky = 2
    }

    /// <summary>Účel distribuce (wflhtop.ucel_dist).</summary>
    public enum GWflUcelDistribuceEnum : short
    {
        VedouciChyba = 1
    }

    /// <summary>Příznak fyzické podoby (wflspid.s_fyz).</summary>
    public enum GWflSfyzEnum : short
    {
        Ne = 0,
        Ano = 1
    }

    /// <summary>Podoba písemnosti (wflspid.s_ele).</summary>
    public enum GWflSeleEnum : short
    {
        ELFYZ = 1,
        OBE = 2
    }

    /// <summary>Původ spisu (wflspid.puvod).</summary>
    public enum GWflPuvodSpisuEnum : short
    {
        GINIS = 1
    }

    /// <summary>Stav dlouhodobé platnosti souboru (wflsixb.stav_ltv).</summary>
    public enum GWflSixbStavLtvEnum : short
    {
        Zadny = 0,
        // 057 GWflvixb: nedokompletováno 30, kompletováno 50
        Missing = 30,
        Complete = 50
    }

    /// <summary>Sloupec fulltextového indexu (wfldidx.sloupec_index).</summary>
    public enum GFultextWIndexSloupecIndexEnum : short
    {
        ObsahSpisu = 1,
        VecPriloh = 2
    }

    /// <summary>Druh hledání v obsahu; popis je jméno dočasné tabulky výsledku (VytvorWhereHledaniVMis).</summary>
    public enum GFulltextDruh
    {
        Obsah,
        ObsahHlavni,
        ObsahPrilohy,
        ObsahXml
    }

    /// <summary>Popis druhu hledání v obsahu.</summary>
    public static class GFulltextDruhExt
    {
        public static string GetDescription(this GFulltextDruh druh)
        {
            return "ftx_" + druh;
        }
    }
}
