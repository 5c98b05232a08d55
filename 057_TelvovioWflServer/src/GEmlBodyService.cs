using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using static Telvovio.General.GeneratedBy.ELDENIAServerGenerator482;
using Telvovio.Wfl.Interface;
//using Telvovio.Support.Database.DataLayer.Impl; // namespace declared by no part
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Impl; // namespace declared by no part
using System.IO;
using Telvovio.Support.Mail;
using GCommon = Telvovio.Support.Mail.GCommon; // GCommon of the mail parts (PartType, ContentTypeEnum)
using Telvovio.Ele.Server;

namespace Telvovio.Wfl.Server
{
    public class GEmlBodyService : GAppLogicService<GCisloJednaciDto, GCisloJednaciFilter>, IGEmlBodyService, IGAppLogic
    {
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        GServiceReadResponse<GEmlBodyReadResponseDto> IGEmlBodyService.Read(GServiceReadRequest<GEmlBodyReadRequestDto> request)
        {
            return this.Read(request, true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public GServiceReadResponse<GEmlBodyReadResponseDto> Read(GServiceReadRequest<GEmlBodyReadRequestDto> request, bool newTransaction = false)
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
                    this.CondDbDisconnect();
            }
        }

        public GServiceReadResponse<GEmlBodyReadResponseDto> Trans_Read(GServiceReadRequest<GEmlBodyReadRequestDto> request)
        {
            GEmlBodyReadResponseDto dto = new GEmlBodyReadResponseDto(); 
            if (request?.Data == null)
            {
                dto.ErrorMessage = GResources.GetResourceText(31956042);
                return new GServiceReadResponse<GEmlBodyReadResponseDto>(dto);
            }

            try
            {
                GDtoValidator.Validate(request.Data);
               
                GWflEle wflEle = new GWflEle();
                FileInfo fileInfo = new FileInfo(wflEle.OtevriEDokumentDoSouboru(request.Data.IxBEml, GInt32.Null)); 
                GMimeDecoder mimeDecoder = new GMimeDecoder();
                mimeDecoder.DecodeMimeFile(fileInfo.FullName, true);

                foreach (GPart part in mimeDecoder.MailParts)
                {
                    if (part.PartType == GCommon.PartType.Unknown || (part.PartHeaders.ContentType == GCommon.ContentTypeEnum.Plain && part.PartType != GCommon.PartType.Attachment) || (part.PartType == GCommon.PartType.Text && part.PartName.IsNullOrEmpty() && part.PartName.Trim() == string.Empty && !part.IsAttachment && !part.IsInline))
                    {
                        if (part.PartHeaders.ContentType == GCommon.ContentTypeEnum.Plain)
                        {
                            dto.BodyText = part.StringData;
                        }
                        else
                        {
                            dto.BodyHtml = part.StringData;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, (GLogString)"GEmlBodyService (exMessage={0})",ex.Message);
                Log.Error(ex, (GLogString)"GEmlBodyService");
                dto.ErrorMessage = GResources.GetResourceText(31956043);
            }

            return new GServiceReadResponse<GEmlBodyReadResponseDto>(dto); 

        }
    }
}
