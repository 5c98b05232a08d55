/*
 * Holds one level of a year's budget structure as a serializable set of typed values. Every
 * property starts as a new empty G value rather than null. Code that fills or copies an item can
 * therefore write into each value without creating it first. GEkoParams orders items by Poradi and
 * puts those with a null Poradi last.
 */
using System;
using Telvovio.General;

namespace Telvovio.General
{
    /// <summary>
    /// One level of the budget structure (CFU) of a year: a row of vas.ekoscfu.
    /// </summary>
    [Serializable]
    public class GEkoCfuItem
    {
        public GString Uroven { get; set; } = new GString();
        public GString DbNazev { get; set; } = new GString();
        public GString Nazev { get; set; } = new GString();
        public GString Zkratka { get; set; } = new GString();
        public GInt32 Poradi { get; set; } = new GInt32();
        public GInt16 Pouziti { get; set; } = new GInt16();
        public GInt32 UrovenNum { get; set; } = new GInt32();
        public GString Prazdny { get; set; } = new GString();
        public GString Zobrazovany { get; set; } = new GString();
        public GInt32 Delka { get; set; } = new GInt32();
        public GInt32 DelkaDb { get; set; } = new GInt32();
        public GInt16 PrizKry { get; set; } = new GInt16();
        public GInt16 PrizLik { get; set; } = new GInt16();
        public GString UrovenDos { get; set; } = new GString();
        public GString Atribut { get; set; } = new GString();
        public GString UrovenGinis { get; set; } = new GString();
    }
}
