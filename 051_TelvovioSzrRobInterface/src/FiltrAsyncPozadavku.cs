using System;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Field – filtr tabulky pro zobrazení servisu ISZR async požadavků
    /// </summary>
    public enum FiltrAsyncPozadavku
    {
        /// <summary>
        /// ID žádosti ISZR
        /// </summary>
        iszr_zadost_id = 0, 
        /// <summary>
        /// Číselník na tabulce OVM
        /// </summary>
        ovm = 1, 
        /// <summary>
        /// Číselník na tabulku AIS
        /// </summary>
        ais = 2, 
        /// <summary>
        /// Agenda
        /// </summary>
        agenda = 3, 
        /// <summary>
        /// Funkce IXS
        /// </summary>
        ixs_fun = 4, 
        /// <summary>
        /// Enum AsyncReqState
        /// </summary>
        stav_async = 5, 
        /// <summary>
        /// Typ registru
        /// </summary>
        typ_registr = 6, 
        /// <summary>
        /// Číselník na tabulce ESU
        /// </summary>
        ixs_esu = 7, 
        /// <summary>
        /// IXS
        /// </summary>
        ixs = 8, 
        /// <summary>
        /// typ služby ISZR
        /// </summary>
        typ_sluzby = 9 
    }
}
