namespace Telvovio.Wfl.Interface
{
    using System;
    using Telvovio.General;

    /// <summary>
    /// Seznam historických obrazů sestav.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflhlst")]
    public interface IGWflhlst
    {
        /// <summary>
        /// Vrací seznam obrazů sestav.
        /// </summary>
        SeznamEvidovanychSestavDataSet SeznamEvidovanychSestav(params Telvovio.General.GFilter<ColWflhlst>[] filters);

        /// <summary>
        /// Uloží obraz sestavy do evidence se zadáním textových hodnot
        /// </summary>
        /// <param name="obsahText">Pokud potřebný atribut není v celku vyplněn je hodnota null</param>
        GString UlozObrazSestavy(GString ixp, GString tema, GString ixsAlv, GString ixsFrm, GString obsahText, GString poznamka, System.IO.Stream stream, String fileName);
        /// <summary>
        /// This overload also stores ico, ucs, rok and mesic with the report image. The shorter
        /// overload leaves them out. Both return the identifier of the stored image.
        /// </summary>
        GString UlozObrazSestavy(GString ixp, GString tema, GString ixsAlv, GString ixsFrm, GString obsahText, GString poznamka, GString ico, GString ucs, GInt16 rok, GInt16 mesic, System.IO.Stream stream, String fileName);
        /// <summary>
        /// Stores the report image together with a detached signature file. The identifier of the
        /// stored signature is returned separately through ixbPodpisu.
        /// </summary>
        GString UlozObrazSestavySPodpisem(GString ixp, GString tema, GString ixsAlv, GString ixsFrm, GString obsahText, GString poznamka, System.IO.Stream stream, String fileName, System.IO.Stream streamPodpis, String fileNamePodpis, out String ixbPodpisu);
        /// <summary>
        /// This overload combines the signature variant with the ico, ucs, rok and mesic values.
        /// ixbPodpisu is always assigned, because it is an out parameter.
        /// </summary>
        GString UlozObrazSestavySPodpisem(GString ixp, GString tema, GString ixsAlv, GString ixsFrm, GString obsahText, GString poznamka, GString ico, GString ucs, GInt16 rok, GInt16 mesic, System.IO.Stream stream, String fileName, System.IO.Stream streamPodpis, String fileNamePodpis, out String ixbPodpisu);
        /// <summary>
        /// Vrací obrazu danou verzi elektronického obrazu sestavy.
        /// </summary>
        System.IO.Stream OtevriObrazSestavy(GString ixb, GInt32 verze, out GString fileName);
        /// <summary>
        /// Vrací seznam verzí v elektronickém obrazu obrazu sestvy.
        /// </summary>
        Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet SeznamVerziElObrazuSestavy(GString ixb);
    }
}
