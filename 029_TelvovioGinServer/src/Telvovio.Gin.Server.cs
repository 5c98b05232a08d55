/***********************************************************************************************************
*                                            IMPORTANT if any code changes are done by hand, they will be rewritten during source code regeneration.
***********************************************************************************************************
* DbTable: gindarr 
**********************************************************************************************************/
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.ExtData;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.DataMessage;
using System.IO;

namespace Telvovio.Gin.Server
{
   public class GAIRecognizedItemService
      : GAppLogicService<GAIRecognizedItemDto, GAIRecognizedItemFilter>, IGAIRecognizedItem, IGAppLogic, IGObject, ELDENIAServerGenerator482
   {
      private readonly string TABLE_NAME = "gindarr";

      private GSelectBuilder Select(string tableAlias = "")
      {
         if (String.IsNullOrWhiteSpace(tableAlias))
         {
            tableAlias = TABLE_NAME;
         }
         string 
            ixs_uloCol = tableAlias + ".ixs_ulo",
            por_cislo_skupinaCol = tableAlias + ".por_cislo_skupina"
            ;
         GAIRecognizedItemGroupService aIRecognizedItemGroupService = null;
         return new GSelectBuilder<GAIRecognizedItemDto>()
            .Add(
                ixs_uloCol
               ,null
               ,null
               ,true
            )
            .Add(
                tableAlias + ".por_cislo"
               ,null
               ,null
               ,true
            )
            .Add(
                tableAlias + ".hodnota_upr"
            )
            .Add(
                tableAlias + ".hodnota_orig"
            )
            .Add(
                tableAlias + ".typ_vytez_pol"
            )
            .Add(
                tableAlias + ".pravdepodobnost"
            )
            .Add(
                tableAlias + ".page_index"
            )
            .Add(
                tableAlias + ".top_left_x"
            )
            .Add(
                tableAlias + ".top_left_y"
            )
            .Add(
                tableAlias + ".size_x"
            )
            .Add(
                tableAlias + ".size_y"
            )
            .When (ServerContext.TestGdzScriptInstalled("525GIN138"), sb => {
               return sb.Add(
                   por_cislo_skupinaCol
                  ,null
                  ,null
                  ,false
               ).Link("Skupina", link => 
               {
                  aIRecognizedItemGroupService ??= new GAIRecognizedItemGroupService();
                  aIRecognizedItemGroupService.LinkTo(link
                     , ixs_uloCol: ixs_uloCol
                     , por_cislo_skupinaCol: por_cislo_skupinaCol
                     , tableAlias : tableAlias + "grp"
                     );
               })
                  ;
            }
            )
            .From("vas." + TABLE_NAME + " " + tableAlias);
      }

      public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixs_uloCol, string por_cisloCol, string tableAlias = "")
      {
         if (String.IsNullOrWhiteSpace(tableAlias))
         {
            tableAlias = TABLE_NAME;
         }
         link.SimpleLink(
            this.Select(tableAlias),
            new GWhereBuilder (new GWhere[] {})
            {
               tableAlias + ".ixs_ulo = " + ixs_uloCol,
               tableAlias + ".por_cislo = " + por_cisloCol,
            }.ToString(), default(GPrefixString)
            );
      }

      public GServiceReadResponse<GAIRecognizedItemDto> Trans_Read(GServiceReadRequest<GAIRecognizedItemReadRequestDto> request)
      {
         var requestData = request.Data ?? throw new GArgumentNullException(32125015, 32125002, GThisAssembly.Assembly);
         GDtoValidator.Validate(requestData);
         string tableAlias = TABLE_NAME;
         return this.Select(tableAlias)
            .Where (this.VytvorWhere(tableAlias, new GFilter<GAIRecognizedItemFilter>[]
            {
               new GFilter<GAIRecognizedItemFilter>(GAIRecognizedItemFilter.Ixs_ulo, OperatorEnum.Equals, requestData.ixs_ulo),
               new GFilter<GAIRecognizedItemFilter>(GAIRecognizedItemFilter.Por_cislo, OperatorEnum.Equals, requestData.por_cislo),
            }))
            .ExecuteRequest<GAIRecognizedItemDto>(this, request, true);
      }

