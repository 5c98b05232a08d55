using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Server
{
    // Code lists the permission rules of GWflspidStaticService (.12, .13, .17, .3.2) name and no file holds.
    // Codes from the DB code lists where a file shows them (spicsul, spicskn, wflcscj), the others chosen (README "Codes chosen").

    /// <summary>Stav uložení ve spisovně (stav_sul, číselník spicsul).</summary>
    public static class GStatusSpisovna
    {
        public enum Enum : short
        {
            NEPRIPRAVENO = GSpicsulEnum.Enum.neulozeno,
            NA_SPISOVNE = GSpicsulEnum.Enum.ulozeno,
            UK_SKARTACI_KE_SMAZANI = GSpicsulEnum.Enum.skartovano,
        }
    }

    /// <summary>Příznak skenování (priz_skn, číselník spicskn; 0 odpovídá hodnotě null).</summary>
    public static class GPrizSknDokumentu
    {
        public enum Enum : short
        {
            NE = 0,
        }
    }

    /// <summary>Režim zveřejnění el. obrazu (parametr gin_rad_elezve).</summary>
    public enum EGinRadElezveTyp
    {
        ZAKAZANO = 0,
        POZADOVAT_SCHVALENI = 1,
        JIZ_ZVEREJNENY = 2,
    }

    /// <summary>Režim označení ke zveřejnění (parametr gin_rad_elezvoz, výchozí 0).</summary>
    public enum EGinRadElezvozTyp
    {
        ZAKAZANO = 0,
        POVOLENO = 1,
    }

    /// <summary>Stav čísla jednacího (stav_cj, číselník wflcscj).</summary>
    public static class CisloJednaciStavEnum
    {
        public const short Prazdne = (short)GWflcscjEnum.Enum.nevyrizeno;
        public const short Vyrizena = (short)GWflcscjEnum.Enum.vyrizeno;
        public const short Expedovana = 101;
    }

    /// <summary>Aktivita komponenty dokumentu (wflspri.aktivita).</summary>
    public static class GWflcspriEnum
    {
        public enum Enum : short
        {
            ZalozenI = 1,
        }
    }

    /// <summary>Stav schválení komponenty (wflsepx.s_schval).</summary>
    public static class GWflcsschvalEnum
    {
        public enum Enum : short
        {
            Ne = 0,
            Ano = 1,
        }
    }

    /// <summary>Názvy parametrů konfigurace.</summary>
    public static class GCNFParameter
    {
        public const string g_vice_den_cj = "g_vice_den_cj";
    }

    /// <summary>Stupně oprávnění karty.</summary>
    public static class GConstants
    {
        public const int OpravneniStupen70 = 70;
    }
}
