/*
 * Provides read and write access to USB token records that bind a USB serial to a user with an
 * expiry date. Reads go to a view and writes go to the underlying table, both through a data
 * context. Every public method creates its own data context from ConnectionData.ConnectionString,
 * opens it and closes it in a finally block, so calls share no connection and need no particular
 * order. Keyword searches build a WHERE clause from "&" and "|" markers that are then rewritten
 * into SQL, while the search text always travels as the @keyword parameter. Delete only marks a
 * token Inactive, and ValidToken rejects inactive or expired tokens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using System.Data.SqlClient;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Every query and write takes its connection string and schema name from the ConnectionData
    /// held by BaseLogic.
    /// </summary>
    public class SysUsbTokenLogic : BaseLogic
    {
        public SysUsbTokenLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        #region View
        /// <summary>
        /// Returns every row of the token view with no filter, so inactive tokens are included.
        /// </summary>
        public async Task<List<view_SysUsbToken>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewsysusbtoken.GetListObject(ConnectionData.Schema);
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
        /// Unlike the paged search, this list always leaves out inactive tokens and is sorted
        /// oldest first by CreateDate.
        /// </summary>
        public async Task<List<view_SysUsbToken>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The trailing "&" marks where an AND would join the next clause. It is stripped
                // below when nothing follows it, so an empty keyword yields "WHERE Inactive=0
                // ORDER BY CreateDate asc".
                string condition = "WHERE Inactive=0 &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The trailing "|" is an OR marker, and with a single search clause it is
                    // always trimmed off. The search text reaches SQL only as the @keyword
                    // parameter, so its own characters are never touched by the marker rewriting.
                    condition += " UsingCode like N'%' + @keyword + '%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                // The order matters because with a keyword the string ends in "|", so TrimEnd('&')
                // only works once the "|" is gone. For example, keyword "A1" gives "WHERE
                // Inactive=0 AND UsingCode like N'%' + @keyword + '%' ORDER BY CreateDate asc".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate asc";
                return dc.VIewsysusbtoken.GetListObject(ConnectionData.Schema, condition, args);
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
        /// Turns a 1-based page number into Skip with a fixed page size of 10. Page 1 gives skip 0
        /// and page 3 gives skip 20, while null, 0 or negative pages all give skip 0.
        /// </summary>
        public async Task<List<view_SysUsbToken>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Pages over all tokens, active or inactive, because no Inactive filter is added. An empty
        /// keyword leaves only the ORDER BY clause.
        /// </summary>
        public async Task<List<view_SysUsbToken>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE UsingCode like N'%' + @keyword + '%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CreateDate asc";
                // The args array holds parameter names and values in alternating order: here
                // either one "@keyword" pair or nothing.
                return dc.VIewsysusbtoken.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, args);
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
        /// Returns the requested page together with a count. The count comes from the keyword
        /// match of the page, without an Inactive filter.
        /// </summary>
        public async Task<Tuple<List<view_SysUsbToken>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_SysUsbToken> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewsysusbtoken.GetListObject(ConnectionData.Schema)
                    : dc.VIewsysusbtoken.GetListObject(ConnectionData.Schema, "WHERE UsingCode like N'%' + @keyword + '%'", new object[] { "@keyword", keyword });
                // GetPage opens and closes its own data context, so the page and the count come
                // from two separate queries.
                List<view_SysUsbToken> data = await GetPage(keyword, Take, Skip);

                return new Tuple<List<view_SysUsbToken>, int>(data, list.Count);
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

        public async Task<List<view_SysUsbToken>> GetSameList(Guid UsbId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Returns up to 10 tokens other than the given one. There is no ORDER BY, so the
                // order is whatever the database returns.
                return dc.VIewsysusbtoken.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE UsbId<>@UsbId  ", take, 0, "@UsbId", UsbId);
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

        public async Task<view_SysUsbToken> GetDetails(Guid UsbId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewsysusbtoken.GetObject(ConnectionData.Schema, " WHERE UsbId=@UsbId ", "@UsbId", UsbId);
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


        #endregion View

        #region Logic
        /// <summary>
        /// Returns true only when the token exists, is not inactive, and both UserId and UsbSerial
        /// are equal to the arguments. A mismatch or a missing row gives false rather than an
        /// exception.
        /// </summary>
        public async Task<bool> ValidToken(Guid UsbId, string UserId, string UsbSerial)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The time comes from the data context's CurrentTime, not the local clock, so
                // expiry is judged by the time the data context reports.
                DateTime dtNow = dc.CurrentTime();
                var item = dc.SYsusbtoken.GetObject(ConnectionData.Schema, UsbId);
                if (item is not null)
                {
                    // Only the date parts are compared, and expiry must be strictly later than
                    // today. A token expiring today is already rejected at any hour, while one
                    // expiring tomorrow passes.
                    if (item.Inactive == false && item.UserId == UserId && item.UsbSerial == UsbSerial && item.ExpiresDate.Date > dtNow.Date)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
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
        /// Inserts a new active token with a fresh Guid. CreateDate and ModifyDate both take the
        /// same data context time, and the returned object is the entity that was submitted.
        /// </summary>
        public async Task<SysUsbToken> Create(SysUsbTokenLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = new SysUsbToken();
                item.UsbId = Guid.NewGuid();
                item.UsbSerial = input.UsbSerial;
                item.UserId = input.UserId;
                item.ExpiresDate = input.ExpiresDate;
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                dc.SYsusbtoken.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                return item;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Overwrites serial, user and expiry from input and stamps ModifyDate, and returns false
        /// when no row has that UsbId. CreateUser, CreateDate and Inactive are left as they were,
        /// so updating an inactive token does not make it active again.
        /// </summary>
        public async Task<bool> Update(Guid UsbId, SysUsbTokenLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = dc.SYsusbtoken.GetObject(ConnectionData.Schema, UsbId);
                if (item is not null)
                {
                    item.UsbSerial = input.UsbSerial;
                    item.UserId = input.UserId;
                    item.ExpiresDate = input.ExpiresDate;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    dc.SYsusbtoken.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Soft delete: the row stays in the table with Inactive set to true, which makes
        /// ValidToken and GetList(keyword) skip it. ModifyUser and ModifyDate are not changed, and
        /// an unknown UsbId returns false.
        /// </summary>
        public async Task<bool> Delete(Guid UsbId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.SYsusbtoken.GetObject(ConnectionData.Schema, UsbId);
                if (item is not null)
                {
                    item.Inactive = true;
                    dc.SYsusbtoken.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { dc.Close(); }
        }
        
        /// <summary>
        /// Inserts or updates a token by UsbId and returns its view row. When no row matches, the
        /// new row gets a fresh Guid instead of the UsbId argument, and only that new Guid
        /// identifies it afterwards.
        /// </summary>
        public async Task<view_SysUsbToken?> CreateOrUpdateMasterOnly(Guid UsbId, SysUsbTokenLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                var item = dc.SYsusbtoken.GetObject(ConnectionData.Schema, UsbId);
                if (item == null)
                {
                    insert = true;
                    item = new SysUsbToken();
                    item.UsbId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                // Create fields are set only for a new row; both new and existing rows then
                // receive these same field updates.
                item.UsbSerial = input.UsbSerial;
                item.UserId = input.UserId;
                item.ExpiresDate = input.ExpiresDate;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                if (insert)
                {
                    dc.SYsusbtoken.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.SYsusbtoken.Update(ConnectionData.Schema, item);
                }
                // The view row is read through the same context before SubmitChanges is called,
                // and that read is what the method returns.
                var returnItem = dc.VIewsysusbtoken.GetObject(ConnectionData.Schema, " WHERE UsbId=@UsbId ", "@UsbId", item.UsbId);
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
        /// Returns every account object in the schema. A failure is rethrown with a bare throw, and
        /// ls is returned only after the context has been closed.
        /// </summary>
        public async Task<List<AccountObject>> GetMasterUserIdList()
        {
            List<AccountObject> ls = new List<AccountObject>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.ACcountobject.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }
        #endregion Logic
    }
}
