/*
 * Reads and writes system IP address records for one database schema. Lists, keyword searches,
 * pages and details come from the view_SystemIp view, while inserts, edits and soft deletes go to
 * the SystemIp table, keyed by the IP address string. Every public method builds its own data
 * context from ConnectionData, opens it, works against ConnectionData.Schema and closes it in a
 * finally block, so no connection is shared between calls. GetTuplePage runs its count on its own
 * context and fetches the page through GetPage on another. Two further methods return the full
 * organization and IP provider lists.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class SystemIpLogic : BaseLogic
    {
        public SystemIpLogic(BaseLogicConnectionData data) : base(data)
        {

        }

        /// <summary>
        /// Returns every view row for the schema with no filter, so inactive addresses are
        /// included. With no await inside, the method runs synchronously and returns an
        /// already-completed task.
        /// </summary>
        public async Task<List<view_SystemIp>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = dc.VIewsystemip.GetListObject(this.ConnectionData.Schema);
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

        public async Task<List<view_SystemIp>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
								// The filter uses '&' as a marker for AND and '|' as a marker for
								// OR, then trims or replaces them. With keyword 10.0 the text is
								// WHERE Inactive=0 & IpAddress like N'%10.0%' |. It loses the
								// trailing '|' and ends as WHERE Inactive=0 AND IpAddress like
								// N'%10.0%' ORDER BY IpAddress asc. With an empty keyword the
								// trailing '&' is trimmed, leaving WHERE Inactive=0 ORDER BY
								// IpAddress asc.
								string condition = "WHERE Inactive=0 &";
							if ( !string.IsNullOrEmpty(keyword))
								{
									// Single quotes are doubled so the keyword stays inside the
									// N'...' literal; for example, a'b becomes N'%a''b%'. '%' and
									// '_' in the keyword are left as they are and act as LIKE
									// wildcards.
									condition += " IpAddress like N'%"+keyword.Replace("'","''")+"%' |";
									
								}
							condition = condition.Trim();
							condition = condition.TrimEnd('|');
							condition = condition.Replace("|","OR");
							// This trims only when no keyword term was appended; otherwise, once
							// the '|' is removed, the text ends in a space.
							condition = condition.TrimEnd('&');
							condition = condition.Replace("&","AND");
							condition += " ORDER BY IpAddress asc";
                var list = dc.VIewsystemip.GetListObject(this.ConnectionData.Schema,condition);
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
															/// Turns a one-based page number into Skip with a
															/// fixed page size of 10. Page 3 gives (3-1)*10 = 20
															/// and page 1 gives 0. Page 0 gives -10, which is
															/// clamped to 0, and a null page also starts at row
															/// 0.
															/// </summary>
															public async Task<List<view_SystemIp>> GetPage(string keyword, int? page)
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
													/// Unlike GetList(keyword), this filter has no
													/// Inactive=0 term, so pages include inactive
													/// addresses. With no keyword, the condition is only
													/// ORDER BY IpAddress asc, and this ordering decides
													/// which rows fall in each Take/Skip window.
													/// </summary>
													public async Task<List<view_SystemIp>> GetPage(string keyword, int Take, int Skip)	
													{
															IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
															try
															{
																	dc.Open();
																	string condition = string.Empty;
																	if ( !string.IsNullOrEmpty(keyword))
																		{
																			condition += " WHERE IpAddress like N'%"+keyword.Replace("'","''")+"%' |";
																			
																		}
																	condition = condition.Trim();
																	condition = condition.TrimEnd('|');
																	condition = condition.Replace("|","OR");
																	condition += " ORDER BY IpAddress asc";
																	var list = dc.VIewsystemip.GetListObjectLimit(this.ConnectionData.Schema,"*",condition, Take,Skip);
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
													/// Returns one page together with a total count. The
													/// count covers the rows matching the keyword, as the
													/// page does.
													/// </summary>
													public async Task<Tuple<List<view_SystemIp>,int>> GetTuplePage(string keyword, int Take, int Skip)	
													{
														IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
														try
														{
																dc.Open();
																// The count repeats GetPage's keyword filter without
																// ORDER BY and loads every matching row just to read
																// Count. With no keyword, it reads the whole view.
																var listAll = string.IsNullOrEmpty(keyword)
																	? dc.VIewsystemip.GetListObject(this.ConnectionData.Schema)
																	: dc.VIewsystemip.GetListObject(this.ConnectionData.Schema," WHERE IpAddress like N'%"+keyword.Replace("'","''")+"%'");
																var data = await this.GetPage(keyword,Take,Skip);
																return new Tuple<List<view_SystemIp>,int>(data, listAll.Count);
																
														}catch(Exception ex)
														{
																throw ex;                            
														}
														finally
														{
																dc.Close();
														}
													}
		public async Task<List<view_SystemIp>> GetSameList(string IpAddress)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				int take = 10;
				var ls = dc.VIewsystemip.GetListObjectLimit(this.ConnectionData.Schema,"*",$@"WHERE IpAddress<>@IpAddress  ", take, 0, "@IpAddress",IpAddress);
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

		public async Task<view_SystemIp> GetDetails(string IpAddress)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				var details = dc.VIewsystemip.GetObject(this.ConnectionData.Schema," WHERE IpAddress=@IpAddress ","@IpAddress",IpAddress);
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
		/// Inserts a new active row. One CurrentTime value from the data context fills both
		/// CreateDate and ModifyDate, so a fresh record has equal create and modify times. The
		/// return value is the SystemIp entity as filled here, not a view_SystemIp row.
		/// </summary>
		public async Task<SystemIp> Create(SystemIpLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();

var item = new ElleDor.SystemIp();
item.IpAddress = input.IpAddress;
item.FK_Organization = input.FK_Organization;
item.Inactive = false;
item.CreateUser = input.CreateUser;
item.CreateDate = currentTime;
item.ModifyUser = input.ModifyUser;
item.ModifyDate = currentTime;
item.FK_IpProvider = input.FK_IpProvider;
item.ServiceId = input.ServiceId;
item.UserName = input.UserName;
item.PasswordLogin = input.PasswordLogin;
item.Location = input.Location;
item.NgayHetHan = input.NgayHetHan;

				dc.SYstemip.InsertOnSubmit(this.ConnectionData.Schema,item);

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
		/// Edits the row found under the current address. Because input.IpAddress is copied onto
		/// the entity, the key itself can change, while Inactive, CreateUser and CreateDate stay as
		/// stored. Returns false without writing when no row has that address.
		/// </summary>
		public async Task<bool> Update(string IpAddress, SystemIpLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();
				var item = dc.SYstemip.GetObject(this.ConnectionData.Schema,IpAddress);
				
				if (item != null)
				{
item.IpAddress = input.IpAddress;
item.FK_Organization = input.FK_Organization;
item.FK_IpProvider = input.FK_IpProvider;
item.ServiceId = input.ServiceId;
item.UserName = input.UserName;
item.PasswordLogin = input.PasswordLogin;
item.Location = input.Location;
item.NgayHetHan = input.NgayHetHan;
item.ModifyUser = input.ModifyUser;
item.ModifyDate = currentTime;

					// The WHERE clause uses the old address from the parameter, not
					// item.IpAddress, so it still finds the row when the input changes the
					// address. Quotes are doubled for the literal.
					dc.SYstemip.Update(this.ConnectionData.Schema,item,"WHERE IpAddress='"+IpAddress?.Replace("'","''")+"'");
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
		/// Soft delete: the row stays and only Inactive becomes true. GetList(keyword), which
		/// filters on Inactive=0, stops returning it, while GetList(), GetPage and GetDetails still
		/// can. Returns false when the address is not found.
		/// </summary>
		public async Task<bool> Delete(string IpAddress)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				
				var item = dc.SYstemip.GetObject(this.ConnectionData.Schema,IpAddress);
				if (item != null)
				{
					item.Inactive = true;
					
					dc.SYstemip.Update(this.ConnectionData.Schema,item);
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
		/// Upsert that writes only address, organisation and user fields. On update, CreateDate and
		/// CreateUser are kept.
		/// </summary>
		public async Task<view_SystemIp> CreateOrUpdateMasterOnly(string IpAddress,SystemIpLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();
				var insert = false;
				// The insert flag records whether the lookup found nothing. Only in that case are
				// CreateDate and CreateUser set, and InsertOnSubmit chosen instead of Update.
				var item = dc.SYstemip.GetObject(this.ConnectionData.Schema,IpAddress);
				if (item == null)
				{
					insert = true;
					item = new ElleDor.SystemIp();
					item.CreateDate = currentTime;
					item.CreateUser = input.CreateUser;
				}

						item.IpAddress = input.IpAddress;
						item.FK_Organization = input.FK_Organization;
						item.ModifyUser = input.ModifyUser;
						item.ModifyDate = currentTime;

				if (insert)
				{
					dc.SYstemip.InsertOnSubmit(this.ConnectionData.Schema,item);
				}
				else
				{
					// As in Update, the old address from the parameter locates the row, since
					// item.IpAddress may already hold input.IpAddress.
					dc.SYstemip.Update(this.ConnectionData.Schema,item,"WHERE IpAddress='"+IpAddress?.Replace("'","''")+"'");
				}
				// The returned view row is looked up by item.IpAddress, which is the new address,
				// and this lookup runs before SubmitChanges.
				var returnItem = dc.VIewsystemip.GetObject(this.ConnectionData.Schema," WHERE IpAddress=@IpAddress ","@IpAddress",item.IpAddress);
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
		
					/// <summary>
					/// Returns every HROrganization row in the schema, unfiltered; the empty list
					/// assigned first is replaced by the query result.
					/// </summary>
					public async Task<List<ElleDor.HROrganization>> GetMasterFK_OrganizationList()
					{
						List<ElleDor.HROrganization> ls = new List<ElleDor.HROrganization>();
						IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
						try
						{
							dc.Open();
							ls = dc.HRorganization.GetListObject(this.ConnectionData.Schema);
							return ls;
						}
						catch(Exception)
						{
							throw;
						}
						finally
						{
							dc.Close();
						}
					}
					/// <summary>
					/// Returns every SystemIpProvider row in the schema, unfiltered, through its
					/// own context that is closed in finally.
					/// </summary>
					public async Task<List<ElleDor.SystemIpProvider>> GetMasterSystemIpProvider()
					{
						List<ElleDor.SystemIpProvider> ls = new List<ElleDor.SystemIpProvider>();
						IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
						try
						{
							dc.Open();
							ls = dc.SYstemipprovider.GetListObject(this.ConnectionData.Schema);
							return ls;
						}
						catch(Exception)
						{
							throw;
						}
						finally
						{
							dc.Close();
						}
					}
	}
   
    
}
