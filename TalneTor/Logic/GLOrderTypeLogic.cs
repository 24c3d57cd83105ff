/*
 * Reads and writes order type records for one schema. The Select methods query an order type view,
 * while Create, Update, Delete and CreateOrUpdateMasterOnly change the underlying table. Each
 * method that touches the database opens its own data context from ConnectionData and closes it in
 * a finally block, so no connection is shared between calls. Filters are built as SQL text, and
 * the keyword is bound separately as a name/value parameter pair. GetPage(keyword, page) and
 * GetTuplePage both delegate to GetPage(keyword, Take, Skip). Delete only flags a row Inactive,
 * and GetList(keyword) is the only query that filters those rows out.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    public class GLOrderTypeLogic : BaseLogic
    {
        public GLOrderTypeLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        #region Select

        public async Task<List<view_GLOrderType>> GetList()
        {
            // The context is created for this call alone and is closed in finally whether the
            // query returns or throws.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns every row in the view, including rows flagged Inactive.
                return dc.VIewglordertype.GetListObject(ConnectionData.Schema);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_GLOrderType>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The condition is written with & for AND and | for OR, then trimmed and
                // translated below. With a keyword, "WHERE Inactive=0 & (OrderTypeCode like
                // @keyword | OrderTypeName like @keyword) |" loses its trailing |, the inner |
                // becomes OR and the & becomes AND. With no keyword, the trailing & is trimmed,
                // which leaves "WHERE Inactive=0".
                string condition = "WHERE Inactive=0 &";
                object[] parameters = System.Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (OrderTypeCode like @keyword | OrderTypeName like @keyword) | ";
                    // Parameters are one flat name/value pair. The keyword is wrapped in % so it
                    // matches anywhere in either field; for example "ab" becomes "%ab%". Because
                    // the keyword never enters the condition text, a | or & typed by the user is
                    // not turned into OR or AND.
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // This only has an effect when no keyword clause was added. After a keyword
                // clause, the string ends with a space rather than an &.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY OrderTypeCode asc";
                return dc.VIewglordertype.GetListObject(ConnectionData.Schema, condition, parameters);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_GLOrderType>> GetPage(string keyword, int? page)
        {
            try
            {
                // Pages are 1-based with a fixed size of 10. Page 3 gives a skip of (3-1)*10 = 20.
                // Page 0 or a negative page gives a negative skip, which is clamped to 0. A null
                // page also returns the first 10 rows.
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await GetPage(keyword, take, skip);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        public async Task<List<view_GLOrderType>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = System.Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // No Inactive filter is applied here, so soft-deleted rows are included. With
                    // a keyword, the clause trims down to "WHERE OrderTypeCode like @keyword OR
                    // OrderTypeName like @keyword". Without one, the condition is just the ORDER
                    // BY.
                    condition += " WHERE OrderTypeCode like @keyword | OrderTypeName like @keyword | ";
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY OrderTypeCode asc";
                // Take and Skip are passed straight to the limited query, which selects all
                // columns.
                return dc.VIewglordertype.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<Tuple<List<view_GLOrderType>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = System.Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The count query uses the same filter as GetPage(keyword, Take, Skip), so the
                    // total matches the rows being paged. The whole matching list is loaded and
                    // only its Count is used.
                    condition = "WHERE OrderTypeCode like @keyword OR OrderTypeName like @keyword";
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                condition += " ORDER BY OrderTypeCode asc";
                List<view_GLOrderType> list = dc.VIewglordertype.GetListObject(ConnectionData.Schema, condition, parameters);
                // GetPage opens its own data context, so a second connection is in use while dc is
                // still open.
                List<view_GLOrderType> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_GLOrderType>, int>(data, list.Count);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_GLOrderType>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Returns up to 10 rows other than the given Id. There is no ORDER BY, so the
                // database decides which rows come back.
                return dc.VIewglordertype.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", take, 0, "@Id", Id);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<view_GLOrderType> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewglordertype.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        #endregion Select

        #region Database & CRUD

        public async Task<GLOrderType> Create(GLOrderTypeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The time is read once, so CreateDate and LastUpdate get the same value.
                DateTime currentTime = dc.CurrentTime();
                // The key is always a freshly generated Guid, and new rows start with Inactive set
                // to false.
                GLOrderType item = new GLOrderType
                {
                    Id = Guid.NewGuid(),
                    OrderTypeCode = input.OrderTypeCode,
                    OrderTypeName = input.OrderTypeName,
                    IsFund = input.IsFund,
                    LastUpdate = currentTime,
                    UserUpdate = input.UserUpdate,
                    CreateDate = currentTime,
                    CreateUser = input.CreateUser,
                    Inactive = false,
                };
                dc.GLordertype.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                return item;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<bool> Update(Guid Id, GLOrderTypeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // Returns false without writing anything when no row has this Id. CreateDate and
                // Inactive keep their stored values, so Update cannot reactivate a deleted row.
                GLOrderType item = dc.GLordertype.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.OrderTypeCode = input.OrderTypeCode;
                    item.OrderTypeName = input.OrderTypeName;
                    item.IsFund = input.IsFund;
                    item.LastUpdate = currentTime;
                    item.UserUpdate = input.UserUpdate;
                    item.CreateUser = input.CreateUser;
                    dc.GLordertype.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }
        //soft delete
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // This is a soft delete: the row stays in the table with Inactive set. GetDetails,
                // GetList() and the paging methods still return it; only GetList(keyword) hides
                // it. Returns false when no row has this Id.
                GLOrderType item = dc.GLordertype.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.GLordertype.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// When no row matches Id, it inserts one under a new Guid rather than the Id passed in.
        /// Callers must use the Id in the result, not the one they sent.
        /// </summary>
        public async Task<view_GLOrderType> CreateOrUpdateMasterOnly(Guid Id, GLOrderTypeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // A found row keeps its Id and CreateDate. The field assignments below apply
                // equally to the loaded row or the newly built one.
                GLOrderType item = dc.GLordertype.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    item = new GLOrderType()
                    {
                        Id = Guid.NewGuid(),
                        CreateDate = currentTime,
                    };
                }
                item.OrderTypeCode = input.OrderTypeCode;
                item.OrderTypeName = input.OrderTypeName;
                item.IsFund = input.IsFund;
                item.UserUpdate = input.UserUpdate;
                item.LastUpdate = currentTime;
                item.CreateUser = input.CreateUser;
                if (insert)
                {
                    dc.GLordertype.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.GLordertype.Update(ConnectionData.Schema, item);
                }
                view_GLOrderType returnItem = dc.VIewglordertype.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        #endregion Database & CRUD
    }
}
