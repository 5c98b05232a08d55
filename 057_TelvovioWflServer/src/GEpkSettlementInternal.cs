using System;
using System.Collections.Generic;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public partial class GEpkSettlementInternal
    {
        /// <summary>
        /// Podepsani souboru pripravenych kompletaci (docasne soubory dle guid) na serveru: podepsany soubor nahradi
        /// puvodni pod tymz guid. Zadost, jejiz soubor podepsat nelze, prejde do FailRq a jeji dalsi soubory se preskoci.
        /// </summary>
        /// <param name="signData">soubory k podpisu</param>
        /// <param name="FailRq">zadosti, ktere vyrizeni nedokonci (ixp, chyba)</param>
        /// <param name="onStart">zahajeni podpisu souboru zadosti (ixp)</param>
        /// <param name="onSigned">soubor zadosti podepsan</param>
        /// <param name="onStored">podepsany soubor zadosti ulozen</param>
        public void Sign(List<GEpkSignConfigDto> signData, ref Dictionary<string, GEpkFailRqDto> FailRq,
            Action<string> onStart, Action<string> onSigned, Action<string> onStored)
        {
            foreach (GEpkSignConfigDto item in signData)
            {
                string ixp = item.Ixp;
                if (FailRq.ContainsKey(ixp))
                    continue;
                try
                {
                    onStart(ixp);
                    byte[] data;
                    using (Stream stream = GFileService.GetFile(item.guid))
                        data = GIOSupport.StreamToBytes(stream);

                    // hlavni dokument dle casoveho razitka zadosti, ostatni soubory dle razitka priloh
                    bool hlavni = item.TypElp != null && !item.TypElp.IsNull && item.TypElp.Value == (short)GElDocumentTypesEnum.eTypeEpk;
                    GWflSignCreateConfig conf = new GWflSignCreateConfig(item.Ixb, this.GetServerDateTime(),
                        hlavni ? item.AddTimestamp : item.AddTimestampAttachments, item.CertInfo?.thumbprint)
                    {
                        SaveToStorage = false,
                        Ixp = item.Ixp,
                        IxsDpo = item.IxsDpo,
                        SerCisloEpk = item.SerCislo,
                        IsConverted = item.IsConverted,
                    };
                    conf.FileToSign.Set(data, Path.GetExtension(item.fileName));
                    conf.FileToSign.FileName = item.fileName;
                    WflEle.PodepisElektronickyDokument(ref conf);
                    onSigned(ixp);

                    GFileService.UpdateFile(new MemoryStream(conf.SignedFile.GetFileData()), item.guid);
                    onStored(ixp);
                }
                catch (Exception e)
                {
                    logger.Error("Při podpisu souboru žádosti " + ixp + " došlo k chybě.");
                    logger.Error(e.Message);
                    FailRq.Add(ixp, new GEpkFailRqDto(e.Message, (string)item.Vec));
                }
            }
        }
    }
}
