using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace Telvovio.Gin.Server
{
    public class GArticleFileService : GAppLogicService<GArticleFileDto, GFilterGArticleFile>, IGGArticleFile, ELDENIAServerGenerator482
    {
        private const string TABLE_NAME = "ginsble";
        private const string GENERATE_IXS = "ginrble";

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceReadResponse<GArticleFileDto> IGGArticleFile.Read(GServiceReadRequest<GArticleFileDto> rq) { return Read(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceReadResponse<GArticleFileDto> Read(GServiceReadRequest<GArticleFileDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceReadResponse<GArticleFileDto> IGGArticleFile.Read_Preview(GServiceReadRequest<GArticleFileDto> rq) { return Read_Preview(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceReadResponse<GArticleFileDto> Read_Preview(GServiceReadRequest<GArticleFileDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_Read_Preview(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<GArticleFileDto> IGGArticleFile.List(GServiceListRequest<GFilterGArticleFile> rq) { return List(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<GArticleFileDto> List(GServiceListRequest<GFilterGArticleFile> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<GArticleFileDto> IGGArticleFile.List_Grid(GServiceListRequest<GFilterGArticleFile> rq) { return List_Grid(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<GArticleFileDto> List_Grid(GServiceListRequest<GFilterGArticleFile> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_List_Grid(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceSaveResponse<GArticleFileDto> IGGArticleFile.Create(GServiceSaveRequest<GArticleFileDto> rq) { return Create(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceSaveResponse<GArticleFileDto> Create(GServiceSaveRequest<GArticleFileDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                var out_param = Trans_Commit_Create(rq);

                if (newTransaction)
                    Commit();

                return out_param;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();

                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceSaveResponse<GArticleFileDto> IGGArticleFile.Update(GServiceSaveRequest<GArticleFileDto> rq) { return Update(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceSaveResponse<GArticleFileDto> Update(GServiceSaveRequest<GArticleFileDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                var out_param = Trans_Commit_Update(rq);

                if (newTransaction)
                    Commit();

                return out_param;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();

                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceSaveResponse<GArticleFileDto> IGGArticleFile.Delete(GServiceSaveRequest<GArticleFileDto> rq) { return Delete(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceSaveResponse<GArticleFileDto> Delete(GServiceSaveRequest<GArticleFileDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                var out_param = Trans_Delete(rq);

                if (newTransaction)
                    Commit();

                return out_param;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();

                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceSaveResponse<GArticleFileDto>[] IGGArticleFile.DeleteMore(GArticleFileDto[] data) { return DeleteMore(data, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceSaveResponse<GArticleFileDto>[] DeleteMore(GArticleFileDto[] data, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                var out_param = Trans_DeleteMore(data);

                if (newTransaction)
                    Commit();

                return out_param;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();

                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<GArticleFileDto> IGGArticleFile.GetTotalFilesSize(GServiceListRequest<GFilterGArticleFile> rq) { return GetTotalFilesSize(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<GArticleFileDto> GetTotalFilesSize(GServiceListRequest<GFilterGArticleFile> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetTotalFilesSize(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        public GServiceReadResponse<GArticleFileDto> Trans_Read(GServiceReadRequest<GArticleFileDto> rq)
        {
            if (rq.Data == null)
                throw new GArgumentNullException(33650001, 33600001);

            try
            {
                var br = Select(TABLE_NAME)
                    .Where(GINSBLE.Columns.ixs_ble, OperatorEnum.Equals, rq.Data.ixs_ble)
                    .Where(GINSBLE.Columns.aktivita, OperatorEnum.Equals, GGincaktEnum.Aktivni);

                return br.ExecuteRequest<GArticleFileDto>(this, rq, true);
            }
            catch (GNoDataFoundException)
            {
                return new GServiceReadResponse<GArticleFileDto>(new GArticleFileDto { ixs_ble = null });
            }
        }

        public GServiceReadResponse<GArticleFileDto> Trans_Read_Preview(GServiceReadRequest<GArticleFileDto> rq)
        {
            var br = SelectPreview(TABLE_NAME)
                .Where(GINSBLE.Columns.ixs_ble, OperatorEnum.Equals, rq.Data.ixs_ble);

            return br.ExecuteRequest<GArticleFileDto>(this, rq, true);
        }

        public GServiceListResponse<GArticleFileDto> Trans_List(GServiceListRequest<GFilterGArticleFile> rq)
        {
            var br = Select(TABLE_NAME)
                .Where(VytvorWhere(rq.Filters));

            return br.ExecuteRequest<GArticleFileDto>(this, rq);
        }

        public GServiceListResponse<GArticleFileDto> Trans_List_Grid(GServiceListRequest<GFilterGArticleFile> rq)
        {
            var br = SelectGrid(TABLE_NAME)
                .Join("vas.ginszmp", $"vas.{TABLE_NAME}.{GINSBLE.Columns.zmenu_prov} = vas.ginszmp.{GINSZMP.Columns.ixs_zmp}")
                .Where($"vas.ginszmp.{GINSZMP.Columns.ixs_ref}", OperatorEnum.Equals, SessionInfo.IxsRef)
                .Where($"vas.{TABLE_NAME}.{GINSBLE.Columns.aktivita}", OperatorEnum.Equals, new GInt16(100));

            return br.ExecuteRequest<GArticleFileDto>(this, rq);
        }

        public GServiceListResponse<GArticleFileDto> Trans_GetTotalFilesSize(GServiceListRequest<GFilterGArticleFile> rq)
        {
            var br= new GSelectBuilder()
                .Add($"SUM({TABLE_NAME}.{GINSBLE.Columns.velikost}) as velikost")
                .From($"vas.{TABLE_NAME}")
                .Join("vas.ginszmp", $"vas.{TABLE_NAME}.{GINSBLE.Columns.zmenu_prov} = vas.ginszmp.{GINSZMP.Columns.ixs_zmp}")
                .Where($"vas.ginszmp.{GINSZMP.Columns.ixs_ref}", OperatorEnum.Equals, SessionInfo.IxsRef)
                .Where($"vas.{TABLE_NAME}.{GINSBLE.Columns.aktivita}", OperatorEnum.Equals, new GInt16(100));

            return br.ExecuteRequest<GArticleFileDto>(this, rq);
        }

        GInt64 GetTotalFilesSize()
        {
            var br=new GSelectBuilder()
                    .Add($"SUM({TABLE_NAME}.{GINSBLE.Columns.velikost}) as velikost")
                    .From($"vas.{TABLE_NAME}")
                    .Join("vas.ginszmp", $"vas.{TABLE_NAME}.{GINSBLE.Columns.zmenu_prov} = vas.ginszmp.{GINSZMP.Columns.ixs_zmp}")
                    .Where($"vas.ginszmp.{GINSZMP.Columns.ixs_ref}", OperatorEnum.Equals, SessionInfo.IxsRef)
                    .Where($"vas.{TABLE_NAME}.{GINSBLE.Columns.aktivita}", OperatorEnum.Equals, new GInt16(100));

            var rs=br.ExecuteRequest<GArticleFileDto>(this, new GServiceListRequest<GFilterGArticleFile>());
            return rs.Data[0].velikost;
        }

        GInsertUpdateBuilder AddValues(GArticleFileDto data, GInsertUpdateBuilder br)
        {
            br.AddKey(GINSBLE.Columns.ixs_ble, data.ixs_ble);

            if (data.nazev != null)
                br.Add(GINSBLE.Columns.nazev, data.nazev);

            if (data.obsah != null)
                br.Add(GINSBLE.Columns.obsah, data.obsah);

            if(data.obsah!=null)
                br.Add(GINSBLE.Columns.velikost, (GInt64)data.obsah.Value.LongLength);

            if (data.miniatura!=null)
                br.Add(GINSBLE.Columns.miniatura, data.miniatura);

            if (data.mime != null)
                br.Add(GINSBLE.Columns.mime, data.mime);
                        
            br.AddDZ(data.aktivita);

            return br;
        }

        GSelectBuilder Select(string tableAlias= TABLE_NAME)
        {
            var br = new GSelectBuilder<GArticleFileDto>()
                .Add($"{tableAlias}.{GINSBLE.Columns.ixs_ble}", required: true)
                .Add($"{tableAlias}.{GINSBLE.Columns.nazev}")
                .Add($"{tableAlias}.{GINSBLE.Columns.obsah}")
                .Add($"{tableAlias}.{GINSBLE.Columns.aktivita}")
                .Add($"{tableAlias}.{GINSBLE.Columns.dat_zmena}")
                .Add($"{tableAlias}.{GINSBLE.Columns.zmenu_prov}")
                .Add($"{tableAlias}.{GINSBLE.Columns.velikost}")
                .Add($"{tableAlias}.{GINSBLE.Columns.miniatura}")
                .Add($"{tableAlias}.{GINSBLE.Columns.mime}")
                .From($"vas.{TABLE_NAME} {tableAlias}");

            return br;
        }

        GSelectBuilder SelectGrid(string tableAlias = TABLE_NAME)
        {
            var br = new GSelectBuilder<GArticleFileDto>()
                .Add($"{tableAlias}.{GINSBLE.Columns.ixs_ble}", required: true)
                .Add($"{tableAlias}.{GINSBLE.Columns.nazev}")
                .Add($"{tableAlias}.{GINSBLE.Columns.velikost}")
                .Add($"{tableAlias}.{GINSBLE.Columns.dat_zmena}")
                .Add($"{tableAlias}.{GINSBLE.Columns.mime}")
                .From($"vas.{TABLE_NAME}");

            return br;
        }

        GSelectBuilder SelectPreview(string tableAlias = TABLE_NAME)
        {
            var br = new GSelectBuilder<GArticleFileDto>()
                .Add($"{tableAlias}.{GINSBLE.Columns.ixs_ble}", required: true)
                .Add($"{tableAlias}.{GINSBLE.Columns.nazev}")
                .Add($"{tableAlias}.{GINSBLE.Columns.dat_zmena}")
                .Add($"{tableAlias}.{GINSBLE.Columns.zmenu_prov}")
                .Add($"{tableAlias}.{GINSBLE.Columns.velikost}")
                .Add($"{tableAlias}.{GINSBLE.Columns.miniatura}")
                .Add($"{tableAlias}.{GINSBLE.Columns.mime}")
                .Add("(SELECT ginszmp.nazev_rf from vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp  = ginsble.zmenu_prov) as zmenu_prov_txt")
                .From($"vas.{TABLE_NAME} {tableAlias}");

            return br;
        }

        public GServiceSaveResponse<GArticleFileDto> Trans_Commit_Create(GServiceSaveRequest<GArticleFileDto> rq)
        {
            if (rq.Data == null)
                throw new GArgumentNullException(33650002, 33600002);

            // Kontrola velikosti souboru
            CheckMaxFileSize(rq);

            // zkusím vytvořit miniaturu
            TryCreateMiniature(rq);

            GInsertUpdateBuilder br = new GInsertUpdateBuilder();
            rq.Data.ixs_ble = GenerateIxx(GENERATE_IXS);

            AddValues(rq.Data, br);
            br.RunInsert(Database, TABLE_NAME, true);

            return new GServiceSaveResponse<GArticleFileDto>(rq);
        }

        public GServiceSaveResponse<GArticleFileDto> Trans_Commit_Update(GServiceSaveRequest<GArticleFileDto> rq)
        {
            if(rq.Data.obsah != null)
            {
                // Kontrola velikosti souboru
                CheckMaxFileSize(rq);

                // zkusím vytvořit miniaturu
                TryCreateMiniature(rq);
            }

            GInsertUpdateBuilder br = new GInsertUpdateBuilder();
            AddValues(rq.Data, br);
            br.RunUpdate(Database, TABLE_NAME, true, false);

            return new GServiceSaveResponse<GArticleFileDto>(rq);
        }

        public GServiceSaveResponse<GArticleFileDto> Trans_Delete(GServiceSaveRequest<GArticleFileDto> rq)
        {

            GInsertUpdateBuilder br = new GInsertUpdateBuilder();
            br.AddKey(GINSBLE.Columns.ixs_ble, rq.Data.ixs_ble);
            br.Add(GINSBLE.Columns.obsah, GBlob.Null);
            br.Add(GINSBLE.Columns.miniatura, GBlob.Null);
            br.AddDZ(GGincaktEnum.Zrusen);
            br.RunUpdate(Database, TABLE_NAME, true, false);

            return new GServiceSaveResponse<GArticleFileDto>(rq);
        }

        public GServiceSaveResponse<GArticleFileDto>[] Trans_DeleteMore(GArticleFileDto[] data)
        {
            List<GServiceSaveResponse<GArticleFileDto>> rs = new List<GServiceSaveResponse<GArticleFileDto>>();

            foreach (GArticleFileDto one in data)
                rs.Add(Delete(new GServiceSaveRequest<GArticleFileDto>(one)));

            return rs.ToArray();
        }

        private void CheckMaxFileSize(GServiceSaveRequest<GArticleFileDto> rq)
        {
            // 1. zkontroluji maximální velikost pro 1 konkrétní soubor
            int IntMaxFileSize = Configuration.GetDatabaseParameter("gin_md_filesize", 10 * 1024 * 1024);

            if (rq.Data.obsah.Value.Length > IntMaxFileSize)
                throw new GNonFatalException(33650004, 33600004, GFileService.GetFileSizeTxt(IntMaxFileSize));

            // 2. zkontroluji maximální velikost pro konkrétní schranku
            GInt64 LngSumFileSize = GetTotalFilesSize();

            int IntMaxSumSize = Configuration.GetDatabaseParameter("gin_md_sumsize", 10 * 1024 * 1024);

            if (!LngSumFileSize.IsNullOrEmptyValue())
            {
                if (LngSumFileSize > IntMaxSumSize)
                    throw new GNonFatalException(33650003, 33600003, GFileService.GetFileSizeTxt(IntMaxSumSize));
            }
        }

        private void TryCreateMiniature(GServiceSaveRequest<GArticleFileDto> rq)
        {
            char[] SeparatingChars = { '/' };

            // pouze pro obrázky
            if (rq.Data.mime != null && !rq.Data.mime.IsNull && rq.Data.mime.Split(SeparatingChars)[0].Equals("image"))
            {
                try
                {
                    using (MemoryStream ms = new MemoryStream(rq.Data.obsah))
                    {
                        Image ImgOriginal = Image.FromStream(ms);
                        Image ImgThumbnail = ImgOriginal.GetThumbnailImage(150, 150, null, IntPtr.Zero);

                        using (MemoryStream ms2 = new MemoryStream())
                        {
                            ImgThumbnail.Save(ms2, ImgOriginal.RawFormat);
                            rq.Data.miniatura = ms2.ToArray();
                            
                        }
                    }
                }
                catch (ArgumentException)
                {
                    // miniaturu nelze vytvořit, soubor se uloží bez ní
                }
            }
        }
    }
}