      public GServiceListResponse<GAIRecognizedItemDto> Trans_List(GServiceListRequest<GAIRecognizedItemFilter> request)
      {
         var filters = request?.Filters ?? new GFilter<GAIRecognizedItemFilter>[] {};
         string tableAlias = TABLE_NAME;
         return this.Select(tableAlias
            ).Where (this.VytvorWhere<GAIRecognizedItemFilter>(tableAlias, filters)
            ).ExecuteRequest<GAIRecognizedItemDto>(this, request);
      }

      #region Trans_Commit_Create

      public GServiceSaveResponse<GAIRecognizedItemCreateRequestDto> Trans_Commit_Create(GServiceSaveRequest<GAIRecognizedItemCreateRequestDto> request)
      {
         var requestData = request.Data;
         if (requestData == null) throw new GArgumentNullException(32125017, 32125002, GThisAssembly.Assembly);
         GDtoValidator.Validate(requestData);

         CreateInsertUpdateBuilder(requestData, ServerContext)
            .RunInsert(Database, TABLE_NAME, true);

         return new GServiceSaveResponse<GAIRecognizedItemCreateRequestDto>(request);
      }
      #endregion Trans_Commit_Create

      #region Trans_Commit_Update

      public GServiceSaveResponse<GAIRecognizedItemCreateRequestDto> Trans_Commit_Update(GServiceSaveRequest<GAIRecognizedItemCreateRequestDto> request)
      {
         var requestData = request.Data;
         if (requestData == null) throw new GArgumentNullException(32125019, 32125002, GThisAssembly.Assembly);
         GDtoValidator.Validate(requestData);

         CreateInsertUpdateBuilder(requestData, ServerContext)
            .RunUpdate(Database, TABLE_NAME, true, false);

         return new GServiceSaveResponse<GAIRecognizedItemCreateRequestDto>(request);
      }
      #endregion Trans_Commit_Update

      #region Trans_Commit_Upsert

      public GServiceSaveResponse<GAIRecognizedItemCreateRequestDto> Trans_Commit_Upsert(GServiceSaveRequest<GAIRecognizedItemCreateRequestDto> request)
      {
         var requestData = request.Data;
         if (requestData == null) throw new GArgumentNullException(32125023, 32125002, GThisAssembly.Assembly);
         GDtoValidator.Validate(requestData);
         GString 
             ixs_ulo = requestData.ixs_ulo;
             GInt32 
             por_cislo = requestData.por_cislo
             ;

         if ((ixs_ulo == null || ixs_ulo.IsNullOrWhiteSpace)
             ||
             (por_cislo == null || por_cislo.IsNull)
            )
         {
            return this.Create(request, false);
         }
         else
         {
            return this.Update(request, false);
         }
      }
      #endregion Trans_Commit_Upsert

      #region Trans_Commit_Delete

      public GServiceSaveResponse<GAIRecognizedItemDeleteResponseDto> Trans_Commit_Delete(GServiceSaveRequest<GAIRecognizedItemDeleteRequestDto> request)
      {
         var requestData = request.Data ?? throw new GArgumentNullException(32125045, 32125002, GThisAssembly.Assembly);
         GDtoValidator.Validate(requestData);
         GWhereBuilder wb = new GWhereBuilder(new GWhere[]{
              new GWhere("ixs_ulo", OperatorEnum.Equals, requestData.ixs_ulo)
         });
         GInt32 por_cislo = requestData.por_cislo;
         if (por_cislo != null && !por_cislo.IsNull)
         {
            wb.Add(new GWhere("por_cislo", OperatorEnum.Equals, por_cislo));
         }
         this.Database.DbCommandQm(32125046, String.Concat("DELETE FROM vas." + TABLE_NAME + " WHERE ", wb.WhereQM), wb.WhereValues);
         return new GServiceSaveResponse<GAIRecognizedItemDeleteResponseDto>(new GAIRecognizedItemDeleteResponseDto());
      }
      #endregion Trans_Commit_Delete

      #region private methods

      public static void InsertUpdateBuilderAdd(GInsertUpdateBuilder insertUpdateBuilder, IEnumerable<Tuple<string, IGDbType>> items)
      {
         if (insertUpdateBuilder == null) throw new GArgumentNullException(32125018, nameof(insertUpdateBuilder));
         if (items != null)
         {
            foreach (var item in items)
            {
               var val = item?.Item2;
               if (val != null) insertUpdateBuilder.Add(item.Item1, val);
            }
         }
      }

