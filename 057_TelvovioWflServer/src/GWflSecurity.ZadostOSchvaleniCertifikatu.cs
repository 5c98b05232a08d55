/*
 * Registers a certificate-approval request for the logged-in referent and binds that certificate
 * to them. VlozeniZadostiOSchvaleniCertifikatu gets a signed PDF in one of two ways. When isSigned
 * is set, it checks the upload's own last signature. Otherwise it signs the upload on the server
 * with the certificate of the given thumbprint. It then registers the certificate, stores the PDF
 * as an e-document and commits. After that it checks existing bindings, binds the certificate to
 * the person, links the document, stores the raw certificate and may raise an event. Any failure
 * rolls back and surfaces as GNonFatalException. ElZnackaInfo is a read-only snapshot of signing
 * settings parsed from a DataRow.
 */
using Telvovio.Diagnostics;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Telvovio.Ginis.DbModel;
using Telvovio.DocConv.Common;
using Telvovio.Documents;
//using Telvovio.DocumentEngine; // namespace declared by no part
using Telvovio.Ele.Interface;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;
using Telvovio.ControlsLogic.Server;
using Telvovio.General;
//using GDocConvEng = Telvovio.DocConv.Engine; // type declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using GWflscer = Telvovio.Gin.Server.GWflscer;
using GGinsref = Telvovio.Gin.Server.GGinsref;
//using Telvovio.Pdf; // namespace declared by no part
using Telvovio.Report.Interface;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
//using Telvovio.Support.Export.Xml; // namespace declared by no part
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
//using Telvovio.Tools.DopisOnline; // namespace declared by no part
using Telvovio.Tools.eSAT;
using Telvovio.Wfl.Interface;
using Telvovio.Support.Mail;
//using GDocConvEngShared = Telvovio.DocConv.Engine; // type declared by no part
using Telvovio.Ids2.Interface;
using Telvovio.Ids2.Server;
using Telvovio.General.GeneratedBy;
//using Telvovio.Security.Service.MLNET; // namespace declared by no part
using Telvovio.Psr.Interface;
using DobUtils = Telvovio.ToPDF.Support;
//using GPdfForm = Telvovio.Pdf.GPdfForm; // namespace declared by no part
using System.Diagnostics;
//using Telvovio.Adm.Server; // namespace not referenced by this part

namespace Telvovio.Wfl.Server
{
    public partial class GWflSecurity : GWflCommon, IGWflSecurity, ELDENIAServerGenerator482
    {
        private static object m_Lock = new object();

