using System;
using Telvovio.General;
using Telvovio.Support.ExtData;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    /// Objekt pro JSON datovou výměnu fyzických osob
    /// </summary>
    [Serializable]
    public class GEsuVeraObyvatel : IGObject
    {
        /// <summary>
        /// Jméno
        /// </summary>
        public GString firstname;

        /// <summary>
        /// Přijmení
        /// </summary>
        public GString lastname;

        /// <summary>
        /// Rodné přijmení
        /// </summary>
        public GString born_lastname;

        /// <summary>
        /// Datum narození
        /// </summary>
        public GDate birthday;

        /// <summary>
        /// Titul - předčásť
        /// </summary>
        public GString title1;

        /// <summary>
        /// Titul - za
        /// </summary>
        public GString title2;

        /// <summary>
        /// Místo narození
        /// </summary>
        public GString birth_place;

        /// <summary>
        /// Obec
        /// </summary>
        public GString city;

        /// <summary>
        /// Část obce
        /// </summary>
        public GString city_part;

        /// <summary>
        /// Ulice
        /// </summary>
        public GString street_name;

        /// <summary>
        /// Číslo domovní
        /// </summary>
        public GString house_number;
	
        /// <summary>
        /// PSČ
        /// </summary>
        public GString postcode;
	
        /// <summary>
        /// Číslo popisné k číslu domovnímu (10/55)
        /// </summary>
        public GString number_add;

        /// <summary>
        /// Stát
        /// </summary>
        public GString state;

        /// <summary>
        /// Rodné číslo
        /// </summary>
        public GString birth_number;
    }
}
