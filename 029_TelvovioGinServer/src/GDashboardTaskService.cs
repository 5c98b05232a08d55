using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;

namespace  Telvovio.Gin.Server
{
	public class GDashboardTaskService : GAppLogicService<GIpasupoDto, GDashboardPanelFilter>, IGDashboardTask, ELDENIAServerGenerator482
	{
		//***************************** CLIENT MODULE ************************************
		public GSelectBuilder Select()
		{
			return new GSelectBuilder<GIpasupaDto>()
				.Add("ixs_upa")
				.Add("nazev")
				.Add("poznamka")
				.Add("aktivita")
				.Add("dat_zmena")
				.Add("zmenu_prov")
				.From("vas.ipasupa ipasupa");
		}

		private GServiceReadResponse<GDashboardTaskDto> Trans_Read(GServiceReadRequest<GDashboardTaskDto> rq)
		{

			IList<GIpasupaDto> taskList =  Select()
				.Execute<GIpasupaDto>(this);

			List<GDashboardTaskDto> responseList = new List<GDashboardTaskDto>();

			if ( taskList != null &&  taskList.Count > 0)
			{
				var dashboardViewTemplateService = CreateServer<GDashboardViewTemplateService>();

				foreach (var ipasupaDto in taskList)
				{
					if(responseList.Find(i => i.taskId.Equals(ipasupaDto.ixs_upa)) == null)
					{

						List<GFilter<GDashboardViewTemplateFilter>> filters = new List<GFilter<GDashboardViewTemplateFilter>>();

						if(ipasupaDto.ixs_upa != null)
							filters.Add(new GFilter<GDashboardViewTemplateFilter>(GDashboardViewTemplateFilter.TaskId, OperatorEnum.Equals, ipasupaDto.ixs_upa));

						filters.Add(new GFilter<GDashboardViewTemplateFilter>(GDashboardViewTemplateFilter.ObjectType, OperatorEnum.Equals, new GInt16(100)));

						var dashboardViewTemplateRequest = new GServiceListRequest<GDashboardViewTemplateFilter>();
						dashboardViewTemplateRequest.Filters = filters.ToArray();

						GDashboardTaskDto responseItem = new GDashboardTaskDto
						{
							taskId = ipasupaDto.ixs_upa,
							activity = ipasupaDto.aktivita,
							name = ipasupaDto.nazev,
							description = ipasupaDto.poznamka,
							modified = ipasupaDto.dat_zmena,
							modifiedBy = ipasupaDto.zmenu_prov,
							viewTemplates = dashboardViewTemplateService.List(dashboardViewTemplateRequest, false).Data.ToList()
						};
						responseList.Add(responseItem);
					}
				}
			}
			var result = responseList.FindLast(i => i.taskId == rq.Data.taskId);
			var response = new GServiceReadResponse<GDashboardTaskDto>(result);

            return response;
		}