        /// <summary>
        /// Vkládání žádosti o schválení certifikátu pro přilogovaného uživatele.
        /// </summary>
        /// <param name="otiskCertifikatu">Otisk certifikátu, pro který se provádí Žádost o
        /// schválení certifikátu</param>
        /// <param name="souborZadosti">Podepsaná žádost v binární podobě</param>
        /// <param name="isSigned">Zda je schvalovaný certifikát podepsán privátním klíčem
        /// schvalovaného certifikátu</param>
        public void VlozeniZadostiOSchvaleniCertifikatu(GString otiskCertifikatu, MemoryStream souborZadosti,
            bool isSigned = false)
        {
            try
            {
                if (otiskCertifikatu.IsNullOrEmpty)
                    throw new GArgumentNullException("otiskCertifikatu");
                if (souborZadosti == null || souborZadosti.Length <= 0)
                    throw new GArgumentNullException("souborZadosti");
                ReinitServerContext();

                IGWflSecurityOperationStatus result = new IGWflSecurityOperationStatus();

                WflLog.Log("Podepisování žádosti.");
                GCertificate cert;
                GString ixspc;
                byte[] signatureData = null;

                if (isSigned)
                {
                    byte[] signerCertBytes = null;
                    // The whole upload is copied first because these original bytes are what gets
                    // stored later. The stream is then rewound so that GetPdfSgnInfo reads the PDF
                    // from its start.
                    signatureData = GIOSupport.StreamToBytes(souborZadosti);
                    souborZadosti.Seek(0, SeekOrigin.Begin);
                    souborZadosti.Position = 0;

                    using (GPdfSignSupport pdfSignatureSupport = new GPdfSignSupport(null, SecServiceLog))
                    {
                        var sigInfo = pdfSignatureSupport.GetPdfSgnInfo(souborZadosti);
                        Dictionary<int, GPdfSign> SignaturesList = sigInfo.Signatures;
                        // Only the entry keyed Count - 1 is examined, and it must be marked Valid.
                        // Earlier signatures in the PDF never decide the outcome.
                        if (SignaturesList.Count > 0 && SignaturesList[SignaturesList.Count - 1].Valid)
                        {
                            GCertificateChain chain = GCertificateChain.Load(
                                SignaturesList[SignaturesList.Count - 1].Certificates.Values.ToArray(), null);
                            // Both thumbprints pass through TrimTPrint, so formatting differences
                            // do not block the match. On a mismatch signerCertBytes stays null.
                            if (GCertStore.TrimTPrint(chain.SigningCert.Thumbprint) == GCertStore.TrimTPrint(otiskCertifikatu))
                                signerCertBytes = chain.SigningCert.RawData;
                        }
                    }

                    // Reached when the PDF carries no valid signature made with the certificate of
                    // the given thumbprint, so such a file passed with isSigned set is rejected here
                    // instead of registering another certificate or none.
                    if (signerCertBytes == null)
                    {
                        throw new GNonFatalException((int) GWflSecurity1Changeable.wflsec_error_cert_from_signature,
                            (int) ews_id.wflsec_error_cert_from_signature);
                    }

                    using (GCertStore cStore = new GCertStore(SecServiceLog))
                    {
                        cert = cStore.GetCertFromBuffer(signerCertBytes);
                        // The certificate is registered from the bytes taken from the signature,
                        // not from a local store. The returned ixspc is the reference used by
                        // every later binding call.
                        ixspc = new GWflscer().ZaevidujCertifikat(cert, null, new GString((ushort) 50), false);
                    }
                }
                else
                {
                    try
                    {
                        // The signature carries no timestamp and no LTV data. Its hash algorithm
                        // comes from GetHashAlgForSignature.
                        GSignCreateConfig config = new GSignCreateConfig();
                        config.FileToSign.Set((MemoryStream) souborZadosti, "zadost.pdf");
                        config.FileToSign.FileName = "zadost.pdf";
                        config.CertificateThumbprint = otiskCertifikatu;
                        config.SgnHash = (GHashAlgEnum) GetHashAlgForSignature();
                        config.AddTimestamp = false;
                        config.SignatureType = Security.Service.SignatureType.Mixed;
                        config.LtvAdditionType = GLtvAdditionType.NoLtv;
                        // The signing service user is the login name of the session's referent.
                        // The user group is SessionInfo.LicAdr.
                        SeznamReferentuDataSet.SeznamReferentuRow currReferentRow =
                            (new GGinsref()).DetailReferenta(SessionInfo.IxsRef, true);
                        config.SgnWebServiceCertificateUser = currReferentRow.login_name;
                        config.SgnWebServiceCertificateUserGroup = SessionInfo.LicAdr;
                        GFileSigner fileSigner = new GFileSigner(null, SecServiceLog);
                        fileSigner.SignFile(ref config);

                        // In this branch the stored document is the newly signed output rather
                        // than the original upload.
                        signatureData = config.SignedFile.GetFileData();
                    }
                    catch (Exception ex)
                    {
                        // The signing error's message and stack trace are passed as parameters. As
                        // a GNonFatalException, it reaches the outer handler that rolls back and
                        // rethrows it unchanged.
                        throw new GNonFatalException((int) GWflSecurity1Changeable.wflsec_error_when_signing,
                            (int) ews_id.wflsec_error_when_signing,
                            new[] {ex.Message, ex.StackTrace});
                    }

                    using (GCertStore cStore = new GCertStore(SecServiceLog))
                    {
                        // The certificate object comes from the server's personal store by
                        // thumbprint. Its validity dates and RawData are used further down.
                        cert = cStore.GetMyCertByTPrint(otiskCertifikatu);
                        ixspc = new GWflscer().ZaevidujCertifikat(otiskCertifikatu, new GString((ushort) 50), false);
                    }
                }

                // Signing and registration may leave the connection closed, so the context is
                // reinitialised before the document is written.
                if (!Database.Connected)
                    ReinitServerContext();

                WflLog.Log("Ukládání žádosti.");
                GString ixd;
                using (Stream signStream = GIOSupport.BytesToStream(signatureData))
                {
                    ixd = (new GWflEle()).VlozEDokument(
                        new GString("Žádost o schválení certifikátu"),
                        new GString("Žádost o schválení certifikátu"),
                        "Zadost.pdf",
                        signStream);
                }

                // The e-document is committed here. A rollback in the handlers below therefore
                // does not remove it.
                Database.Commit();

                if (!Database.Connected)
                    ReinitServerContext();

                GWflvcerDataSet.SeznamNavazanychCertifikatuDataTable seznamCertifikatu =
                    new GWflvcerDataSet.SeznamNavazanychCertifikatuDataTable();
                // The two checks differ only in the velmik_ref value, 300 here and 100 below. A
                // binding already made by an earlier request uses 300 and stops a second request
                // for the same certificate.
                if ((new GWflvcer()).ExistujeNavazanyCertifikat(SessionInfo.IxsRef, out seznamCertifikatu,
                    new GFilter<FilterWflvcer>(FilterWflvcer.velmik_ref, new GInt16(300)),
                    new GFilter<FilterWflvcer>(FilterWflvcer.ixspc_certifikat_ref, ixspc)))
                {
                    throw new GNonFatalException((int) GWflSecurity1Changeable.wflsec_error_cerf_bind_alredy_exists,
                        (int) ews_id.wflsec_error_cerf_bind_alredy_exists);
                }

                if ((new GWflvcer()).ExistujeNavazanyCertifikat(SessionInfo.IxsRef, out seznamCertifikatu,
                    new GFilter<FilterWflvcer>(FilterWflvcer.velmik_ref, new GInt16(100)),
                    new GFilter<FilterWflvcer>(FilterWflvcer.ixspc_certifikat_ref, ixspc)))
                {
                    throw new GNonFatalException((int) (GWflSecurity1Changeable.wflsec_error_cert_registred_by_system),
                        (int) ews_id.wflsec_error_cert_registred_by_system);
                }

                WflLog.Log("Přidání vazby certifikátu na osobu");
                (new GWflvcer()).PridatVazbuCertifikatuNaOsobu(
                    ixspc,
                    SessionInfo.IxsRef,
                    new GString((ushort) 50),
                    new GDateTime(cert.NotBefore),
                    new GDateTime(cert.NotAfter),
                    new GInt16(300),
                    false);

                WflLog.Log("Vkládání ixb k vazbě certifikátu na osobu");
                (new GWflvcer()).VlozitIxbKVazbe(ixd, ixspc, SessionInfo.IxsRef);

                WflLog.Log("Vložení certifikátu do wfldcer");
                (new GWfldcer()).VlozitCertifikat(ixspc, cert.RawData, "CER");

                // With ixspc "12" and referent "7", the payload is "ixs_cer=12;ixs_ref=7".
                string navazCertEvent = "ixs_cer=" + ixspc + ";ixs_ref=" + SessionInfo.IxsRef;

                // The event is raised only when TestMinDbVersion passes. A positive return is
                // logged as queued.
                if (ServerContext.TestMinDbVersion(368, 4, 34, 370, 2, 49))
                {
                    int retVal = new GSharedLogic().RaiseEvent("wfl_uda_zschcer",
                        navazCertEvent, false);
                    WflLog.Log("Událost " + (retVal > 0 ? "byla" : "nebyla") + " zařazena do fronty událostí.");
                }

                Commit();
            }
            catch (GNonFatalException)
            {
                // Business errors keep their own codes. The method only rolls back and rethrows
                // them.
                WflLog.Log("Rollback");
                if (Database.Connected)
                {
                    Database.Rollback();
                }

                throw;
            }
            catch (GException ex)
            {
                WflLog.Log("Rollback");
                if (Database.Connected)
                {
                    Database.Rollback();
                }

                WflLog.Log("Chyba: " + ex.Message + ex.InnerException + ex.StackTrace);
                // Other GExceptions are wrapped with the fixed code 29500565 and their
                // ShortMessage. The original exception is kept as the inner one.
                throw new GNonFatalException(29500565, (int) ews_id.wfl_global_error,
                    ex,
                    ex.ShortMessage);
            }
            catch (Exception ex)
            {
                WflLog.Log("Rollback");
                if (Database.Connected)
                {
                    Database.Rollback();
                }

                WflLog.Log("Chyba: " + ex.Message + ex.InnerException + ex.StackTrace);
                // Any remaining exception becomes wfl_global_error carrying its Message.
                throw new GNonFatalException((int) GWfl1Changeable.wfl_global_error, (int) ews_id.wfl_global_error,
                    ex,
                    ex.Message);
            }
            finally
            {
                // Runs on success and on failure, disconnecting only when a connection is still
                // open.
                if (Database.Connected)
                    CondDbDisconnect();
            }
        }

