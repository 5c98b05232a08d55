using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GColorpickerDto : IGDto
    {
        /// <summary>
        /// Which of Uzo, Ixp and SerCislo is used depends on Type; the rest may stay null.
        /// </summary>
        public GString Uzo { get; set; } //UZO uživatele, pro kterého hledáme barvu (v případě Type == shared→null)
        public GString Ixp { get; set; } //IXP dokumentu, pro který hledáme barvu (v případě Type == nonShared) nebo pro něhož danou barvu nastavujeme (v případě typu nonShared_cw)
        public GInt32 SerCislo { get; set; } //Ser.Číslo oběhu, pro který hledáme barvu (v případě Type == shared) nebo pro který danou barvu nastavujeme (v případě typu shared_cw)
        /// <summary>
        /// The _cw types set a colour, the others look one up.
        /// </summary>
        public GColorpickerTypeEnum Type { get; set; }  //Typ komunikace s ws    
    }
}
