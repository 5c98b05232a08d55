using System;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Filtry pro APZ.
    /// </summary>
    public enum GGinsapzFilter : int
    {
        /// <summary>
        /// Název: APZ; Typ: text (GGinsapz.apz)
        /// </summary>
        Apz = 0,
        /// <summary>
        /// Název: Datum od; Typ: DateTime (GGinsapz.dat_od)
        /// </summary>
        DateFrom = 1,
        /// <summary>
        /// Název: Stav; Typ: číselník (GGinsapz.stav_apz)
        /// </summary>
        stav_apz = 2,
        /// <summary>
        /// Název: Poznámka; Typ: text (GGinsapz.poznamka)
        /// </summary>
        Note = 3,
    }

    /// <summary>
    /// Filtry pro kalendář.
    /// </summary>
    public enum GGinskalFilter : int
    {
        /// <summary>
        /// Název: Datum; Typ: DateTime (GGinskal.datum)
        /// </summary>
        datum = 0,
        /// <summary>
        /// Název: Den; Typ: číselník (GGinskal.den_mes)
        /// </summary>
        DayOfMonth = 1,
        /// <summary>
        /// Název: Měsíc; Typ: číselník (GGinskal.mesic)
        /// </summary>
        mesic = 2,
        /// <summary>
        /// Název: Rok; Typ: číselník (GGinskal.rok)
        /// </summary>
        Year = 3,
        /// <summary>
        /// Název: Den v týdnu; Typ: číselník (GGinskal.den_tyd)
        /// </summary>
        DayOfWeek = 4,
        /// <summary>
        /// Název: Týden; Typ: číselník (GGinskal.tyden)
        /// </summary>
        tyden = 5,
        /// <summary>
        /// Název: Typvý den; Typ: číselník (GGinskal.typ_dne)
        /// </summary>
        DayType = 6,
        /// <summary>
        /// Název: Svátek; Typ: text (GGinskal.svatek)
        /// </summary>
        svatek = 7,
        /// <summary>
        /// Název: Pracovní poměr; Typ: text (GGinskal.prac_por_cislo)
        /// </summary>
        prac_por_cislo = 8,
        /// <summary>
        /// Název: Od; Typ: DateTime (GGinskal.cas_start)
        /// </summary>
        cas_start = 9,
        /// <summary>
        /// Název: Do; Typ: DateTime (GGinskal.cas_stop)
        /// </summary>
        cas_stop = 10,
    }
}