      private static GInsertUpdateBuilder CreateInsertUpdateBuilder(GAIRecognizedItemCreateRequestDto data, GServerContext serverContext)
      {
         return CreateInsertUpdateBuilder(new GAIRecognizedItemDto
         {
            ixs_ulo = data.ixs_ulo,
            por_cislo = data.por_cislo,
            hodnota_upr = data.hodnota_upr,
            hodnota_orig = data.hodnota_orig,
            typ_vytez_pol = data.typ_vytez_pol,
            pravdepodobnost = data.pravdepodobnost,
            page_index = data.page_index,
            top_left_x = data.top_left_x,
            top_left_y = data.top_left_y,
            size_x = data.size_x,
            size_y = data.size_y,

            por_cislo_skupina = data.por_cislo_skupina
         }, serverContext);
      }

      private static GInsertUpdateBuilder CreateInsertUpdateBuilder(GAIRecognizedItemDto data, GServerContext serverContext)
      {
         if (serverContext == null) throw new GArgumentNullException(32125042, nameof(serverContext));
         GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();
         insertUpdateBuilder
         .AddKey("ixs_ulo", data.ixs_ulo)
         .AddKey("por_cislo", data.por_cislo);
         InsertUpdateBuilderAdd(insertUpdateBuilder,
            new List<Tuple<string, IGDbType>>
            {
                  new Tuple<string, IGDbType>("hodnota_upr", data.hodnota_upr), 
                  new Tuple<string, IGDbType>("hodnota_orig", data.hodnota_orig), 
                  new Tuple<string, IGDbType>("typ_vytez_pol", data.typ_vytez_pol), 
                  new Tuple<string, IGDbType>("pravdepodobnost", data.pravdepodobnost), 
                  new Tuple<string, IGDbType>("page_index", data.page_index), 
                  new Tuple<string, IGDbType>("top_left_x", data.top_left_x), 
                  new Tuple<string, IGDbType>("top_left_y", data.top_left_y), 
                  new Tuple<string, IGDbType>("size_x", data.size_x), 
                  new Tuple<string, IGDbType>("size_y", data.size_y), 

               serverContext.TestGdzScriptInstalled("525GIN138") ? 
                  new Tuple<string, IGDbType>("por_cislo_skupina", data.por_cislo_skupina) :
                  null
            }
         );
         return insertUpdateBuilder;
      }
      #endregion private methods

      #region Read

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
      GServiceReadResponse<GAIRecognizedItemDto> IGAIRecognizedItem.Read(GServiceReadRequest<GAIRecognizedItemReadRequestDto> request)
      {
         return this.Read(request, true);
      }

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
      public GServiceReadResponse<GAIRecognizedItemDto> Read(GServiceReadRequest<GAIRecognizedItemReadRequestDto> request, bool newTransaction = false)
      {
         try
         {
            if (newTransaction)
            {
               base.ReinitServerContext();
            }
            return this.Trans_Read(request);
         }
         catch (GException)
         {
            throw;
         }
         catch (Exception ex)
         {
            throw base.GetUnexpectedException(ex);
         }
         finally
         {
            if (newTransaction)
            {
               this.CondDbDisconnect();
            }
         }
      }
      #endregion Read

      #region List

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
      GServiceListResponse<GAIRecognizedItemDto> IGAIRecognizedItem.List(GServiceListRequest<GAIRecognizedItemFilter> request)
      {
         return this.List(request, true);
      }

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
      public GServiceListResponse<GAIRecognizedItemDto> List(GServiceListRequest<GAIRecognizedItemFilter> request, bool newTransaction = false)
      {
         try
         {
            if (newTransaction)
            {
               base.ReinitServerContext();
            }
            return this.Trans_List(request);
         }
         catch (GException)
         {
            throw;
         }
         catch (Exception ex)
         {
            throw base.GetUnexpectedException(ex);
         }
         finally
         {
            if (newTransaction)
            {
               this.CondDbDisconnect();
            }
         }
      }
      #endregion List

