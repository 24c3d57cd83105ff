/*
 * Reads and writes equipment requests of three kinds, IT, BT and HT, each with its own table
 * accessor and view accessor on a data context. Every public method creates its own dcDataContextM
 * from ConnectionData.ConnectionString, opens it, runs one query or one change, and closes it in a
 * finally block, so no context is shared between calls. The keyword list methods build a SQL
 * condition with '&' and '|' placeholders and rewrite them to AND and OR, while user text only
 * enters through the @Keyword parameter. Writes set fields on a loaded or new entity, pass it to
 * InsertOnSubmit or Update, then call SubmitChanges. Deletes set Inactive instead of removing
 * rows, and the approve and process methods move FK_Status to fixed codes that GetListIT later
 * filters on.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Holds no state of its own; every method reads ConnectionData, supplied through the base
    /// constructor, for the connection string it opens and for the Schema passed to each accessor
    /// call.
    /// </summary>
    public class RQEquipmentItLogic: BaseLogic
    {
        public RQEquipmentItLogic(BaseLogicConnectionData data) : base(data)
        {

        }

        #region GET
        /// <summary>
        /// Returns every row of the IT view with no condition, so inactive rows and rows of any
        /// status are included, in whatever order the accessor yields them.
        /// </summary>
        public async Task<List<view_RQEquipmentIt>> GetList()
        {
            // A fresh context per call: the catch only rethrows, and the finally block closes the
            // context whether the query succeeded or threw.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrqequipmentit.GetListObject(ConnectionData.Schema);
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

        public async Task<List<view_RQEquipmentIt>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The trailing '&' is a joiner placeholder: it becomes AND when a keyword clause
                // follows it, and it is trimmed off when nothing does.
                string condition = "WHERE Inactive=0 &";
                // Parameters are a flat name/value array; it stays empty without a keyword because
                // the condition then names no parameter.
                object[] parameters = new object[] { };
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (Subject like @Keyword | Content like @Keyword) | ";
                    // The keyword is wrapped in % wildcards and bound as a parameter, so its own
                    // characters, '|' and '&' included, never pass through the placeholder
                    // rewriting below.
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                // The step order matters. Trim first so that TrimEnd can reach the trailing '|',
                // then turn the remaining '|' into OR. TrimEnd('&') only removes the joiner when
                // no clause followed it, because with a keyword the string now ends in a space,
                // not '&'. Finally the remaining '&' becomes AND.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate desc";

                return dc.VIewrqequipmentit.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Builds the same condition as GetList(keyword), active rows and newest first, but runs it
        /// against the BT view and returns view_RQEquipmentBT rows.
        /// </summary>
        public async Task<List<view_RQEquipmentBT>> GetListBT(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[] { };
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (Subject like @Keyword | Content like @Keyword) | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate desc";

                return dc.VIewrqequipmentbt.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Builds the same condition as GetList(keyword) against the HT view and returns
        /// view_RQEquipmentHT rows.
        /// </summary>
        public async Task<List<view_RQEquipmentHT>> GetListHT(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[] { };
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (Subject like @Keyword | Content like @Keyword) | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate desc";

                return dc.VIewrqequipmentht.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Like GetList(keyword), but it also keeps only FK_Status 1, 3 or 4. Those are the codes
        /// written by UpdateApproveIT on approval and by UpdateITProcess, so requests still at 0
        /// from Create, or at 2 after a rejected approval, are left out.
        /// </summary>
        public async Task<List<view_RQEquipmentIt>> GetListIT(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // This AND is already literal SQL; only the trailing '&' placeholder goes through
                // the rewrite below.
                string condition = "WHERE Inactive=0 AND FK_Status IN(1,3,4) &";
                object[] parameters = new object[] { };
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (Subject like @Keyword | Content like @Keyword) | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate desc";

                return dc.VIewrqequipmentit.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Converts a 1-based page number into a skip with a fixed page size of 10. Page 3 gives
        /// skip 20, and page 1 or null gives 0. Page 0 or any negative page computes a negative
        /// skip that is clamped to 0, so the first page comes back.
        /// </summary>
        public async Task<List<view_RQEquipmentIt>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10; int skip = 0;
                if (page != null)
                {
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                // Delegates to the Take/Skip overload, which opens its own data context.
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<view_RQEquipmentIt>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Starts empty rather than with a WHERE, so the no-keyword case produces a
                // condition holding only the ORDER BY.
                string condition = string.Empty;
                object[] parameters = new object[] { };
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE Subject like @Keyword | Content like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                // No '&' placeholder is used here, so only the trailing '|' is trimmed and the
                // inner one becomes OR.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CreateDate asc";
                // GetListObjectLimit receives the column list "*", the condition, then Take before
                // Skip, with the parameter array last.
                return dc.VIewrqequipmentit.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// The count uses the page query's keyword condition. It includes inactive rows, as the
        /// page query does.
        /// </summary>
        public async Task<Tuple<List<view_RQEquipmentIt>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total is found by loading every matching view row into memory and reading
                // list.Count, not by a COUNT query. Without a keyword, the whole view is loaded.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewrqequipmentit.GetListObject(ConnectionData.Schema)
                    : dc.VIewrqequipmentit.GetListObject(ConnectionData.Schema, "WHERE Subject like @Keyword OR Content like @Keyword", new object[] { "@Keyword", "%" + keyword + "%" });
                // GetPage opens a second data context while this one is still open. Take and Skip
                // only shape the page, so Item2 is the total across all pages and Item1 is the
                // current slice.
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_RQEquipmentIt>, int>(data, list.Count);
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
        /// Returns up to 10 IT view rows whose RequestId differs from the given one, starting at
        /// offset 0. The condition has no ORDER BY and no Inactive or status filter, so which rows
        /// come back is left to the database.
        /// </summary>
        public async Task<List<view_RQEquipmentIt>> GetSameList(Guid RequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // The trailing comma in the array initializer adds no element; the parameters are
                // just the name "@RequestId" and its value.
                return dc.VIewrqequipmentit.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE RequestId<>@RequestId  ", take, 0, new object[] { "@RequestId", RequestId, });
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
        /// Returns the single IT view row with this RequestId through GetObject; what comes back
        /// when no row matches is decided by the accessor.
        /// </summary>
        public async Task<view_RQEquipmentIt> GetDetails(Guid RequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrqequipmentit.GetObject(ConnectionData.Schema,
                    " WHERE RequestId=@RequestId ", new object[] { "@RequestId", RequestId, });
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
        /// The same single-row lookup by RequestId, against the BT view.
        /// </summary>
        public async Task<view_RQEquipmentBT> GetDetailsBT(Guid RequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrqequipmentbt.GetObject(ConnectionData.Schema,
                    " WHERE RequestId=@RequestId ", new object[] { "@RequestId", RequestId, });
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
        /// The same single-row lookup by RequestId, against the HT view.
        /// </summary>
        public async Task<view_RQEquipmentHT> GetDetailsHT(Guid RequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrqequipmentht.GetObject(ConnectionData.Schema,
                    " WHERE RequestId=@RequestId ", new object[] { "@RequestId", RequestId, });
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
        /// Runs exactly the same query as GetDetails and returns the IT view row for this
        /// RequestId.
        /// </summary>
        public async Task<view_RQEquipmentIt> CheckDataEquipment(Guid RequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrqequipmentit.GetObject(ConnectionData.Schema,
                    " WHERE RequestId=@RequestId ", new object[] { "@RequestId", RequestId, });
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
        
        #endregion

        #region CREATE / UPDATE / DELETE

        /// <summary>
        /// Inserts a new IT request with a freshly generated RequestId, stamping CreateDate from
        /// dc.CurrentTime(). Only Subject, Content, CreateUser and FK_Priority come from the input;
        /// approval and process fields are left unset.
        /// </summary>
        public async Task<RQEquipmentIt> Create(RQEquipmentItLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = new RQEquipmentIt();
                item.RequestId = Guid.NewGuid();
                item.Subject = input.Subject;
                item.Content = input.Content;
                // New requests start at status 0, which GetListIT excludes until an approve or
                // process call changes it.
                item.FK_Status = 0;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.FK_Priority = input.FK_Priority;
                item.Inactive = false;
               
                #region Insert
                dc.RQequipmentit.InsertOnSubmit(ConnectionData.Schema, item);
                #endregion
                dc.SubmitChanges();
                // Returns the in-memory entity, so the caller gets the generated RequestId without
                // a second query.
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
        /// Same steps as Create, but builds an RQEquipmentBT and inserts it through the BT table
        /// accessor; it takes the same input DTO type.
        /// </summary>
        public async Task<RQEquipmentBT> CreateBT(RQEquipmentItLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = new RQEquipmentBT();
                item.RequestId = Guid.NewGuid();
                item.Subject = input.Subject;
                item.Content = input.Content;
                item.FK_Status = 0;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.FK_Priority = input.FK_Priority;
                item.Inactive = false;
                
                #region Insert
                dc.RQequipmentbt.InsertOnSubmit(ConnectionData.Schema, item);
                #endregion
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
        /// Same steps as Create, but builds an RQEquipmentHT and inserts it through the HT table
        /// accessor.
        /// </summary>
        public async Task<RQEquipmentHT> CreateHT(RQEquipmentItLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = new RQEquipmentHT();
                item.RequestId = Guid.NewGuid();
                item.Subject = input.Subject;
                item.Content = input.Content;
                item.FK_Status = 0;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.FK_Priority = input.FK_Priority;
                item.Inactive = false;
                
                #region Insert
                dc.RQequipmentht.InsertOnSubmit(ConnectionData.Schema, item);
                #endregion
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
        /// Loads the IT row by key and overwrites only Subject, Content and FK_Priority; status,
        /// approval and process fields, CreateUser and Inactive keep their stored values. Returns
        /// false without writing when no row has this RequestId, so callers must check the result
        /// to detect a missing record.
        /// </summary>
        public async Task<bool> Update(Guid RequestId, RQEquipmentItLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // The table accessor's GetObject takes the key directly, unlike the view lookups,
                // which take a WHERE string and parameters.
                var item = dc.RQequipmentit.GetObject(ConnectionData.Schema, RequestId);
                if (item != null)
                {
                    item.Subject = input.Subject;
                    item.Content = input.Content;
                    item.FK_Priority = input.FK_Priority;
                    #region Update
                    dc.RQequipmentit.Update(ConnectionData.Schema, item);
                    #endregion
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
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// The same partial update for the BT table: only Subject, Content and FK_Priority change,
        /// and false means no BT row had this RequestId.
        /// </summary>
        public async Task<bool> UpdateBT(Guid RequestId, RQEquipmentItLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = dc.RQequipmentbt.GetObject(ConnectionData.Schema, RequestId);
                if (item != null)
                {
                    item.Subject = input.Subject;
                    item.Content = input.Content;
                    item.FK_Priority = input.FK_Priority;
                    #region Update
                    dc.RQequipmentbt.Update(ConnectionData.Schema, item);
                    #endregion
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
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Soft delete: the row stays in the table with Inactive set to true. GetList(keyword),
        /// GetListBT, GetListHT and GetListIT filter on Inactive=0 and stop showing it. GetList(),
        /// GetPage, GetTuplePage, GetSameList and the detail lookups still return it. Returns false
        /// when the RequestId is unknown.
        /// </summary>
        public async Task<bool> Delete(Guid RequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.RQequipmentit.GetObject(ConnectionData.Schema, RequestId);
                if (item != null)
                {
                    item.Inactive = true;
                    #region Update
                    dc.RQequipmentit.Update(ConnectionData.Schema, item);
                    #endregion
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
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// The same soft delete for the BT table: the row drops out of GetListBT, but GetDetailsBT
        /// and GetListDetailBT still find it.
        /// </summary>
        public async Task<bool> DeleteBT(Guid RequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.RQequipmentbt.GetObject(ConnectionData.Schema, RequestId);
                if (item != null)
                {
                    item.Inactive = true;
                    #region Update
                    dc.RQequipmentbt.Update(ConnectionData.Schema, item);
                    #endregion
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
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// The same soft delete for the HT table: the row drops out of GetListHT, but GetDetailsHT
        /// and GetListDetailHT still find it.
        /// </summary>
        public async Task<bool> DeleteHT(Guid RequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.RQequipmentht.GetObject(ConnectionData.Schema, RequestId);
                if (item != null)
                {
                    item.Inactive = true;
                    #region Update
                    dc.RQequipmentht.Update(ConnectionData.Schema, item);
                    #endregion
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
            finally
            {
                dc.Close();
            }
        }
        
        /// <summary>
        /// Tra ve view_RQEquipmentIt vi keyword trong view_RQEquipmentIt nhieu hon RQEquipmentIt
        /// </summary>
        public async Task<view_RQEquipmentIt> CreateOrUpdateMasterOnly(Guid RequestId, RQEquipmentItLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // Insert or update is chosen only by whether a row with this RequestId exists.
                var item = dc.RQequipmentit.GetObject(ConnectionData.Schema, RequestId);
                if (item == null)
                {
                    insert = true;
                    item = new RQEquipmentIt();
                    // A new row gets a fresh Guid, not the RequestId argument, so from here on the
                    // key in use, including for the view lookup below, is item.RequestId.
                    item.RequestId = Guid.NewGuid();
                    item.FK_Status = 0;
                    item.CreateDate = currentTime;
                    // ApproveDate and ProcessDate are stamped with the creation time only on
                    // insert; on update they keep their stored values.
                    item.ApproveDate = currentTime;
                    item.ProcessDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                item.Subject = input.Subject;
                item.Content = input.Content;
                // FK_Status is set to 0 on both paths, so updating an existing request through
                // this method returns it to status 0 whatever code it held. The approver,
                // processor and both notes are overwritten from the input.
                item.FK_Status = 0;
                item.FK_ApproveUser = input.FK_ApproveUser;
                item.FK_Priority = input.FK_Priority;
                item.FK_ProcessUser = input.FK_ProcessUser;
                item.ProcessNote = input.ProcessNote;
                item.ApproveNote = input.ApproveNote;

                if (insert)
                {
                    dc.RQequipmentit.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    #region Update
                    dc.RQequipmentit.Update(ConnectionData.Schema, item);
                    #endregion
                }
                // The view is read with item.RequestId, which on insert is the Guid generated
                // above, and SubmitChanges runs only after this read.
                view_RQEquipmentIt returnItem = dc.VIewrqequipmentit.GetObject(ConnectionData.Schema,
                    " WHERE RequestId=@RequestId ", new object[] { "@RequestId", item.RequestId, });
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
        #endregion
        #region Helper
        /// <summary>
        /// Loads every RQPriority row for the schema, with no filter or order; a failure is
        /// rethrown with a bare throw, and the list is returned after the context is closed.
        /// </summary>
        public async Task<List<RQPriority>> GetMasterFK_PriorityList()
        {
            List<RQPriority> ls = new List<RQPriority>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.RQpriority.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally { dc.Close(); }
            return ls;
        }
        #endregion
        #region EXTENSION

        /// <summary>
        /// Returns the IT view rows for one RequestId as an untyped DataTable rather than as view
        /// objects, and does so synchronously.
        /// </summary>
        public DataTable GetListDetail(Guid requestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrqequipmentit.GetDataTable(ConnectionData.Schema, "WHERE RequestId=@RequestId", new object[] { "@RequestId", requestId });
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
        /// Returns the BT view rows for one RequestId as a DataTable.
        /// </summary>
        public DataTable GetListDetailBT(Guid requestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrqequipmentbt.GetDataTable(ConnectionData.Schema, "WHERE RequestId=@RequestId", new object[] { "@RequestId", requestId });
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
        /// Returns the HT view rows for one RequestId as a DataTable.
        /// </summary>
        public DataTable GetListDetailHT(Guid requestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrqequipmentht.GetDataTable(ConnectionData.Schema, "WHERE RequestId=@RequestId", new object[] { "@RequestId", requestId });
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
        /// Records an approval decision on an IT request. It sets FK_ApproveUser and ApproveNote
        /// from the arguments and ApproveDate to dc.CurrentTime(). FK_Status becomes 1 when
        /// IsApproved is true and 2 when false. When requestId matches no row, nothing is written
        /// and the method still returns normally.
        /// </summary>
        public void UpdateApproveIT(Guid requestId,
            string UserApprove, string Note, bool IsApproved)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                DateTime currentTime = dc.CurrentTime();
                var objApprove = dc.RQequipmentit.GetObject(ConnectionData.Schema, requestId);

                if (objApprove != null)
                {
                    objApprove.FK_ApproveUser = UserApprove;
                    objApprove.ApproveNote = Note;
                    objApprove.ApproveDate = currentTime;
                    // 1 is one of the codes GetListIT keeps and 2 is not, so a rejected IT request
                    // drops out of that list.
                    if (IsApproved)
                    {
                        objApprove.FK_Status = 1;
                    }
                    else
                    {
                        objApprove.FK_Status = 2;
                    }

                    dc.RQequipmentit.Update(ConnectionData.Schema, objApprove);
                    dc.SubmitChanges();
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
        /// The same approval update for the BT table, using the same codes, 1 for approved and 2
        /// otherwise; an unknown requestId is ignored.
        /// </summary>
        public void UpdateApproveBT(Guid requestId,
            string UserApprove, string Note, bool IsApproved)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                DateTime currentTime = dc.CurrentTime();
                var objApprove = dc.RQequipmentbt.GetObject(ConnectionData.Schema, requestId);

                if (objApprove != null)
                {
                    objApprove.FK_ApproveUser = UserApprove;
                    objApprove.ApproveNote = Note;
                    objApprove.ApproveDate = currentTime;
                    if (IsApproved)
                    {
                        objApprove.FK_Status = 1;
                    }
                    else
                    {
                        objApprove.FK_Status = 2;
                    }

                    dc.RQequipmentbt.Update(ConnectionData.Schema, objApprove);
                    dc.SubmitChanges();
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
        /// The same approval update for the HT table, again 1 for approved and 2 otherwise; an
        /// unknown requestId is ignored.
        /// </summary>
        public void UpdateApproveHT(Guid requestId,
            string UserApprove, string Note, bool IsApproved)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                DateTime currentTime = dc.CurrentTime();
                var objApprove = dc.RQequipmentht.GetObject(ConnectionData.Schema, requestId);

                if (objApprove != null)
                {
                    objApprove.FK_ApproveUser = UserApprove;
                    objApprove.ApproveNote = Note;
                    objApprove.ApproveDate = currentTime;
                    if (IsApproved)
                    {
                        objApprove.FK_Status = 1;
                    }
                    else
                    {
                        objApprove.FK_Status = 2;
                    }

                    dc.RQequipmentht.Update(ConnectionData.Schema, objApprove);
                    dc.SubmitChanges();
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
        /// Records the processing result of an IT request. ProcessNote comes from Note,
        /// FK_ProcessUser from the UserApprove argument, and ProcessDate from dc.CurrentTime().
        /// FK_Status becomes 3 when chapnhan is true and 4 when false; both codes are kept by
        /// GetListIT. The current status is not checked first, and an unknown requestId is ignored.
        /// </summary>
        public void UpdateITProcess(Guid requestId,
            string UserApprove, string Note, bool chapnhan)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var objIT = dc.RQequipmentit.GetObject(ConnectionData.Schema, requestId);

                if (objIT != null)
                {
                    objIT.ProcessNote = Note;
                    objIT.FK_ProcessUser = UserApprove;
                    objIT.ProcessDate = currentTime;
                    if (chapnhan)
                    {
                        objIT.FK_Status = 3;
                    }
                    else
                    {
                        objIT.FK_Status = 4;
                    }

                    dc.RQequipmentit.Update(ConnectionData.Schema, objIT);
                    dc.SubmitChanges();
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
        /// The same processing update for the BT table, but with its own codes: 5 when chapnhan is
        /// true and 6 when false, distinct from the IT codes 3 and 4.
        /// </summary>
        public void UpdateBTProcess(Guid requestId,
            string UserApprove, string Note, bool chapnhan)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var objBT = dc.RQequipmentbt.GetObject(ConnectionData.Schema, requestId);

                if (objBT != null)
                {
                    objBT.ProcessNote = Note;
                    objBT.FK_ProcessUser = UserApprove;
                    objBT.ProcessDate = currentTime;
                    if (chapnhan)
                    {
                        objBT.FK_Status = 5;
                    }
                    else
                    {
                        objBT.FK_Status = 6;
                    }

                    dc.RQequipmentbt.Update(ConnectionData.Schema, objBT);
                    dc.SubmitChanges();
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
        /// The same processing update for the HT table, with codes 7 when chapnhan is true and 8
        /// when false; an unknown requestId is ignored.
        /// </summary>
        public void UpdateHTProcess(Guid requestId,
            string UserApprove, string Note, bool chapnhan)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var objHT = dc.RQequipmentht.GetObject(ConnectionData.Schema, requestId);

                if (objHT != null)
                {
                    objHT.ProcessNote = Note;
                    objHT.FK_ProcessUser = UserApprove;
                    objHT.ProcessDate = currentTime;
                    if (chapnhan)
                    {
                        objHT.FK_Status = 7;
                    }
                    else
                    {
                        objHT.FK_Status = 8;
                    }

                    dc.RQequipmentht.Update(ConnectionData.Schema, objHT);
                    dc.SubmitChanges();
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

        #endregion





    }
}