        private class ElZnackaInfo
        {
            private bool m_AddTS;
            private bool m_Detached;
            private string m_PdfSgnType = string.Empty;
            private string m_TemplateCol = string.Empty;
            private string m_TemplateType = string.Empty;
            private string m_TypeCol = string.Empty;
            private string m_Subject = string.Empty;
            private string m_Issuer = string.Empty;
            private string m_Organization = string.Empty;
            private DateTime m_DateOd = DateTime.MinValue;
            private DateTime m_DateDo = DateTime.MinValue;
            private string m_CertId = string.Empty;
            private string m_CertThumb = string.Empty;

            /// <summary>
            /// Every column named here must exist in the row, or the indexer throws. A DBNull value
            /// becomes an empty string.
            /// </summary>
            public ElZnackaInfo(DataRow row)
            {
                m_TemplateType = row["templatetype"].ToString();
                m_TemplateCol = row["templatecol"].ToString();
                m_TypeCol = row["typecol"].ToString();
                m_PdfSgnType = row["PdfSgnType"].ToString();

                bool addTs;
                // Text that does not parse as a boolean leaves m_AddTS false; the same holds for
                // m_Detached.
                if (bool.TryParse(row["CreateTS"].ToString(), out addTs))
                    m_AddTS = addTs;

                bool detached;
                if (bool.TryParse(row["Detached"].ToString(), out detached))
                    m_Detached = detached;

                m_Subject = row["signingcert_subject"].ToString();
                m_Issuer = row["signingcert_issuer"].ToString();
                m_Organization = row["signingcert_organization"].ToString();
                m_CertId = row["signingcert_id"].ToString();
                m_CertThumb = row["signingcert_thumbprint"].ToString();

                DateTime date;
                // Unparsable or empty dates leave DateTime.MinValue, which callers can read as no
                // date.
                if (DateTime.TryParse(row["signingcert_from"].ToString(), out date))
                    m_DateOd = date;
                if (DateTime.TryParse(row["signingcert_to"].ToString(), out date))
                    m_DateDo = date;
            }

            public string PdfSgnType
            {
                get { return m_PdfSgnType; }
            }

            public bool AddTS
            {
                get { return m_AddTS; }
            }

            public bool Detached
            {
                get { return m_Detached; }
            }

            public string TemplateCol
            {
                get { return m_TemplateCol; }
            }

            public string TemplateType
            {
                get { return m_TemplateType; }
            }

            public string TypeCol
            {
                get { return m_TypeCol; }
            }

            public string Subject
            {
                get { return m_Subject; }
            }

            public string Issuer
            {
                get { return m_Issuer; }
            }

            public string Organization
            {
                get { return m_Organization; }
            }

            public DateTime DateOd
            {
                get { return m_DateOd; }
            }

            public DateTime DateDo
            {
                get { return m_DateDo; }
            }

            public string CertId
            {
                get { return m_CertId; }
            }

            public string CertThumb
            {
                get { return m_CertThumb; }
            }
        }
    }
}
