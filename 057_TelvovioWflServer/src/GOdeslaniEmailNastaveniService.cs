using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using static Telvovio.General.GeneratedBy.ELDENIAServerGenerator482;
//using Telvovio.Support.Database.DataLayer.Impl; // namespace declared by no part
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Impl; // namespace declared by no part
//using Telvovio.Ginis.DbModel.QueryBuilderUsage; // namespace declared by no part
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Support.Mail;

namespace Telvovio.Wfl.Server
{
    public class GOdeslaniEmailNastaveniService : GAppLogicService<GOdeslaniEmailNastaveniDto, GOdeslaniEmailNastaveniFilter>, IGOdeslaniEmailNastaveni
    {
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceReadResponse<GOdeslaniEmailNastaveniDto> IGOdeslaniEmailNastaveni.Read(GServiceReadRequest<OdeslaniEmailNastaveniReadRequestDto> request)
        {
            return this.Read(request, true);
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceReadResponse<GOdeslaniEmailNastaveniDto> Read(GServiceReadRequest<OdeslaniEmailNastaveniReadRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                return this.Trans_Read(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception __x)
            {
                throw this.GetUnexpectedException(__x);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public GServiceReadResponse<GOdeslaniEmailNastaveniDto> Trans_Read(GServiceReadRequest<OdeslaniEmailNastaveniReadRequestDto> request)
        {
            if (request?.Data == null)
            {
                throw new GArgumentNullException(32150274, 32150001, GThisAssembly.Assembly);
            }

            GDtoValidator.Validate(request.Data);

            var dto = new GOdeslaniEmailNastaveniDto();

            var fromUser = new GString(ServerContext.GetUserSettings().GetUserSetting("GDEV00N0A8F4"));
            var fromReferent = GetReferentEmail();
            var fromGms = (GString)(ServerContext.GetConfiguration().GetDatabaseParameter("gin_gms_sndaddr").ToString().Trim());

            var dokumentVec = GetDokumentVec(request.Data.Ixp);

            if (request.Fragments?.Contains("FRAGMENT_ODELANI_EMAIL_NASTAVENI_CURRENT") ?? false)
            {
                dto.From = fromUser;
                if (dto.From == null || dto.From.IsNullOrWhiteSpace)
                {
                    dto.From = fromReferent;
                    if (dto.From == null || dto.From.IsNullOrWhiteSpace)
                    {
                        dto.From = fromGms;
                    }
                }

                string mailTo = request.Data.EmailOdesialtele;
                UpravMailTo(ref mailTo);
                dto.To = mailTo;
                dto.Predmet = dokumentVec;
            }

            if (request.Fragments?.Contains("FRAGMENT_ODELANI_EMAIL_NASTAVENI_DETAILS") ?? false)
            {
                dto.UserSettings = new GOdeslaniEmailNastaveniUserSettingsDto { From = fromUser };
                dto.ReferentSettings = new GOdeslaniEmailNastaveniReferentSettingsDto { From = fromReferent };

                var dbParams = GetConfigTxtAktParams(typeof(GOdeslaniEmailNastaveniDatabaseParametersDto)
                    .GetProperties().Select(i => i.Name));
                dto.DatabaseParameters = new GOdeslaniEmailNastaveniDatabaseParametersDto
                {
                    gin_gms_sndaddr = fromGms,
                    gin_gms_charset = dbParams["gin_gms_charset"],
                    gin_gms_adrzal = dbParams["gin_gms_adrzal"],
                    gin_gms_crypt = dbParams["gin_gms_crypt"],
                    gin_gms_dnpnet = dbParams["gin_gms_dnpnet"],
                    gin_gms_ehlo = dbParams["gin_gms_ehlo"],
                    gin_gms_dialog = dbParams["gin_gms_dialog"],
                    gin_gms_emlalgp = dbParams["gin_gms_emlalgp"],
                    gin_gms_formsnd = dbParams["gin_gms_formsnd"],
                    gin_gms_hostrec = dbParams["gin_gms_hostrec"],
                    gin_gms_hostsnd = dbParams["gin_gms_hostsnd"],
                    gin_gms_kod = dbParams["gin_gms_kod"],
                    gin_gms_mapiprf = dbParams["gin_gms_mapiprf"],
                    gin_gms_msgmaxs = dbParams["gin_gms_msgmaxs"],
                    gin_gms_odesvp = dbParams["gin_gms_odesvp"],
                    gin_gms_prismtp = dbParams["gin_gms_prismtp"],
                    gin_gms_prtsmtp = dbParams["gin_gms_prtsmtp"],
                    gin_gms_prtpop3 = dbParams["gin_gms_prtpop3"],
                    gin_gms_pswpop3 = dbParams["gin_gms_pswpop3"],
                    gin_gms_pswsmtp = dbParams["gin_gms_pswsmtp"],
                    gin_gms_sign = dbParams["gin_gms_sign"],
                    gin_gms_snderrr = dbParams["gin_gms_snderrr"],
                    gin_gms_snderra = dbParams["gin_gms_snderra"],
                    gin_gms_sndname = dbParams["gin_gms_sndname"],
                    gin_gms_sslprot = dbParams["gin_gms_sslprot"],
                    gin_gms_tlsprot = dbParams["gin_gms_tlsprot"],
                    gin_gms_typesnd = dbParams["gin_gms_typesnd"],
                    gin_gms_usrpop3 = dbParams["gin_gms_usrpop3"],
                    gin_gms_usrsmtp = dbParams["gin_gms_usrsmtp"],
                    gin_gms_zaloha = dbParams["gin_gms_zaloha"],
                    gin_gms_typerec = dbParams["gin_gms_typerec"]
                };

                dto.Predpis = request.Data.Predpis;

                dto.Zasilka = new GOdeslaniEmailNastaveniZasilkaDto
                {
                    Email = request.Data.EmailOdesialtele
                };

                dto.Dokument = new GOdeslaniEmailNastaveniDokumentDto
                {
                    Vec = dokumentVec
                };
            }

            return new GServiceReadResponse<GOdeslaniEmailNastaveniDto>(dto);
        }

        private Dictionary<string, string> GetConfigTxtAktParams(IEnumerable<string> parameters)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            if ((parameters?.Count() ?? 0) > 0)
            {
                GDbParams dbParams = new GDbParams();
                foreach (string p in parameters)
                {
                    if (!string.IsNullOrWhiteSpace(p))
                    {
                        var detailDbParametruHlavicka = dbParams.DetailDbParametruHlavicka(false, p);
                        dict.Add(p, detailDbParametruHlavicka.DetailDbParametruHlavicka?.Rows?.FirstOrDefault()?.config_txt_akt ?? "");
                    }
                }
            }

            return dict;
        }

        private GString GetDokumentVec(GString ixp)
        {
            var wflspidService = CreateServer<GWflspidService>();

            GServiceReadRequest<GDokumentWflReadRequestDto> wflspidReq = new GServiceReadRequest<GDokumentWflReadRequestDto>();
            wflspidReq.Data = new GDokumentWflReadRequestDto { Ixp = ixp };
            wflspidReq.Fragments = new[] { "WFLSPID" };

            var wflspid = wflspidService.Read(wflspidReq)?.Data;

            return wflspid?.nazev;
        }

        private GString GetReferentEmail()
        {
            //V poradi - pokud jsem autorizovan v zakladni vrstve a pokud je ijednatel referentem, tak primarne ma smysl hledat referenta v adresari
            if (!ServerContext.IsAuthorized)
            {
                return null;
            }

            var ginsrefService = CreateServer<GGinsrefService>();

            GServiceReadRequest<GReferentDto> req = new GServiceReadRequest<GReferentDto>();
            req.Data = new GReferentDto { ixs_ref = ServerContext.GetSessionInfo().IxsRef };

            var rsp = ginsrefService.Read(req);

            return rsp?.Data?.mail;
        }

        public void UpravMailTo(ref string mailTo)
        {
            if (String.IsNullOrWhiteSpace(mailTo)) return;

            String typeSnd = Configuration.GetDatabaseParameter("gin_gms_typesnd");
            if (typeSnd.Equals("MAPIEX") || typeSnd.Equals("EMAPI"))//MAPIEX||EMAPI
            {
                //prisutnost SMTP protokolu na sit. zdroji (ANO=1/NE=0)
                if (Configuration.GetDatabaseParameter("gin_gms_prismtp", 1) == 1)
                {
                    string MailToU = mailTo.ToUpper();
                    if (MailToU.IndexOf("EX:") == -1 && MailToU.IndexOf("SMTP:") == -1)
                        mailTo = "SMTP:" + mailTo;
                }
            }
        }
    }
}
