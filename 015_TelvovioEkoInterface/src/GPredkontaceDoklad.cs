/*
 * Extends the base request with one header DTO, a list of row DTOs and an agenda type. Radky is
 * not initialized and stays null until assigned.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    [Serializable]
    public class GPredkontaceDoklad : GPredkontaceRequestDto
    {
        public GUctRozskonDto Hlavicka { get; set; }
        public List<GUctRozdkonDto> Radky { get; set; }
        public GInt16 TypAg { get; set; } = 0;
    }
}
