/*
 * Reads from the view_SystemMachineAccountLogin view and writes to the SystemMachine table, using
 * a Guid MachineId wherever a key is needed. Lists, keyword searches, pages and details return
 * account-login view rows. Create, Update, Delete and the upsert change SystemMachine rows with
 * the same field handling as SystemMachineLogic. Each public method builds, opens and finally
 * closes its own data context, and the GetList and GetPage calls inside GetTuplePage open their
 * own as well.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class SystemMachineLogicEtx : BaseLogic
    {
        public SystemMachineLogicEtx(BaseLogicConnectionData data) : base(data)
        {

        }

        /// <summary>
        /// Returns every account-login view row with no filter. Because it is async without await,
        /// it completes synchronously.
        /// </summary>
        public async Task<List<view_SystemMachineAccountLogin>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = dc.VIewsystemmachineaccountlogin.GetListObject(this.ConnectionData.Schema);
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

        public async Task<List<view_SystemMachineAccountLogin>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
								// With keyword 5f, WHERE 1=1 & MachineId like N'%5f%' | drops its
								// trailing '|' and becomes WHERE 1=1 AND MachineId like N'%5f%'
								// ORDER BY MachineId asc. An empty keyword has its '&' trimmed
								// instead, leaving WHERE 1=1 ORDER BY MachineId asc.
								string condition = "WHERE 1=1 &";
							if ( !string.IsNullOrEmpty(keyword))
								{
									condition += " MachineId like N'%"+keyword.Replace("'","''")+"%' |";
									
								}
							condition = condition.Trim();
							condition = condition.TrimEnd('|');
							// No '|' remains at this point, because only one OR-marked term is
							// ever appended and its marker was trimmed on the line before.
							condition = condition.Replace("|","OR");
							condition = condition.TrimEnd('&');
							condition = condition.Replace("&","AND");
							condition += " ORDER BY MachineId asc";
                var list = dc.VIewsystemmachineaccountlogin.GetListObject(this.ConnectionData.Schema,condition);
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
															/// Page size is 10. Page 4 gives skip 30, while page
															/// 0, negative pages and null all give 0.
															/// </summary>
															public async Task<List<view_SystemMachineAccountLogin>> GetPage(string keyword, int? page)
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
													/// The keyword match is the same as in
													/// GetList(keyword), so the page and the total see
													/// the same rows. No inactive filter is applied.
													/// </summary>
													public async Task<List<view_SystemMachineAccountLogin>> GetPage(string keyword, int Take, int Skip)	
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
																	var list = dc.VIewsystemmachineaccountlogin.GetListObjectLimit(this.ConnectionData.Schema,"*",condition, Take,Skip);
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
													/// The total counts the account-login rows matching
													/// the keyword, the same rows the page is taken
													/// from.
													/// </summary>
													public async Task<Tuple<List<view_SystemMachineAccountLogin>,int>> GetTuplePage(string keyword, int Take, int Skip)	
													{
														IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
														try
														{
																dc.Open();
																// Every matching row is loaded here only to take its
																// Count, and the page then comes from a second
																// query.
																var listAll = await this.GetList(keyword);
																var data = await this.GetPage(keyword,Take,Skip);
																return new Tuple<List<view_SystemMachineAccountLogin>,int>(data, listAll.Count);
																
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
		/// Returns at most 10 account-login rows with a different MachineId, taken from the start
		/// of the result with skip 0. The Guid is passed as a parameter.
		/// </summary>
		public async Task<List<view_SystemMachineAccountLogin>> GetSameList(Guid MachineId)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				int take = 10;
				var ls = dc.VIewsystemmachineaccountlogin.GetListObjectLimit(this.ConnectionData.Schema,"*",$@"WHERE MachineId<>@MachineId  ", take, 0, "@MachineId",MachineId);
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

		/// <summary>
		/// Returns the row GetObject yields for the parameterized MachineId condition on the
		/// account-login view.
		/// </summary>
		public async Task<view_SystemMachineAccountLogin> GetDetails(Guid MachineId)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				var details = dc.VIewsystemmachineaccountlogin.GetObject(this.ConnectionData.Schema," WHERE MachineId=@MachineId ","@MachineId",MachineId);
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
		/// Performs the same insert as SystemMachineLogic.Create: a new Guid key, CurrentTime for
		/// CreateDate and Inactive set to false. It returns the SystemMachine entity rather than a
		/// view row.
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
		/// Writes only the five descriptive fields of the SystemMachine row, and returns false when
		/// the Guid is not found.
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
		/// Soft delete of the SystemMachine row: Inactive becomes true, and the method returns
		/// false when no row matches. The account-login reads in this class do not filter on
		/// Inactive.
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
		/// Upsert that, when the Guid is unknown, inserts under a new Guid instead of the one
		/// passed in. An existing row keeps its create fields.
		/// </summary>
		public async Task<view_SystemMachineAccountLogin> CreateOrUpdateMasterOnly(Guid MachineId,SystemMachineLogicInputDto input)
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
				// For an insert this is the freshly generated Guid, so the lookup targets the new
				// machine rather than the MachineId argument. It runs before SubmitChanges.
				var returnItem = dc.VIewsystemmachineaccountlogin.GetObject(this.ConnectionData.Schema," WHERE MachineId=@MachineId ","@MachineId",item.MachineId);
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
