/*
 * Groups GWflssskDto entries into named slots: KeStazeni and Uzivatelske hold lists, and the five
 * other properties each hold one entry. Nothing here creates them, so any slot left unset stays
 * null, lists included, and readers must check before iterating.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    public class GSpravaSlozekDto : IGDto
    {
        public List<GWflssskDto> KeStazeni { get; set; }
        public GWflssskDto Zpracovane { get; set; }
        public GWflssskDto Zpracovane_dorucenky { get; set; }
        public GWflssskDto Zpracovane_error { get; set; }
        public GWflssskDto Zpracovane_technicke { get; set; }
        public GWflssskDto Ostatni { get; set; }
        public List<GWflssskDto> Uzivatelske { get; set; }
    }
}
