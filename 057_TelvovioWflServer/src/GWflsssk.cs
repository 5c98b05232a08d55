using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Řádek wflsssk (složka eDesk schránky), jak jej GWflUPSR zakládá a aktualizuje. Ukládá jej DTO kontroler
    /// Telvovio.Adm.Server.GWflsssk (005, s jeho validacemi); 057 na 005 odkazovat nemůže (005→044→023→033→043→057),
    /// proto se kontroler zavádí podle jména a volá přes GAppLogicDto (027).
    /// </summary>
    public class GWflsssk
    {
        public GString ixs_slo;
        public GString mailbox;
        public GString nazev;
        public GInt16 typ_slo_upvs;
        public GInt32 id_upvs;
        public GString poznamka;
        public GInt16 aktivita;

        public void DbSave(GRezimObjEnum rezim)
        {
            var kontroler = (GAppLogicDto)Activator.CreateInstance(Type.GetType("Telvovio.Adm.Server.GWflsssk, Telvovio.Adm.Server", true));
            if (rezim == GRezimObjEnum.update)
            {
                // the row is read first, so that only the values set here change
                kontroler.SetValue("ixs_slo", ixs_slo);
                kontroler.DbLoad();
            }
            Nastav(kontroler, "ixs_slo", ixs_slo);
            Nastav(kontroler, "mailbox", mailbox);
            Nastav(kontroler, "nazev", nazev);
            Nastav(kontroler, "typ_slo_upvs", typ_slo_upvs);
            Nastav(kontroler, "id_upvs", id_upvs);
            Nastav(kontroler, "poznamka", poznamka);
            Nastav(kontroler, "aktivita", aktivita);
            kontroler.DbSave(rezim);
        }

        private static void Nastav(GAppLogicDto kontroler, string sloupec, IGDbType hodnota)
        {
            if (hodnota != null)
                kontroler.SetValue(sloupec, hodnota);
        }
    }
}
