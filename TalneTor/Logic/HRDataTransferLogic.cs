/*
 * Reads and writes HR data transfer records: queries use the view_HRDataTransfer view via
 * dc.VIewhrdatatransfer, while inserts and updates use the HRDataTransfer table via
 * dc.HRdatatransfer, under ConnectionData.Schema. Each method that queries directly opens its own
 * dcDataContextM and closes it in finally. Keyword conditions are built with '&' and '|' markers
 * that are trimmed and turned into AND and OR, and the keyword is passed as the @keyword
 * parameter. Delete only sets Inactive. Both GetList overloads hide inactive rows, while the
 * paging, detail and GetSameList reads do not.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using ElleDor.Models;
using TalneTor;
using TalneTor.Logic;
using System.Threading.Tasks;
using System.Linq;
using MongoDB.Driver;

namespace TalneTor.Logic
{
    public class HRDataTransferLogic : BaseLogic
    {
        public HRDataTransferLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        /// <summary>
        /// Returns only rows with Inactive=0, in whatever order the data layer yields.
        /// </summary>
        public async Task<List<view_HRDataTransfer>> GetList()
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var info = dc.VIewhrdatatransfer.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
                return info;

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
        public async Task<List<view_HRDataTransfer>> GetList(string keyword)
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                object[] args = new object[0];
                // With keyword "abc" the steps below give "WHERE Inactive=0 AND DataName like N'%'
                // + @keyword + N'%' ". With no keyword, the '&' is trimmed and "WHERE Inactive=0 "
                // is left. Trim must run first so that the markers are the last characters when
                // TrimEnd runs.
                string condition = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition = condition + " DataName like N'%' + @keyword + N'%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // Sorted by DataName rather than by a date. HRDataTransfer gets no CreateDate
                // anywhere in this class.
                condition += " ORDER BY DataName asc";

                var info = dc.VIewhrdatatransfer.GetListObject(ConnectionData.Schema, condition, args);
                return info;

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
        /// Fixed page size of 10 and a 1-based page number: page 2 gives skip 10. A null, 0 or
        /// negative page yields skip 0.
        /// </summary>
        public async Task<List<view_HRDataTransfer>> GetPage(string keyword, int? page)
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
        /// No Inactive filter here, so hidden rows are paged too. An empty keyword leaves only "
        /// ORDER BY DataName asc".
        /// </summary>
        public async Task<List<view_HRDataTransfer>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] args = new object[0];

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition = condition + " WHERE DataName like N'%' + @keyword + N'%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition += " ORDER BY DataName asc";

                var info = dc.VIewhrdatatransfer.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, args);
                return info;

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
        /// The count covers the rows matching the keyword, as GetPage does, and ignores Inactive.
        /// </summary>
        public async Task<Tuple<List<view_HRDataTransfer>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Loads every row that matches the keyword and uses only its Count as the total
                // beside the page. GetPage then reads the page through its own, second context
                // while this one is still open.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrdatatransfer.GetListObject(ConnectionData.Schema)
                    : dc.VIewhrdatatransfer.GetListObject(ConnectionData.Schema, "WHERE DataName like N'%' + @keyword + N'%'", "@keyword", keyword);
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRDataTransfer>, int>(data, list.Count);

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
        /// Returns at most 10 rows whose Id differs from the given one. There is no Inactive filter
        /// and no ORDER BY, so which rows are returned depends on the data layer.
        /// </summary>
        public async Task<List<view_HRDataTransfer>> GetSameList(Guid Id)
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                //Tạm để 10
                int take = 10;
                return dc.VIewhrdatatransfer.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", take, 0, "@Id", Id);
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
        /// Single-row lookup by Id with no Inactive filter, so rows hidden by Delete are still
        /// found.
        /// </summary>
        public async Task<view_HRDataTransfer> GetDetails(Guid Id)
        {

            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewhrdatatransfer.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);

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
        /// Inserts a row under a fresh Guid with Inactive false, copying DataConnection, DataName
        /// and ConvertMaMay from the input. It returns the table entity rather than the view row.
        /// </summary>
        public async Task<HRDataTransfer> Create(HRDataTransferLogicInputDto input)
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                DateTime currentTime = dc.CurrentTime();

                HRDataTransfer item = new HRDataTransfer();
                item.Id = Guid.NewGuid();
                item.DataConnection = input.DataConnection;
                item.DataName = input.DataName;
                item.Inactive = false;
                item.ConvertMaMay = input.ConvertMaMay;

                dc.HRdatatransfer.InsertOnSubmit(ConnectionData.Schema,item);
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
        /// Overwrites DataConnection, DataName and ConvertMaMay and leaves Inactive untouched. It
        /// returns false when no row has this Id.
        /// </summary>
        public async Task<bool> Update(Guid Id, HRDataTransferLogicInputDto input)
        {

            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                HRDataTransfer item = dc.HRdatatransfer.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.DataConnection = input.DataConnection;
                    item.DataName = input.DataName;
                    item.ConvertMaMay = input.ConvertMaMay;
                    dc.HRdatatransfer.Update(ConnectionData.Schema, item);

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
        /// A soft delete that sets Inactive to true and keeps the row. Repeat calls on the same Id
        /// still return true.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                HRDataTransfer item = dc.HRdatatransfer.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.HRdatatransfer.Update(ConnectionData.Schema, item);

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
        /// Updates the row with this Id if it exists; otherwise it inserts a new one. Only
        /// DataConnection and DataName come from the input here, and ConvertMaMay is not copied in
        /// either case.
        /// </summary>
        public async Task<view_HRDataTransfer> CreateOrUpdateMasterOnly(Guid Id, HRDataTransferLogicInputDto input)
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                DateTime currentTime = dc.CurrentTime();

                bool insert = false;
                HRDataTransfer item = dc.HRdatatransfer.GetObject(ConnectionData.Schema, Id);

                if (item == null)
                {
                    insert = true;
                    item = new HRDataTransfer();
                    // The new row gets a generated Guid, so the Id passed in is not kept for the
                    // insert.
                    item.Id = Guid.NewGuid();
                }
                item.DataConnection = input.DataConnection;
                item.DataName = input.DataName;

                if (insert)
                {
                    dc.HRdatatransfer.InsertOnSubmit(ConnectionData.Schema,item);
                }
                else
                {
                    dc.HRdatatransfer.Update(ConnectionData.Schema,item);
                }
                // The view row is read by item.Id before SubmitChanges runs, and that read result
                // is what the method returns.
                view_HRDataTransfer returnItem = dc.VIewhrdatatransfer.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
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