		private GServiceListResponse<GDashboardTaskDto> Trans_Commit_List(GServiceListRequest<GDashboardTaskFilter> rq)
		{

			IList<GIpasupaDto> taskList =  Select()
				.Where(CreateWhere(TransformFilters(rq.Filters)))
                .OrderBy("nazev")
				.Execute<GIpasupaDto>(this);

			List<GDashboardTaskDto> responseList = new List<GDashboardTaskDto>();

			if ( taskList != null &&  taskList.Count > 0)
			{
				var dashboardViewTemplateService = CreateServer<GDashboardViewTemplateService>();

				var filter = rq.Filters.SingleOrDefault(f => f.FilterId == GDashboardTaskFilter.PrevZobrazit);
				var dashboardViewTemplateFilter = new GFilter<GDashboardViewTemplateFilter>(GDashboardViewTemplateFilter.ObjectType, OperatorEnum.Equals, filter?.Value ?? new GInt16(100));

				foreach (var ipasupaDto in taskList)
				{
					if(responseList.Find(i => i.taskId.Equals(ipasupaDto.ixs_upa)) == null)
					{

						var dashboardViewTemplateRequest = new GServiceListRequest<GDashboardViewTemplateFilter>();
						dashboardViewTemplateRequest.Filters = new []
						{
							new GFilter<GDashboardViewTemplateFilter>(GDashboardViewTemplateFilter.TaskId, OperatorEnum.Equals, ipasupaDto.ixs_upa),
							dashboardViewTemplateFilter
						};

						GDashboardTaskDto responseItem = new GDashboardTaskDto
						{
							taskId = ipasupaDto.ixs_upa,
							activity = ipasupaDto.aktivita,
							name = ipasupaDto.nazev,
							description = ipasupaDto.poznamka == null ? (GString)"" : ipasupaDto.poznamka, 
							modified = ipasupaDto.dat_zmena,
							modifiedBy = ipasupaDto.zmenu_prov,
							viewTemplates = dashboardViewTemplateService.List(dashboardViewTemplateRequest, false).Data.ToList()
						};
						responseList.Add(responseItem);
					}
				}
			}

			var response = new GServiceListResponse<GDashboardTaskDto>{ Data = responseList };

            return response;
		}
		private GFilter<GIpasupaDtoFilter>[] TransformFilters(GFilter<GDashboardTaskFilter>[] templateFilters)
		{
			List<GFilter<GIpasupaDtoFilter>> filters = new List<GFilter<GIpasupaDtoFilter>>();

			foreach (GFilter<GDashboardTaskFilter> filter in templateFilters)
			{
				if (filter.FilterId == GDashboardTaskFilter.IxsUpa)
				{
					filters.Add(new GFilter<GIpasupaDtoFilter>(GIpasupaDtoFilter.Cislo, OperatorEnum.Equals, filter.Value));
				}
				if(filter.FilterId == GDashboardTaskFilter.Aktivita)
				{
					filters.Add(new GFilter<GIpasupaDtoFilter>(GIpasupaDtoFilter.AktivityCiselnik, OperatorEnum.Equals, filter.Value));
				}
			}
			return filters.ToArray();
		}

		protected GWhereBuilder CreateWhere(GFilter<GIpasupaDtoFilter>[] filters)
		{
			return GWhereBuilder.VytvorWhere("ipasupa", filters);
		}
		
		private GServiceSaveResponse<GDashboardTaskDto> Trans_Commit_Create(GServiceSaveRequest<GDashboardTaskDto> rq)
		{
			// Create the new task
			GDashboardTaskDto newTask = CreateNewTask(rq.Data);
			rq.Data = newTask;
			
			var response = new GServiceSaveResponse<GDashboardTaskDto>(rq);

            return response;
		}

		private GDashboardTaskDto CreateNewTask(GDashboardTaskDto task)
		{
			if(task == null)
			{
				task = new GDashboardTaskDto
				{
					activity = new GInt16(100),
                    name = (GString) "Výchozí",
					description = (GString) "Výchozí úloha",
				};
			}

			task.taskId = task.taskId.IsBlank() ? GenerateIxx("iparupa") : task.taskId;
			task.modifiedBy = SessionInfo.IxsZmp;
			task.modified = new GDateTime(DateTime.Now);
			
			Sql.DbInsert(TransformRqData(task));
			
			return task;
		}

		private GIpasupaDto TransformRqData(GDashboardTaskDto taskObject)
		{
			if (taskObject != null)
			{
				return new GIpasupaDto
				{
					aktivita = taskObject.activity ?? new GInt16(100),
					dat_zmena = taskObject.modified,
					ixs_upa = taskObject.taskId,
					nazev = taskObject.name,
					poznamka = taskObject.description,
					zmenu_prov = taskObject.modifiedBy
				};
			}
			else return null;
		}

		private GServiceSaveResponse<GDashboardTaskDto> Trans_Commit_Update(GServiceSaveRequest<GDashboardTaskDto> rq)
		{
			rq.Data.modifiedBy = SessionInfo.IxsZmp;
			
			Sql.DbUpdate("ipasupa",
						 new []
						 {
							Tuple.Create("nazev", (IGDbType)rq.Data.name),
							Tuple.Create("poznamka", (IGDbType)rq.Data.description),
							Tuple.Create("aktivita", (IGDbType)(rq.Data.activity ?? new GInt16(100))),
							Tuple.Create("zmenu_prov", (IGDbType)rq.Data.modifiedBy),
							Tuple.Create("dat_zmena", (IGDbType)new GDateTime(DateTime.Now)),
						 },
						 new [] { Tuple.Create("ixs_upa", (IGDbType)rq.Data.taskId) });
			
			var response = new GServiceSaveResponse<GDashboardTaskDto>(rq);

            return response;
		}