      #region Create

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
      GServiceSaveResponse<GAIRecognizedItemCreateRequestDto> IGAIRecognizedItem.Create(GServiceSaveRequest<GAIRecognizedItemCreateRequestDto> request)
      {
         return this.Create(request, true);
      }

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
      public GServiceSaveResponse<GAIRecognizedItemCreateRequestDto> Create(GServiceSaveRequest<GAIRecognizedItemCreateRequestDto> request, bool newTransaction = false)
      {
         try
         {
            if (newTransaction)
            {
               base.ReinitServerContext();
            }
            var response = this.Trans_Commit_Create(request);
            if (newTransaction)
            {
               base.Commit();
            }
            return response;
         }
         catch (GException)
         {
            if (newTransaction)
            {
               base.Rollback();
            }
            throw;
         }
         catch (Exception ex)
         {
            if (newTransaction)
            {
               base.Rollback();
            }
            throw base.GetUnexpectedException(ex);
         }
         finally
         {
            if (newTransaction)
            {
               this.CondDbDisconnect();
            }
         }
      }
      #endregion Create

      #region Update

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
      GServiceSaveResponse<GAIRecognizedItemCreateRequestDto> IGAIRecognizedItem.Update(GServiceSaveRequest<GAIRecognizedItemCreateRequestDto> request)
      {
         return this.Update(request, true);
      }

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
      public GServiceSaveResponse<GAIRecognizedItemCreateRequestDto> Update(GServiceSaveRequest<GAIRecognizedItemCreateRequestDto> request, bool newTransaction = false)
      {
         try
         {
            if (newTransaction)
            {
               base.ReinitServerContext();
            }
            var response = this.Trans_Commit_Update(request);
            if (newTransaction)
            {
               base.Commit();
            }
            return response;
         }
         catch (GException)
         {
            if (newTransaction)
            {
               base.Rollback();
            }
            throw;
         }
         catch (Exception ex)
         {
            if (newTransaction)
            {
               base.Rollback();
            }
            throw base.GetUnexpectedException(ex);
         }
         finally
         {
            if (newTransaction)
            {
               this.CondDbDisconnect();
            }
         }
      }
      #endregion Update

      #region Upsert

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
      GServiceSaveResponse<GAIRecognizedItemCreateRequestDto> IGAIRecognizedItem.Upsert(GServiceSaveRequest<GAIRecognizedItemCreateRequestDto> request)
      {
         return this.Upsert(request, true);
      }

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
      public GServiceSaveResponse<GAIRecognizedItemCreateRequestDto> Upsert(GServiceSaveRequest<GAIRecognizedItemCreateRequestDto> request, bool newTransaction = false)
      {
         try
         {
            if (newTransaction)
            {
               base.ReinitServerContext();
            }
            var response = this.Trans_Commit_Upsert(request);
            if (newTransaction)
            {
               base.Commit();
            }
            return response;
         }
         catch (GException)
         {
            if (newTransaction)
            {
               base.Rollback();
            }
            throw;
         }
         catch (Exception ex)
         {
            if (newTransaction)
            {
               base.Rollback();
            }
            throw base.GetUnexpectedException(ex);
         }
         finally
         {
            if (newTransaction)
            {
               this.CondDbDisconnect();
            }
         }
      }
      #endregion Upsert

      #region Delete

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
      GServiceSaveResponse<GAIRecognizedItemDeleteResponseDto> IGAIRecognizedItem.Delete(GServiceSaveRequest<GAIRecognizedItemDeleteRequestDto> request)
      {
         return this.Delete(request, true);
      }

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
      public GServiceSaveResponse<GAIRecognizedItemDeleteResponseDto> Delete(GServiceSaveRequest<GAIRecognizedItemDeleteRequestDto> request, bool newTransaction = false)
      {
         try
         {
            if (newTransaction)
            {
               base.ReinitServerContext();
            }
            var response = this.Trans_Commit_Delete(request);
            if (newTransaction)
            {
               base.Commit();
            }
            return response;
         }
         catch (GException)
         {
            if (newTransaction)
            {
               base.Rollback();
            }
            throw;
         }
         catch (Exception ex)
         {
            if (newTransaction)
            {
               base.Rollback();
            }
            throw base.GetUnexpectedException(ex);
         }
         finally
         {
            if (newTransaction)
            {
               this.CondDbDisconnect();
            }
         }
      }
      #endregion Delete
   }

   internal class GAIRecognizeHistoryService : ELDENIAServerGenerator482
   {
   }
}
