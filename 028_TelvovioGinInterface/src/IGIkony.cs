using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// cervenaVyrazna is meant for a highlighted list row.
    /// </summary>
    public enum TypBarvyIkony
    {
        zluta = 0,
        modra = 1,
        cerna = 2,
        cervena = 3,
        zelena = 4,
        cervenaVyrazna = 5        // cervena ve vyasenem radku seznamu
    }

    /// <summary>
    /// Tango is 0, so it is the default value.
    /// </summary>
    public enum TypIconSet
    {
        Tango=0,
        Fontove=1
    }

    /// <summary>
    /// Umisteni (na ObisuModul.Kontext.Ikona) hlavni ikony (prvku) a pripadnych vlastnosti
    /// </summary> 
    /// <remarks>
    /// pokud jsou to hodnoty:
    /// vpravi/dole/stred/vlevo +  nahore/stred/dole - jsou to * a dale je mozno zadat velikost prvku
    /// vPopredi/vPozadi - jsou to vlastnosti
    /// vBilemKolecku/vBilemKolecku - jsou to vlastnosti
    /// </remarks>
    public enum TypUmisteniIkony
    {
        /// <summary>
        /// Values 0 to 6 are positions; 7 to 10 are properties.
        /// </summary>
        vpravoNahore = 0,
        vpravoDole = 1,
        vpravoStred = 2,
        stred = 3,
        vlevoNahore = 4,
        vlevoDole = 5,
        vlevoStred = 6,
        vPopredi = 7,
        vPozadi = 8,
        vBilemKolecku = 9,
        vBilemCtvrerecku = 10
    }
}
