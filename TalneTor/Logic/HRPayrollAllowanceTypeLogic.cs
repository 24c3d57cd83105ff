/*
 * Reads and writes allowance type records, reading rows through a view type and writing them
 * through the table type. Each method creates its own data context from the connection string,
 * opens it, runs its queries against ConnectionData.Schema and closes it in a finally block, so no
 * connection is kept between calls. The keyword list and page methods build WHERE clauses with '&'
 * and '|' placeholders. These become AND and OR once the trailing joiner is trimmed, and
 * parameters are passed as a flat array of alternating names and values. Delete only sets
 * Inactive, and of the reads only the keyword list filters on that flag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    public class HRPayrollAllowanceTypeLogic : BaseLogic
    {

        public HRPayrollAllowanceTypeLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns every row of the view in the schema, inactive rows included, with no ORDER BY.
        /// </summary>
        public async Task<List<view_HRPayrollAllowanceType>> GetList()
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                return dc.VIewhrpayrollallowancetype.GetListObject(ConnectionData.Schema);;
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
        /// Returns the active rows, ordered by SortIndex, optionally narrowed to allowance names
        /// containing the keyword.
        /// </summary>
        public async Task<List<view_HRPayrollAllowanceType>> GetList(string keyword)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // Trace with no keyword: "WHERE Inactive=0 &" has its trailing '&' trimmed, giving
                // "WHERE Inactive=0 ORDER BY SortIndex asc". With keyword "car" the result is
                // "WHERE Inactive=0 AND AllowanceName like @keyword ORDER BY SortIndex asc", and
                // @keyword is bound to "%car%".
                string condition = "WHERE Inactive=0 &";
                List<object> parameters = new List<object>();

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " AllowanceName like @keyword | ";
                    // The parameter list holds the name followed by its value. It stays empty when
                    // there is no keyword, so an empty array is passed.
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY SortIndex asc";


                return dc.VIewhrpayrollallowancetype.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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
        /// Turns a 1-based page number into Take/Skip with a fixed page size of 10. Page 3 gives
        /// skip (3-1)*10 = 20. Page 0 or a negative page gives a negative skip, which is clamped to
        /// 0. A null page also gives the first page.
        /// </summary>
        public async Task<List<view_HRPayrollAllowanceType>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;

                if (page.HasValue)
                {
                    skip = ((int)page - 1) * take;
                    skip = (skip < 0) ? 0 : skip;

                }

                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Unlike the keyword list, this query has no Inactive filter, so soft-deleted types also
        /// appear in pages.
        /// </summary>
        public async Task<List<view_HRPayrollAllowanceType>> GetPage(string keyword, int Take, int Skip)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                string condition = string.Empty;
                List<object> parameters = new List<object>();

                // With an empty keyword the condition stays empty and only " ORDER BY SortIndex
                // asc" is sent.
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE AllowanceName like @keyword | ";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }

                condition = condition.Trim();
                // Trim runs first so the trailing '|' is the last character and TrimEnd can remove
                // it. This leaves "WHERE AllowanceName like @keyword " before the ORDER BY is
                // appended.
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY SortIndex asc";

                // "*" selects every column of the view. Take and Skip are passed through
                // unchanged, with no clamping here.
                return dc.VIewhrpayrollallowancetype.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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
        /// Returns one page together with the total number of matching rows. The total is found by
        /// loading every matching row and taking the list's Count.
        /// </summary>
        public async Task<Tuple<List<view_HRPayrollAllowanceType>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // The total is the count of the rows the keyword matches, with no Inactive
                // filter, the same rows GetPage pages through.
                List<view_HRPayrollAllowanceType> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrpayrollallowancetype.GetListObject(ConnectionData.Schema)
                    : dc.VIewhrpayrollallowancetype.GetListObject(ConnectionData.Schema, "WHERE AllowanceName like @keyword", "@keyword", "%" + keyword + "%");

                // GetPage creates and opens its own context, so two contexts are open at the same
                // time here.
                List<view_HRPayrollAllowanceType> data = await GetPage(keyword, Take, Skip);
                // Item2 is the full match count, not the page size. For example, 23 matching rows
                // with Take 10 give a page of up to 10 rows and a count of 23.
                return new Tuple<List<view_HRPayrollAllowanceType>, int>(data, list.Count);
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
        /// Returns up to ten rows whose AllowanceTypeID differs from the argument. There is no
        /// Inactive filter and no ORDER BY, so the database decides which ten come back.
        /// </summary>
        public async Task<List<view_HRPayrollAllowanceType>> GetSameList(string AllowanceTypeID)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewhrpayrollallowancetype.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE AllowanceTypeID<>@AllowanceTypeID  ", take, 0, "@AllowanceTypeID", AllowanceTypeID);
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

        public async Task<view_HRPayrollAllowanceType> GetDetails(string AllowanceTypeID)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // The ID is bound as a parameter, so only the row with exactly that
                // AllowanceTypeID is looked up.
                return dc.VIewhrpayrollallowancetype.GetObject(ConnectionData.Schema, " WHERE AllowanceTypeID=@AllowanceTypeID ", "@AllowanceTypeID", AllowanceTypeID);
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
        /// The key comes from the input, not from this method, and the new row always starts
        /// active. CreatedDate is the time returned by the context's CurrentTime. The table entity
        /// is returned, not a view row.
        /// </summary>
        public async Task<HRPayrollAllowanceType> Create(HRPayrollAllowanceTypeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                HRPayrollAllowanceType item = new HRPayrollAllowanceType();
                item.AllowanceTypeID = input.AllowanceTypeID;
                item.AllowanceName = input.AllowanceName;
                item.SortIndex = input.SortIndex;
                item.Description = input.Description;
                item.CreatedDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.Inactive = false;
                item.IsPerDay = input.IsPerDay;
                dc.HRpayrollallowancetype.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Finds the row by the AllowanceTypeID argument and overwrites its fields from the input.
        /// AllowanceTypeID is among those fields, so the row takes the input's ID. CreatedDate,
        /// CreateUser and Inactive are left as they were. Returns false, writing nothing, when no
        /// row matches.
        /// </summary>
        public async Task<bool> Update(string AllowanceTypeID, HRPayrollAllowanceTypeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                HRPayrollAllowanceType item = dc.HRpayrollallowancetype.GetObject(ConnectionData.Schema, AllowanceTypeID);

                if (item != null)
                {
                    item.AllowanceTypeID = input.AllowanceTypeID;
                    item.AllowanceName = input.AllowanceName;
                    item.SortIndex = input.SortIndex;
                    item.Description = input.Description;
                    item.IsPerDay = input.IsPerDay;
                    dc.HRpayrollallowancetype.Update(ConnectionData.Schema, item);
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
        /// Soft delete: the row stays in the table with Inactive set. GetList(keyword) then hides
        /// it, while GetList(), GetPage, GetTuplePage, GetSameList and GetDetails still return it.
        /// Returns false when the ID is not found.
        /// </summary>
        public async Task<bool> Delete(string AllowanceTypeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                HRPayrollAllowanceType item = dc.HRpayrollallowancetype.GetObject(ConnectionData.Schema, AllowanceTypeID);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.HRpayrollallowancetype.Update(ConnectionData.Schema, item);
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
        /// Upsert keyed on the AllowanceTypeID argument. If no row is found, a new one is built and
        /// given creation time and user. Either way the input fields are copied, the row is saved,
        /// and the matching view row is returned.
        /// </summary>
        public async Task<view_HRPayrollAllowanceType> CreateOrUpdateMasterOnly(string AllowanceTypeID, HRPayrollAllowanceTypeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                DateTime currentTime = dc.CurrentTime();


                bool insert = false;
                HRPayrollAllowanceType item = dc.HRpayrollallowancetype.GetObject(ConnectionData.Schema, AllowanceTypeID);

                if (item == null)
                {
                    insert = true;

                    item = new HRPayrollAllowanceType();

                    item.CreatedDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                // These fields are copied on both paths. The view row below is then read by
                // item.AllowanceTypeID, which is the input's ID rather than the argument.
                item.AllowanceTypeID = input.AllowanceTypeID;
                item.AllowanceName = input.AllowanceName;
                item.SortIndex = input.SortIndex;
                item.Description = input.Description;
                item.IsPerDay = input.IsPerDay;



                // The insert flag set by the lookup above picks InsertOnSubmit for a new row and
                // Update for an existing one.
                if (insert)
                {
                    dc.HRpayrollallowancetype.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRpayrollallowancetype.Update(ConnectionData.Schema, item);
                }

                // The insert or update above has already run in this context's transaction, so
                // the view row read here shows it. SubmitChanges then commits both.
                view_HRPayrollAllowanceType returnItem = dc.VIewhrpayrollallowancetype.GetObject(ConnectionData.Schema, " WHERE AllowanceTypeID=@AllowanceTypeID ", "@AllowanceTypeID", item.AllowanceTypeID);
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
    }
}
