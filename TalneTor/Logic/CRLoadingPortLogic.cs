/*
 * Keeps loading-port records with string ids: view_CRLoadingPort serves reads and the
 * CRLoadingPort table takes writes, and each database method uses its own dcDataContextM that is
 * closed in finally. Searches match LoadingPortName, and both the filtered list and the pages are
 * sorted by PortType rather than by name. Create takes no id from the caller; it reads the largest
 * id, cast to int, with a raw SQL query and stores that value plus one as a string.
 * CreateOrUpdateMasterOnly instead uses the id in the input. Delete sets Inactive, and only
 * GetList(keyword) leaves such rows out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor.Models;
using ElleDor;
using System.Linq.Expressions;
namespace TalneTor.Logic
{
    public partial class CRLoadingPortLogic : BaseLogic
    {
        /// <summary>
        /// Passes the connection data to BaseLogic for the connection string and schema used below.
        /// </summary>
        public CRLoadingPortLogic(BaseLogicConnectionData data) : base(data)
        {
        }



        /// <summary>
        /// get list view_CRLoadingPort
        /// </summary>
        /// <returns></returns>
        public async Task<List<view_CRLoadingPort>> GetList()
        {
            // A separate context per call, closed in finally even when the query throws.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Every row of the view is returned, with no filter on Inactive and no ordering.
                return dc.VIewcrloadingport.GetListObject(ConnectionData.Schema);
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
        /// get list view_CRLoadingPort
        /// </summary>
        /// <returns></returns>
        public async Task<List<view_CRLoadingPort>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The '&' and '|' markers let the keyword condition be appended freely; the region
                // below trims a trailing marker and turns the rest into AND and OR.
                string clause = "WHERE Inactive=0 &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The LIKE wraps the keyword in % on both sides, so any name containing it
                    // matches; the value travels only as the @keyword parameter.
                    clause = clause + " LoadingPortName like N'%' + @keyword + '%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                #region 
                // With a keyword the result is "WHERE Inactive=0 AND LoadingPortName like ...";
                // without one, TrimEnd('&') leaves just "WHERE Inactive=0".
                clause = clause.Trim();
                clause = clause.TrimEnd(new char[] { '|' });
                clause = clause.Replace("|", "OR");
                clause = clause.TrimEnd(new char[] { '&' });
                clause = clause.Replace("&", "AND");

                // Results are ordered by PortType, not by LoadingPortName, and rows that share a
                // PortType come back in no defined order.
                clause += " ORDER BY PortType asc";
                #endregion

                return dc.VIewcrloadingport.GetListObject(ConnectionData.Schema, clause, args);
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
        /// Get List  có phân trang view_CRLoadingPort
        /// </summary>
        /// <param name="page">Trang hiện tại</param>
        /// <returns></returns>
        public async Task<List<view_CRLoadingPort>> GetPage(string keyword, int? page)
        {
            try
            {

                // Each page holds ten rows; page 2 gives skip (2 - 1) * 10 = 10, so rows 11 to 20
                // are returned.
                int take = 10;//Số item trên 1 page
                int skip = 0; //vị trí bắt đầu của page
                if (page != null)
                {
                    //tính vị trí bắt đầu của page
                    skip = ((int)page - 1) * take;
                    // Negative offsets from a page of 0 or less are clamped to 0; a null page also
                    // starts at the first row.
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
        /// Get List  có phân trang view_CRLoadingPort
        /// </summary>
        /// <param name="page">Trang hiện tại</param>
        /// <returns></returns>
        public async Task<List<view_CRLoadingPort>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // This clause carries no Inactive condition, so pages include rows that Delete has
                // flagged.
                string clause = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    clause = clause + " WHERE LoadingPortName like N'%' + @keyword + '%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                clause = clause.Trim();
                clause = clause.TrimEnd(new char[] { '|' });
                clause = clause.Replace("|", "OR");
                // Paging follows PortType order, so rows with equal PortType can shift between
                // pages from one request to the next.
                clause += " ORDER BY PortType asc";

                return dc.VIewcrloadingport.GetListObjectLimit(ConnectionData.Schema, "*", "" + clause + "", Take, Skip, args);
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
        /// Get List  có phân trang view_CRLoadingPort

        /// </summary>
        /// <param name="page">Trang hiện tại</param>
        /// <returns></returns>
        public async Task<Tuple<List<view_CRLoadingPort>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total counts the rows of the view that match the keyword, the same filter
                // GetPage applies.
                List<view_CRLoadingPort> recordlist = string.IsNullOrEmpty(keyword)
                    ? dc.VIewcrloadingport.GetListObject(ConnectionData.Schema)
                    : dc.VIewcrloadingport.GetListObject(ConnectionData.Schema, " WHERE LoadingPortName like N'%' + @keyword + '%' ", new object[] { "@keyword", keyword });//lay ra tong so record
                // The total is the size of the full list of matching rows loaded into memory, not
                // a database count.
                int _totalRecord = recordlist.Count;
                // GetPage opens its own second context for the page, while this context stays open
                // until finally.
                List<view_CRLoadingPort> _list = await GetPage(keyword, Take, Skip);
                // Item1 is the page of rows, and Item2 is the total across all pages.
                return new Tuple<List<view_CRLoadingPort>, int>(_list, _totalRecord);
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
        /// get some record view_CRLoadingPort
        /// </summary>
        /// <returns></returns>
        public async Task<List<view_CRLoadingPort>> GetSameList(string LoadingPortId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Returns up to ten view rows whose LoadingPortId differs from the given string,
                // from offset 0, with no ordering or Inactive filter.
                return dc.VIewcrloadingport.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE LoadingPortId<>@LoadingPortId  ", take, 0,
                    new object[] { "@LoadingPortId", LoadingPortId });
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
        /// get detail view_CRLoadingPort
        /// </summary>
        /// <returns></returns>
        public async Task<view_CRLoadingPort> GetDetails(string LoadingPortId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Looks up one view row by its string id; rows flagged Inactive can still be
                // returned.
                return dc.VIewcrloadingport.GetObject(ConnectionData.Schema, " WHERE LoadingPortId=@LoadingPortId ",
                    new object[] { "@LoadingPortId", LoadingPortId });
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
        /// tạo mới 1 record view_CRLoadingPort
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<CRLoadingPort> Create(CRLoadingPortLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                #region object db insert
                CRLoadingPort sqlInput = new CRLoadingPort();
                // The id is generated here: the query reads the highest LoadingPortId as an int,
                // so ids compare numerically ("10" is above "9") rather than as text.
                var dtMaxCRLoadingPortId = dc.GetData("select max(cast(LoadingPortId as int)) LoadingPortId from CRLoadingPort");
                int iCRLoadingPortId;
                // An aggregate with no GROUP BY yields one row, so Rows[0] exists; on an empty
                // table the value is NULL, TryParse fails and leaves 0, so the first id is "1".
                // Example: a max of 41 gives "42".
                int.TryParse(dtMaxCRLoadingPortId.Rows[0]["LoadingPortId"].ToString(), out iCRLoadingPortId);
                sqlInput.LoadingPortId = (iCRLoadingPortId + 1).ToString();
                sqlInput.LoadingPortName = input.LoadingPortName;
                sqlInput.UnLoCode = input.UnLoCode;
                sqlInput.CreateUser = input.CreateUser;
                // CreateDate and ModifyDate share one timestamp from the data context.
                sqlInput.CreateDate = currentTime;
                sqlInput.ModifyUser = input.ModifyUser;
                sqlInput.ModifyDate = currentTime;
                // New ports start active; Delete only flips this flag.
                sqlInput.Inactive = false;
                sqlInput.PortType = input.PortType;
                dc.CRloadingport.InsertOnSubmit(ConnectionData.Schema, sqlInput);
                #endregion


                dc.SubmitChanges();
                // The submitted CRLoadingPort entity is returned with its generated id, not a view
                // row.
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
        /// Updates LoadingPortName, UnLoCode, ModifyUser and PortType on the row loaded by the id;
        /// the id itself is never reassigned, and false is returned with nothing written when no
        /// row has it.
        /// </summary>
        public async Task<bool> Update(string LoadingPortId, CRLoadingPortLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var sqlInput = dc.CRloadingport.GetObject(ConnectionData.Schema, LoadingPortId);
                if (sqlInput != null)
                {
                    sqlInput.LoadingPortName = input.LoadingPortName;
                    sqlInput.UnLoCode = input.UnLoCode;
                    sqlInput.ModifyUser = input.ModifyUser;
                    sqlInput.PortType = input.PortType;
                    dc.CRloadingport.Update(ConnectionData.Schema, sqlInput);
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
        /// delete one record view_CRLoadingPort
        /// </summary>
        /// <returns></returns>
        public async Task<bool> Delete(string LoadingPortId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                #region
                var sqlInput = dc.CRloadingport.GetObject(ConnectionData.Schema, LoadingPortId);
                #endregion
                if (sqlInput != null)
                {
                    // Soft delete: the row is kept with Inactive set to true, and GetList(keyword)
                    // then omits it; false means the id was not found.
                    sqlInput.Inactive = true;
                    dc.CRloadingport.Update(ConnectionData.Schema, sqlInput);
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
        /// get master table view_CRLoadingPort
        /// </summary>
        /// <returns></returns>
        public async Task<view_CRLoadingPort> CreateOrUpdateMasterOnly(string LoadingPortId, CRLoadingPortLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                bool isNew = false;
                // The argument id decides between inserting a new row and updating the found one.
                var sqlInput = dc.CRloadingport.GetObject(ConnectionData.Schema, LoadingPortId);


                if (sqlInput == null)
                {
                    isNew = true;
                    sqlInput = new CRLoadingPort();
                    // Creation stamps and CreateUser are written only on the insert path, so
                    // updates keep them.
                    sqlInput.CreateDate = currentTime;
                    sqlInput.ModifyDate = currentTime;
                    sqlInput.CreateUser = input.CreateUser;
                }
                // Unlike Create, the id here comes from input.LoadingPortId, so on the insert path
                // the caller supplies it and no max+1 number is generated.
                sqlInput.LoadingPortId = input.LoadingPortId;
                sqlInput.LoadingPortName = input.LoadingPortName;
                sqlInput.UnLoCode = input.UnLoCode;
                sqlInput.ModifyUser = input.ModifyUser;
                sqlInput.PortType = input.PortType;

                if (isNew)
                    dc.CRloadingport.InsertOnSubmit(ConnectionData.Schema, sqlInput);
                else
                    dc.CRloadingport.Update(ConnectionData.Schema, sqlInput);
                // The return value is this row read from the view, keyed by the id taken from the
                // input.
                var resData = dc.VIewcrloadingport.GetObject(ConnectionData.Schema, " WHERE LoadingPortId=@LoadingPortId ",
                    new object[] { "@LoadingPortId", sqlInput.LoadingPortId });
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
