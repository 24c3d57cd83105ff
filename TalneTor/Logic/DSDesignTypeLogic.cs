/*
 * Reads and writes design types through an ElleDor data context. Reads query the view_DSDesignType
 * view through dc.VIewdsdesigntype, and writes go to DSDesignType entities through
 * dc.DSdesigntype, with ConnectionData.Schema passed on every call. Every method except the int?
 * GetPage, which forwards to the Take/Skip overload, builds its own dcDataContextM from
 * ConnectionData.ConnectionString, opens it and closes it in finally. Calls therefore share no
 * connection and need no particular order. Filters are SQL text paired with a flat name/value
 * parameter array, and Delete only marks a row inactive.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class DSDesignTypeLogic : BaseLogic
    {
        public DSDesignTypeLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        /// <summary>
        /// Sends no condition of its own, so rows are not narrowed by Inactive and come back in
        /// whatever order GetListObject yields.
        /// </summary>
        public async Task<List<view_DSDesignType>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Nothing is awaited, so the body runs synchronously and the list is handed back
                // in an already completed task.
                return dc.VIewdsdesigntype.GetListObject(ConnectionData.Schema);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns active design types, optionally only those whose TypeName contains the keyword,
        /// ordered by SortIndex.
        /// </summary>
        public async Task<List<view_DSDesignType>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // '&' and '|' mark where AND and OR joins go while clauses are appended; the steps
                // below strip a trailing marker and turn the rest into SQL keywords.
                string condition = "WHERE Inactive=0 &";
                List<object> parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " TypeName like @keyword | ";
                    // Parameters go in as name then value; wrapping the keyword in % makes LIKE
                    // match anywhere, so keyword lay becomes %lay%.
                    parameters.Add("@keyword");
                    parameters.Add($"%{keyword}%");
                }
                // With a keyword, Trim leaves "WHERE Inactive=0 & TypeName like @keyword |";
                // TrimEnd('|') drops the bar and the & later becomes AND.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // Without a keyword the text ends in '&', which this removes, leaving "WHERE
                // Inactive=0" rather than a bare AND before ORDER BY.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += $" ORDER BY SortIndex asc";
                return dc.VIewdsdesigntype.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Turns a 1-based page number into Take and Skip with a fixed page size of 10; a null page
        /// gives the first page.
        /// </summary>
        public async Task<List<view_DSDesignType>> GetPage(string keyword, int? page)
        {
            try
            {
                int Take = 10;
                int Skip = 0;
                if (page.HasValue)
                {
                    // Page 3 gives Skip = (3 - 1) * 10 = 20, so the query returns rows 21 to 30.
                    Skip = (page.Value - 1) * Take;
                    // Page 0 or below would give a negative Skip, so it is clamped to 0 and
                    // returns the first page.
                    Skip = Skip < 0 ? 0 : Skip;
                }
                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Unlike GetList(keyword), this adds no Inactive condition and orders by TypeName, not
        /// SortIndex; Take and Skip pass through unclamped.
        /// </summary>
        public async Task<List<view_DSDesignType>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                List<object> parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE TypeName like @keyword | ";
                    parameters.Add("@keyword");
                    parameters.Add($"%{keyword}%");
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += $" ORDER BY TypeName asc";
                return dc.VIewdsdesigntype.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns the requested page together with a count. The count is taken from the same
        /// keyword search as the page.
        /// </summary>
        public async Task<Tuple<List<view_DSDesignType>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count is list.Count after loading every matching view row; with no keyword
                // the whole view is loaded.
                List<view_DSDesignType> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewdsdesigntype.GetListObject(ConnectionData.Schema)
                    : dc.VIewdsdesigntype.GetListObject(ConnectionData.Schema, "WHERE TypeName like @keyword", "@keyword", $"%{keyword}%");
                // GetPage opens and closes its own context, so a second connection is open beside
                // dc while the page is read.
                List<view_DSDesignType> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_DSDesignType>, int>(data, list.Count);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns up to 10 view rows whose Id differs from the given one, from offset 0, with no
        /// ordering or Inactive condition.
        /// </summary>
        public async Task<List<view_DSDesignType>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int Take = 10;
                return dc.VIewdsdesigntype.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", Take, 0, new object[] { "@Id", Id });
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
        public async Task<view_DSDesignType> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewdsdesigntype.GetObject(ConnectionData.Schema, $" WHERE Id=@Id ", new object[] { "@Id", Id });
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Builds a design type with a fresh Guid, active, with equal create and modify dates from
        /// dc.CurrentTime(), saves it and returns the DSDesignType entity rather than a view row.
        /// </summary>
        public async Task<DSDesignType> Create(DSDesignTypeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                DSDesignType item = new DSDesignType();
                item.Id = Guid.NewGuid();
                item.FK_HROrganizationId = input.FK_HROrganizationId;
                item.TypeName = input.TypeName;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.Inactive = false;
                item.Color = input.Color;
                item.PointValue = input.PointValue;
                item.SortIndex = input.SortIndex;
                // InsertOnSubmit only queues the row; it is written by SubmitChanges on the next
                // line.
                dc.DSdesigntype.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                return item;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns false without writing when no design type has this Id, otherwise saves the new
        /// field values and returns true.
        /// </summary>
        public async Task<bool> Update(Guid Id, DSDesignTypeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = dc.DSdesigntype.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.TypeName = input.TypeName;
                    // CreateUser is overwritten from input on each update; FK_HROrganizationId and
                    // Inactive keep their stored values.
                    item.CreateUser = input.CreateUser;
                    item.ModifyUser = input.ModifyUser;
                    // ModifyDate comes from DateTime.Now, this process's clock, while Create
                    // stamps rows with dc.CurrentTime().
                    item.ModifyDate = DateTime.Now;
                    item.Color = input.Color;
                    item.PointValue = input.PointValue;
                    item.SortIndex = input.SortIndex;
                    dc.DSdesigntype.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Soft delete: the row stays and Inactive becomes true, which GetList(keyword) filters on;
        /// returns false when the Id is not found.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.DSdesigntype.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.DSdesigntype.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Updates the design type with this Id when one exists, otherwise inserts one, and returns
        /// its view row.
        /// </summary>
        public async Task<view_DSDesignType> CreateOrUpdateMasterOnly(Guid Id, DSDesignTypeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                var item = dc.DSdesigntype.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    // The new row gets a fresh Guid, not the Id passed in, so repeating the call
                    // with the same unknown Id inserts another row each time.
                    insert = true;
                    item = new DSDesignType();
                    item.Id = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.ModifyDate = currentTime;
                    // Set only on insert, so an existing row keeps its organization; Inactive is
                    // assigned in neither branch.
                    item.FK_HROrganizationId = input.FK_HROrganizationId;
                }
                item.TypeName = input.TypeName;
                item.CreateUser = input.CreateUser;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.Color = input.Color;
                item.PointValue = input.PointValue;
                item.SortIndex = input.SortIndex;
                if (insert)
                {
                    dc.DSdesigntype.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.DSdesigntype.Update(ConnectionData.Schema, item);
                }
                // The view row is read by item.Id before SubmitChanges runs; on insert that Id is
                // the Guid generated above.
                view_DSDesignType returnItem = dc.VIewdsdesigntype.GetObject(ConnectionData.Schema, $" WHERE Id=@Id ", new object[] { "@Id", item.Id });
                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
    }
}