	    private GServiceSaveResponse<GDashboardTaskDto> Trans_Commit_Upsert(GServiceSaveRequest<GDashboardTaskDto> rq)
	    {
	        if (rq.Data.taskId.IsNullOrWhiteSpace)
	        {
	            return Create(rq);
	        }
	        return Update(rq);
	    }

	    private GServiceSaveResponse<GDashboardTaskDto> Trans_Commit_Delete(GServiceSaveRequest<GDashboardTaskDto> rq)
        {
            ((GInsertUpdateBuilder)Sql).AddKey("ixs_upa", rq.Data.taskId)
                .AddDZ(new GInt16(900))
                .RunUpdate(Database, "ipasupa");

            return (GServiceSaveResponse<GDashboardTaskDto>)Read((GServiceReadRequest<GDashboardTaskDto>)rq, false);
        }

		//***************************** AUTOGENERATED MODULE ************************************
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceReadResponse<GDashboardTaskDto> IGDashboardTask.Read(GServiceReadRequest<GDashboardTaskDto> rq) 
		{
			return this.Read(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceReadResponse<GDashboardTaskDto> Read(GServiceReadRequest<GDashboardTaskDto> rq, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
				{
					ReinitServerContext();
				}

				var response = Trans_Read(rq);

                return response;
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<GDashboardTaskDto> IGDashboardTask.List(GServiceListRequest<GDashboardTaskFilter> rq) 
		{
			return this.List(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceListResponse<GDashboardTaskDto> List(GServiceListRequest<GDashboardTaskFilter> rq, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
				{
					ReinitServerContext();
				}

				var response = Trans_Commit_List(rq);

				if(newTransaction)
				{
					Commit();
				}

                return response;
			}
			catch(GException)
			{
				if(newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch(Exception ex)
			{
				if(newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GDashboardTaskDto> IGDashboardTask.Create(GServiceSaveRequest<GDashboardTaskDto> rq) 
		{
			return this.Create(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GDashboardTaskDto> Create(GServiceSaveRequest<GDashboardTaskDto> rq, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
				{
					ReinitServerContext();
				}

				var response = Trans_Commit_Create(rq);

				if(newTransaction)
				{
					Commit();
				}

                return response;
			}
			catch(GException)
			{
				if(newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch(Exception ex)
			{
				if(newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GDashboardTaskDto> IGDashboardTask.Update(GServiceSaveRequest<GDashboardTaskDto> rq) 
		{
			return this.Update(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GDashboardTaskDto> Update(GServiceSaveRequest<GDashboardTaskDto> rq, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
				{
					ReinitServerContext();
				}

				var response = Trans_Commit_Update(rq);

				if(newTransaction)
				{
					Commit();
				}

                return response;
			}
			catch(GException)
			{
				if(newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch(Exception ex)
			{
				if(newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GDashboardTaskDto> Upsert(GServiceSaveRequest<GDashboardTaskDto> rq, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
				{
					ReinitServerContext();
				}

				var response = Trans_Commit_Upsert(rq);

				if(newTransaction)
				{
					Commit();
				}

                return response;
			}
			catch(GException)
			{
				if(newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch(Exception ex)
			{
				if(newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GDashboardTaskDto> IGDashboardTask.Delete(GServiceSaveRequest<GDashboardTaskDto> rq) 
		{
			return this.Delete(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GDashboardTaskDto> Delete(GServiceSaveRequest<GDashboardTaskDto> rq, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
				{
					ReinitServerContext();
				}

				var response = Trans_Commit_Delete(rq);

				if(newTransaction)
				{
					Commit();
				}

                return response;
			}
			catch(GException)
			{
				if(newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch(Exception ex)
			{
				if(newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
	}
}
