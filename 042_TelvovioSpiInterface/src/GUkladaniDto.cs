using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Ukládací mist for új jpanel
    /// </summary>
    public class GUkladaniDto : IGDto
    {
        /// <summary>
        /// id row
        /// </summary>
        public GString Id { get; set; } = GString.Null;
        /// <summary>
        /// Ixs of selected UM
        /// </summary>
        public GString IxsUlm { get; set; } = GString.Null;
        /// <summary>
        /// Název of selected UM
        /// </summary>
        public GString PopisUlm { get; set; } = GString.Null;
        /// <summary>
        /// Ixs of ukladacich mist for Combobox
        /// </summary>
        public List<GString> KUlozeni { get; set; } = new List<GString>();
        /// <summary>
        /// Ixs of actualy used UL
        /// </summary>
        public List<GString> Ulozene { get; set; } = new List<GString>();
        /// <summary>
        /// Selected spisky
        /// </summary>
        public List<GSpiszupDto> Selected { get; set; } = new List<GSpiszupDto>();
        /// <summary>
        /// Při načítání nového seznamu
        /// </summary>
        public bool UlozeniZeSeznamu { get; set; }
        /// <summary>
        /// Pokud je true, tak došlo ke změně evidovaných dat (Kryje vymazání, změnu prvku v tabulce a uložení)
        /// Nepokrývá změnu pořadí položek v gridu!
        /// </summary>
        public bool Zmena { get; set; }
        /// <summary>
        /// Pokud nevybudu nic z kombo a stiknu ulož, tak je vše vymazáno
        /// </summary>
        public bool VymazatSelected { get; set; }
    }
}
