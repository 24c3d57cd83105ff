/*
 * Manages machine records keyed by a Guid MachineId. Reads, keyword searches and pages come from
 * the view_SystemMachine view, while inserts, edits and soft deletes go to the SystemMachine
 * table. Each public method creates, opens and, in a finally block, closes its own data context,
 * so calls share no connection. GetTuplePage calls GetList and GetPage, each of which opens its
 * own context. Both Create and CreateOrUpdateMasterOnly give a new record a freshly generated
 * MachineId rather than one from the caller.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class SystemMachineLogic : BaseLogic
    {
        public SystemMachineLogic(BaseLogicConnectionData data) : base(data)
        {

        }

        public async Task<List<view_SystemMachine>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = dc.VIewsystemmachine.GetListObject(this.ConnectionData.Schema);
                return list;
            }catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_SystemMachine>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
								// The 1=1 term gives the '&' marker something to join. With
								// keyword ab, the text ends as WHERE 1=1 AND MachineId like
								// N'%ab%' ORDER BY MachineId asc. With no keyword, the trailing
								// '&' is trimmed, leaving WHERE 1=1 ORDER BY MachineId asc.
								// Inactive machines are not filtered out.
								string condition = "WHERE 1=1 &";
							if ( !string.IsNullOrEmpty(keyword))
								{
									// The keyword is matched as a substring of MachineId, with
									// single quotes doubled. '%' and '_' in it act as LIKE
									// wildcards.
									condition += " MachineId like N'%"+keyword.Replace("'","''")+"%' |";
									
								}
							condition = condition.Trim();
							condition = condition.TrimEnd('|');
							condition = condition.Replace("|","OR");
							condition = condition.TrimEnd('&');
							condition = condition.Replace("&","AND");
							condition += " ORDER BY MachineId asc";
                var list = dc.VIewsystemmachine.GetListObject(this.ConnectionData.Schema,condition);
                return list;
            }catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
															/// <summary>
															/// Page size is fixed at 10. Page 2 gives skip 10,
															/// while page 0, negative pages and null all give
															/// skip 0.
															/// </summary>
															public async Task<List<view_SystemMachine>> GetPage(string keyword, int? page)
													{
															try
															{
																	int take = 10;
																	int skip = 0;
																if (page.HasValue)
																{
																	skip = (page.Value - 1) * take;
																	skip = skip < 0? 0:skip;
																}
																return await GetPage(keyword,take,skip);
															}catch(Exception ex)
															{
																	throw ex;                            
															}
													}
													
													/// <summary>
													/// With a keyword, the condition is WHERE MachineId
													/// like N'%kw%' ORDER BY MachineId asc, the same
													/// match as GetList(keyword), which GetTuplePage
													/// relies on for its total.
													/// </summary>
													public async Task<List<view_SystemMachine>> GetPage(string keyword, int Take, int Skip)	
													{
															IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
															try
															{
																	dc.Open();
																	string condition = string.Empty;
																	if ( !string.IsNullOrEmpty(keyword))
																		{
																			condition += " WHERE MachineId like N'%"+keyword.Replace("'","''")+"%' |";
																			
																		}
																	condition = condition.Trim();
																	condition = condition.TrimEnd('|');
																	condition = condition.Replace("|","OR");
																	condition += " ORDER BY MachineId asc";
																	var list = dc.VIewsystemmachine.GetListObjectLimit(this.ConnectionData.Schema,"*",condition, Take,Skip);
																	return list;
																	
															}catch(Exception ex)
															{
																	throw ex;                            
															}
															finally
															{
																	dc.Close();
															}
													}
													
													
													/// <summary>
													/// The count covers the rows matching the keyword, as
													/// the page does. GetPage opens its own separate context.
													/// </summary>
													public async Task<Tuple<List<view_SystemMachine>,int>> GetTuplePage(string keyword, int Take, int Skip)	
													{
														IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
														try
														{
																dc.Open();
																// The total is the Count of the full matching list,
																// so every matching row is loaded just to be
																// counted.
																var listAll = await this.GetList(keyword);
																var data = await this.GetPage(keyword,Take,Skip);
																return new Tuple<List<view_SystemMachine>,int>(data, listAll.Count);
																
														}catch(Exception ex)
														{
																throw ex;                            
														}
														finally
														{
																dc.Close();
														}
													}
		/// <summary>
		/// Returns up to 10 view rows whose MachineId differs from the given Guid. The Guid is
		/// passed as a parameter, and the condition has no ORDER BY.
		/// </summary>
		public async Task<List<view_SystemMachine>> GetSameList(Guid MachineId)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				int take = 10;
				var ls = dc.VIewsystemmachine.GetListObjectLimit(this.ConnectionData.Schema,"*",$@"WHERE MachineId<>@MachineId  ", take, 0, "@MachineId",MachineId);
				return ls;

			}catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
		}

		public async Task<view_SystemMachine> GetDetails(Guid MachineId)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				var details = dc.VIewsystemmachine.GetObject(this.ConnectionData.Schema," WHERE MachineId=@MachineId ","@MachineId",MachineId);
				return details;
			}catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
		}

		/// <summary>
		/// Inserts an active machine under a new Guid key, with CreateDate taken from the data
		/// context's CurrentTime and no modify fields set. Returns the SystemMachine entity as
		/// filled here.
		/// </summary>
		public async Task<SystemMachine> Create(SystemMachineLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();

var item = new ElleDor.SystemMachine();
item.MachineId = Guid.NewGuid();
item.ComputerName = input.ComputerName;
item.SerialMainBoard = input.SerialMainBoard;
item.SerialHDD = input.SerialHDD;
item.CreateUser = input.CreateUser;
item.CreateDate =currentTime;
item.Inactive = false;
item.IsLock = input.IsLock;
item.ActiveUser = input.ActiveUser;

				dc.SYstemmachine.InsertOnSubmit(this.ConnectionData.Schema,item);
		
				dc.SubmitChanges();

				return item;
        }
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		/// <summary>
		/// Overwrites the five descriptive fields of an existing machine, while MachineId, Inactive
		/// and the create fields stay as stored. Returns false without writing when the Guid
		/// matches no row.
		/// </summary>
		public async Task<bool> Update(Guid MachineId, SystemMachineLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();
				var item = dc.SYstemmachine.GetObject(this.ConnectionData.Schema,MachineId);
				
				if (item != null)
				{
item.ComputerName = input.ComputerName;
item.SerialMainBoard = input.SerialMainBoard;
item.SerialHDD = input.SerialHDD;
item.IsLock = input.IsLock;
item.ActiveUser = input.ActiveUser;

					dc.SYstemmachine.Update(this.ConnectionData.Schema,item);
					dc.SubmitChanges();
					return true;
				}
				return false;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		/// <summary>
		/// Soft delete: only Inactive becomes true, and the row stays in the table. None of the
		/// reads in this class filter on Inactive, so the machine still appears in lists and pages.
		/// Returns false when the Guid is not found.
		/// </summary>
		public async Task<bool> Delete(Guid MachineId)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				
				var item = dc.SYstemmachine.GetObject(this.ConnectionData.Schema,MachineId);
				if (item != null)
				{
					item.Inactive = true;
					
					dc.SYstemmachine.Update(this.ConnectionData.Schema,item);
					dc.SubmitChanges();
					return true;
				}
				return false;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}


		/// <summary>
		/// Upsert by Guid. When MachineId matches no row, the new row gets a freshly generated
		/// Guid, not the one passed in, so the caller learns the key from the returned view row. An
		/// existing row keeps its create fields, and the same five fields are written in both
		/// cases.
		/// </summary>
		public async Task<view_SystemMachine> CreateOrUpdateMasterOnly(Guid MachineId,SystemMachineLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();
				var insert = false;
				var item = dc.SYstemmachine.GetObject(this.ConnectionData.Schema,MachineId);
				if (item == null)
				{
					insert = true;
					item = new ElleDor.SystemMachine();
					item.MachineId = Guid.NewGuid();
					item.CreateDate = currentTime;
					item.CreateUser = input.CreateUser;
				}

						item.ComputerName = input.ComputerName;
						item.SerialMainBoard = input.SerialMainBoard;
						item.SerialHDD = input.SerialHDD;
						item.IsLock = input.IsLock;
						item.ActiveUser = input.ActiveUser;
				if (insert)
				{
					dc.SYstemmachine.InsertOnSubmit(this.ConnectionData.Schema,item);
				}
				else
				{
					dc.SYstemmachine.Update(this.ConnectionData.Schema,item);
				}
				// The view lookup uses item.MachineId, which for an insert is the new Guid, and it
				// runs before SubmitChanges.
				var returnItem = dc.VIewsystemmachine.GetObject(this.ConnectionData.Schema," WHERE MachineId=@MachineId ","@MachineId",item.MachineId);
				dc.SubmitChanges();
				return returnItem;

			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}

		}
		
	}
   
    
}
