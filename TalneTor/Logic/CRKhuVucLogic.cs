/*
 * Keeps KhuVuc records: reads come from view_CRKhuVuc via dc.VIewcrkhuvuc and writes go to the
 * CRKhuVuc table via dc.CRkhuvuc, each record having an integer KhuVucId, a TenKhuVuc name and
 * audit fields. Each method that hits the database opens its own dcDataContextM and closes it in
 * finally, passing ConnectionData.Schema on every call. Keyword search matches TenKhuVuc with a
 * LIKE on a parameter. Paging runs from GetPage(keyword, page) to GetPage(keyword, Take, Skip),
 * which GetTuplePage also calls after counting matches. Delete only sets Inactive, and only
 * GetList(keyword) hides such rows.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor.Models;
using ElleDor;
using System.Linq.Expressions;
namespace TalneTor.Logic
{
    public partial class CRKhuVucLogic : BaseLogic
    {
        /// <summary>
        /// Hands the connection data to BaseLogic, which supplies the connection string and schema
        /// that every query here uses.
        /// </summary>
        public CRKhuVucLogic(BaseLogicConnectionData data) : base(data)
        {
        }



        /// <summary>
        /// get list view_CRKhuVuc
        /// </summary>
        /// <returns></returns>
        public async Task<List<view_CRKhuVuc>> GetList()
        {
            // Each call opens its own context and closes it in finally, so a failing query still
            // releases it.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // All rows of view_CRKhuVuc are returned with no filter, flagged rows included, in
                // no set order.
                return dc.VIewcrkhuvuc.GetListObject(ConnectionData.Schema);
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
        /// get list view_CRKhuVuc
        /// </summary>
        /// <returns></returns>
        public async Task<List<view_CRKhuVuc>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The trailing '&' and '|' markers are removed or turned into AND and OR below,
                // which lets the keyword condition be appended without special-casing the join.
                string clause = "WHERE Inactive=0 &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    clause = clause + " TenKhuVuc like N'%' + @keyword + '%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                #region 
                // Without a keyword, "WHERE Inactive=0 &" loses its '&' at TrimEnd('&') and leaves
                // "WHERE Inactive=0"; with one, the '|' after the LIKE is trimmed and the '&'
                // becomes AND, so both inactive rows and non-matching names are excluded.
                clause = clause.Trim();
                clause = clause.TrimEnd(new char[] { '|' });
                clause = clause.Replace("|", "OR");
                clause = clause.TrimEnd(new char[] { '&' });
                clause = clause.Replace("&", "AND");

                clause += " ORDER BY TenKhuVuc asc";
                #endregion

                return dc.VIewcrkhuvuc.GetListObject(ConnectionData.Schema, clause, args);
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
        /// Get List  có phân trang view_CRKhuVuc
        /// </summary>
        /// <param name="page">Trang hiện tại</param>
        /// <returns></returns>
        public async Task<List<view_CRKhuVuc>> GetPage(string keyword, int? page)
        {
            try
            {

                // Each page holds ten rows; page 1 gives skip 0 and page 4 gives (4 - 1) * 10 =
                // 30.
                int take = 10;//Số item trên 1 page
                int skip = 0; //vị trí bắt đầu của page
                if (page != null)
                {
                    //tính vị trí bắt đầu của page
                    skip = ((int)page - 1) * take;
                    // A page below 1 would give a negative offset, so skip is clamped to 0; a null
                    // page also starts at the first row.
                    skip = skip < 0 ? 0 : skip;
                }

                return await this.GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Get List  có phân trang view_CRKhuVuc
        /// </summary>
        /// <param name="page">Trang hiện tại</param>
        /// <returns></returns>
        public async Task<List<view_CRKhuVuc>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // This clause starts empty instead of with an Inactive condition, so soft-deleted
                // rows are paged along with active ones.
                string clause = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    clause = clause + " WHERE TenKhuVuc like N'%' + @keyword + '%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                // Trim and TrimEnd('|') drop the marker after the LIKE so the WHERE text ends
                // cleanly; with no keyword the clause stays empty and only the ORDER BY is sent.
                clause = clause.Trim();
                clause = clause.TrimEnd(new char[] { '|' });
                clause = clause.Replace("|", "OR");
                // Ordering by TenKhuVuc gives Take and Skip a defined sequence to cut pages from.
                clause += " ORDER BY TenKhuVuc asc";

                return dc.VIewcrkhuvuc.GetListObjectLimit(ConnectionData.Schema, "*", "" + clause + "", Take, Skip, args);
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
        /// Get List  có phân trang view_CRKhuVuc

        /// </summary>
        /// <param name="page">Trang hiện tại</param>
        /// <returns></returns>
        public async Task<Tuple<List<view_CRKhuVuc>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total counts the rows of the view that match the keyword, as GetPage does.
                List<view_CRKhuVuc> recordlist = string.IsNullOrEmpty(keyword)
                    ? dc.VIewcrkhuvuc.GetListObject(ConnectionData.Schema)
                    : dc.VIewcrkhuvuc.GetListObject(ConnectionData.Schema, " WHERE TenKhuVuc like N'%' + @keyword + '%' ", new object[] { "@keyword", keyword });//lay ra tong so record
                // The count is taken by loading all matching rows into a list, so the full match
                // set is read on every page request.
                int _totalRecord = recordlist.Count;
                // GetPage opens a second, separate data context for the page rows, so the count
                // and the page are read by different contexts.
                List<view_CRKhuVuc> _list = await GetPage(keyword, Take, Skip);
                // Item1 is the requested page, and Item2 is the count of all matching rows.
                return new Tuple<List<view_CRKhuVuc>, int>(_list, _totalRecord);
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
        /// get some record view_CRKhuVuc
        /// </summary>
        /// <returns></returns>
        public async Task<List<view_CRKhuVuc>> GetSameList(int KhuVucId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns up to ten view rows whose KhuVucId differs from the given one, read from
                // offset 0 with no ORDER BY, so the set returned is not fixed.
                int take = 10;
                return dc.VIewcrkhuvuc.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE KhuVucId<>@KhuVucId  ", take, 0,
                    new object[] { "@KhuVucId", KhuVucId });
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
        /// get detail view_CRKhuVuc
        /// </summary>
        /// <returns></returns>
        public async Task<view_CRKhuVuc> GetDetails(int KhuVucId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Reads a single row from the view by KhuVucId; there is no Inactive filter, so a
                // soft-deleted row can still be returned.
                return dc.VIewcrkhuvuc.GetObject(ConnectionData.Schema, " WHERE KhuVucId=@KhuVucId ",
                    new object[] { "@KhuVucId", KhuVucId });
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
        /// tạo mới 1 record view_CRKhuVuc
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<CRKhuVuc> Create(CRKhuVucLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The same timestamp is written to both CreateDate and ModifyDate of the new row.
                DateTime currentTime = dc.CurrentTime();
                #region object db insert
                CRKhuVuc sqlInput = new CRKhuVuc();
                // KhuVucId is taken from the input, so the caller chooses the id of the new row.
                sqlInput.KhuVucId = input.KhuVucId;
                sqlInput.TenKhuVuc = input.TenKhuVuc;
                sqlInput.CreateUser = input.CreateUser;
                sqlInput.CreateDate = currentTime;
                sqlInput.ModifyUser = input.ModifyUser;
                sqlInput.ModifyDate = currentTime;
                // Rows start active; Delete sets Inactive to true instead of removing them.
                sqlInput.Inactive = false;
                dc.CRkhuvuc.InsertOnSubmit(ConnectionData.Schema, sqlInput);
                #endregion


                // SubmitChanges runs before the return, while the context is open; the CRKhuVuc
                // entity built above is returned, not a view row.
                dc.SubmitChanges();
                return sqlInput;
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
        /// Overwrites KhuVucId, TenKhuVuc and ModifyUser on the row loaded by the argument id and
        /// submits it; the creation fields and Inactive keep their stored values, and false is
        /// returned without writing when no row matches.
        /// </summary>
        public async Task<bool> Update(int KhuVucId, CRKhuVucLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var sqlInput = dc.CRkhuvuc.GetObject(ConnectionData.Schema, KhuVucId);
                if (sqlInput != null)
                {
                    sqlInput.KhuVucId = input.KhuVucId;
                    sqlInput.TenKhuVuc = input.TenKhuVuc;
                    sqlInput.ModifyUser = input.ModifyUser;
                    dc.CRkhuvuc.Update(ConnectionData.Schema, sqlInput);
                    dc.SubmitChanges();
                    return true;
                }
                else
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
        /// delete one record view_CRKhuVuc
        /// </summary>
        /// <returns></returns>
        public async Task<bool> Delete(int KhuVucId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                #region
                var sqlInput = dc.CRkhuvuc.GetObject(ConnectionData.Schema, KhuVucId);
                #endregion
                if (sqlInput != null)
                {
                    // Soft delete: only Inactive is set, so the row remains and GetList(keyword)
                    // stops listing it; false means no row had this id.
                    sqlInput.Inactive = true;
                    dc.CRkhuvuc.Update(ConnectionData.Schema, sqlInput);
                    dc.SubmitChanges();
                    return true;
                }
                else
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
        /// get master table view_CRKhuVuc
        /// </summary>
        /// <returns></returns>
        public async Task<view_CRKhuVuc> CreateOrUpdateMasterOnly(int KhuVucId, CRKhuVucLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                bool isNew = false;
                // The argument id decides between insert and update: a missing row is created and
                // queued for insert, and a found one is updated.
                var sqlInput = dc.CRkhuvuc.GetObject(ConnectionData.Schema, KhuVucId);


                if (sqlInput == null)
                {
                    isNew = true;
                    sqlInput = new CRKhuVuc();
                    // Creation time and CreateUser are set only for a new row, so updates keep the
                    // original values.
                    sqlInput.CreateDate = currentTime;
                    sqlInput.ModifyDate = currentTime;
                    sqlInput.CreateUser = input.CreateUser;
                }
                // The stored id comes from input.KhuVucId, and the view read below also uses it
                // instead of the argument.
                sqlInput.KhuVucId = input.KhuVucId;
                sqlInput.TenKhuVuc = input.TenKhuVuc;
                sqlInput.ModifyUser = input.ModifyUser;

                if (isNew)
                    dc.CRkhuvuc.InsertOnSubmit(ConnectionData.Schema, sqlInput);
                else
                    dc.CRkhuvuc.Update(ConnectionData.Schema, sqlInput);
                // The method returns this view row, not the CRKhuVuc entity.
                var resData = dc.VIewcrkhuvuc.GetObject(ConnectionData.Schema, " WHERE KhuVucId=@KhuVucId ",
                    new object[] { "@KhuVucId", sqlInput.KhuVucId });
                dc.SubmitChanges();
                return resData;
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
