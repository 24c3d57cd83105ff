/*
 * Reads and writes SysServer records, querying through the view_SysServer view and changing rows
 * through the SysServer table, and also loads the SysServerType and SysServerOperation lists. Each
 * method creates and opens its own data context from ConnectionData.ConnectionString, passes
 * ConnectionData.Schema to every query and closes the context in a finally block. Keyword searches
 * match ServerName with a %keyword% LIKE pattern and sort by ServerName. New servers get a
 * generated Guid key, CreateDate and ModifyDate come from the data context's CurrentTime, and
 * Delete sets InActive instead of removing the row.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    public class SysServerLogic : BaseLogic
    {
        public SysServerLogic(BaseLogicConnectionData data) : base(data) { }

		/// <summary>
		/// Returns the view rows with no condition passed, so servers marked InActive are included.
		/// </summary>
		public async Task<List<view_SysServer>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewsysserver.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
		
		public async Task<List<view_SysServer>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " ServerName like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
				// Trim runs before TrimEnd('|') so that the trailing marker sits at the very end
				// of the string. The keyword is only in the parameter array, so its characters are
				// never taken for markers.
				condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY ServerName asc";
                return dc.VIewsysserver.GetListObject(ConnectionData.Schema, condition, parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
		
        /// <summary>
        /// Page size is fixed at 10. Page 1 gives skip 0 and page 4 gives skip 30, while null, zero
        /// or negative pages are clamped to skip 0.
        /// </summary>
        public async Task<List<view_SysServer>> GetPage(string? keyword, int ? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = ((int)page - 1) * take;
                    skip = (skip < 0 ? 0 : skip);
                }
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Pages by Take and Skip, ordered by ServerName. Only the keyword filter is applied, with
        /// no Inactive condition, and with an empty keyword the condition is just the ORDER BY
        /// clause.
        /// </summary>
        public async Task<List<view_SysServer>> GetPage(string? keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The trailing '|' is removed by TrimEnd below. The result is a single WHERE
                    // clause with no connector.
                    condition += " WHERE ServerName like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
				condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY ServerName asc";
                return dc.VIewsysserver.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Pairs one page from GetPage with the count of all rows matching the same keyword filter.
        /// For example, 45 matches with Take 10 and Skip 40 give a 5-row page and a count of 45.
        /// The count is taken by loading every matching row, and GetPage opens its own data context
        /// for the page.
        /// </summary>
        public async Task<Tuple<List<view_SysServer>, int>> GetTuplePage(string? keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The LIKE condition matches the one GetPage builds and has no Inactive filter, so
                // the total counts the same set that is paged.
                List<view_SysServer> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewsysserver.GetListObject(ConnectionData.Schema)
                    : dc.VIewsysserver.GetListObject(ConnectionData.Schema, "WHERE ServerName like @Keyword", new object[] { "@Keyword", "%" + keyword + "%" });
                List<view_SysServer> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_SysServer>, int>(data, list.Count);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        
        public async Task<List<view_SysServer>> GetSameList(Guid ServerId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewsysserver.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE ServerId<>@ServerId  ", take, 0, "@ServerId", ServerId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Looks up one view row by ServerId with no InActive check, so a server removed by Delete
        /// is still found.
        /// </summary>
        public async Task<view_SysServer> GetDetails(Guid ServerId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewsysserver.GetObject(ConnectionData.Schema, " WHERE ServerId=@ServerId ", "@ServerId", ServerId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// The key is generated here as a fresh Guid rather than taken from input. CreateDate and
        /// ModifyDate get the same CurrentTime value, CreateUser and ModifyUser are both copied
        /// from input, and UserName and PasswordLogin are stored as given.
        /// </summary>
        public async Task<SysServer> Create(SysServerLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
				DateTime currentTime = dc.CurrentTime();
                SysServer item = new SysServer();

                item.ServerId = Guid.NewGuid();
                item.ServerName = input.ServerName;
                item.FK_ServerType = input.FK_ServerType;
                item.FK_Operation = input.FK_Operation;
                item.IpAddress = input.IpAddress;
                item.Location = input.Location;
                item.SpecDetail = input.SpecDetail;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.InActive = false;
                item.UserName = input.UserName;
                item.PasswordLogin = input.PasswordLogin;
                
                dc.SYsserver.InsertOnSubmit(ConnectionData.Schema, item);
                // The returned object is the one built above, so the caller receives the generated
                // ServerId.
                dc.SubmitChanges();
                return item;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        
        /// <summary>
        /// Overwrites the editable fields of the row found by ServerId and stamps ModifyDate with
        /// CurrentTime. ServerId, CreateUser, CreateDate and InActive are kept, and the method
        /// returns false if no row matches.
        /// </summary>
        public async Task<bool> Update(Guid ServerId, SysServerLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
				DateTime currentTime = dc.CurrentTime();
                var item = dc.SYsserver.GetObject(ConnectionData.Schema, ServerId);
                if (item != null)
                {
                    item.ServerName = input.ServerName;
                    item.FK_ServerType = input.FK_ServerType;
                    item.FK_Operation = input.FK_Operation;
                    item.IpAddress = input.IpAddress;
                    item.Location = input.Location;
                    item.SpecDetail = input.SpecDetail;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.UserName = input.UserName;
                    item.PasswordLogin = input.PasswordLogin;

                    dc.SYsserver.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Soft delete: the row stays in the table with InActive set to true. GetList(), GetPage
        /// and GetDetails pass no InActive condition.
        /// </summary>
        public async Task<bool> Delete(Guid ServerId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                SysServer? item = dc.SYsserver.GetObject(ConnectionData.Schema, ServerId);
                if (item != null)
                {
                    item.InActive = true;
                    dc.SYsserver.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Updates the server found by ServerId, or inserts one when none is found. An inserted
        /// row's key is a fresh Guid, not the ServerId argument, so the returned view row then
        /// carries a different ServerId from the one passed in.
        /// </summary>
        public async Task<view_SysServer> CreateOrUpdateMasterOnly(Guid ServerId, SysServerLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
				DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                SysServer? item = dc.SYsserver.GetObject(ConnectionData.Schema, ServerId);
                if (item == null)
                {
                    insert = true;
                    item = new SysServer();
                    item.ServerId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                // These fields are set on both paths. On a new row, ModifyDate equals CreateDate
                // because both use the same currentTime.
                item.ServerName = input.ServerName;
                item.FK_ServerType = input.FK_ServerType;
                item.FK_Operation = input.FK_Operation;
                item.IpAddress = input.IpAddress;
                item.Location = input.Location;
                item.SpecDetail = input.SpecDetail;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.UserName = input.UserName;
                item.PasswordLogin = input.PasswordLogin;

                if (insert)
                {
                    dc.SYsserver.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.SYsserver.Update(ConnectionData.Schema, item);
                }
                view_SysServer returnItem = dc.VIewsysserver.GetObject(ConnectionData.Schema, " WHERE ServerId=@ServerId ", "@ServerId", item.ServerId);
                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
                
        /// <summary>
        /// Loads the SysServerType rows with no condition passed. Any exception is rethrown with
        /// 'throw;', which keeps the original stack, so ls is only returned after a successful
        /// load.
        /// </summary>
        public async Task<List<SysServerType>> GetMasterFK_ServerTypeList()
        {
            List<SysServerType> ls = new List<SysServerType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.SYsservertype.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                throw;
            }
			finally
            {
                dc.Close();
            }
            return ls;
        }
        
        /// <summary>
        /// Same pattern for SysServerOperation rows: no condition is passed, and ls is returned
        /// only when the load does not throw.
        /// </summary>
        public async Task<List<SysServerOperation>> GetMasterFK_OperationList()
        {
            List<SysServerOperation> ls = new List<SysServerOperation>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.SYsserveroperation.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                throw;
            }
			finally
            {
                dc.Close();
            }
            return ls;
        }
                                                               }
} 
