/*
 * Declares an IGAppLogic contract bound to the server type name GSOffline. It keeps parallel Rop
 * and non-Rop variants for summaries, batch lists, next-batch loading, result processing, batch
 * content and call detail. Get-only properties expose the current batch and file identifiers.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
    [ActivatedObject("Telvovio.Iissp.Server.GSOffline")]
    public interface IGOffline : IGAppLogic
    {
        GOfflineKeZpracovaniSouhrnDataSet.SeznamDataTable KeZpracovaniSouhrnRop();
        GOfflineKeZpracovaniSouhrnDataSet.SeznamDataTable KeZpracovaniSouhrn();
        GSspsdavDataSet.SeznamDataTable SeznamDavekRop();
        GSspsdavDataSet.SeznamDataTable SeznamDavek();
        string Davka { get; }
        string Soubor { get; }
        GInt32 IdDavky { get; }
        GString IdDavkyExt { get; }
        /// <summary>
        /// Takes and returns nothing, so any outcome can only surface through object state such as
        /// the properties above, other side effects, or exceptions.
        /// </summary>
        void RopDavka();
        void RezZpracujDavkaVysledek(GSspsdavNextDavkaDataSet.SeznamRow nextDavkaInfo, string xml);
        void RopZpracujDavkaVysledek(GSspsdavNextDavkaDataSet.SeznamRow nextDavkaInfo, string xml);
        GSspsdavNextDavkaDataSet.SeznamDataTable RopNextDavkaToLoad();
        GSspsdavNextDavkaDataSet.SeznamDataTable RezNextDavkaToLoad();
        String VratObsahDavkyOdesilane(GInt32 id_davky_ssp);
        String VratObsahDavkyOdesilaneRop(GInt32 id_davky_ssp);
        String VratObsahDavkyPrijate(GInt32 id_davky_ssp);
        String VratObsahDavkyPrijateRop(GInt32 id_davky_ssp);
        /// <summary>
        /// Chooses the Rop case with a flag defaulting to false, unlike the separate method pairs
        /// elsewhere here, and DeleteUmisteniSouboru below has no such flag.
        /// </summary>
        void UpdateUmisteniSouboru(GInt32 id_davky_ssp, string fileName, bool isRop = false);
        void DeleteUmisteniSouboru(GInt32 id_davky_ssp);
        DataTable DetailVolaniRop(GInt32 id_volani_ssp);
        DataTable DetailVolani(GInt32 id_volani_ssp);
        Boolean RezAllNextDavka();
    }
}
