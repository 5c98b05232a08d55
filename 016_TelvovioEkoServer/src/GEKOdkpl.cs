/*
 * Configures the generic table base for vas.ekodkpl: no activity handling, change-date stamping on
 * Save, and two correlated subselects that add nazev_kod and dan_typ_txt columns to list selects.
 */
using Telvovio.Eko.Interface;
//using Telvovio.Esu.Server; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// GEKOdkpl
    /// </summary>
    public class GEkodkpl : GTableAncestor<GEkodkplDataSet.SeznamDataTable>, IGEkodkpl, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        /// <summary>
        /// constructor
        /// </summary>
        public GEkodkpl()
        {
            // Must be set before AddSubselect, because the subselects concatenate TableName into
            // their correlation conditions.
            this.TableName = "vas.ekodkpl";
            this.UseAktivita = false;
            this.UseDatumZmeny = true;

            AddSubselect("(SELECT nazev FROM vas.ekoskls skls WHERE skls.typ_klas="+TableName+".typ_klas AND skls.kod_klas="+TableName+".kod_klas) nazev_kod");
            AddSubselect("(SELECT dan_typ_txt FROM vas.ekocdat cdat WHERE cdat.dan_typ="+TableName+".dan_typ ) dan_typ_txt");
        }
    }
}
