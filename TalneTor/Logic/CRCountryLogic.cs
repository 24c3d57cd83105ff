/*
 * Reads and writes country records: queries go to the view_CRCountry view through
 * dc.VIewcrcountry, while inserts and updates go to the CRCountry table through dc.CRcountry. Each
 * method that touches the database builds its own dcDataContextM from
 * ConnectionData.ConnectionString, opens it, passes ConnectionData.Schema on every call and closes
 * it in a finally block, so no connection or state is shared between calls. Filters are SQL text
 * fragments, and their values travel separately as name/value pairs in an object array. Delete
 * only flags a row Inactive, and only GetList(keyword) leaves such rows out. Two further methods
 * load the full CRContinent and CRKhuVuc lists.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor.Models;
using ElleDor;
using System.Linq.Expressions;
namespace TalneTor.Logic
{
    public partial class CRCountryLogic : BaseLogic
    {
        /// <summary>
        /// Passes the connection data to BaseLogic; the methods below read
        /// ConnectionData.ConnectionString to build each context and ConnectionData.Schema for
        /// every query.
        /// </summary>
        public CRCountryLogic(BaseLogicConnectionData data) : base(data)
        {
        }



        /// <summary>
        /// get list view_CRCountry
        /// </summary>
        /// <returns></returns>
        public async Task<List<view_CRCountry>> GetList()
        {
            // A fresh data context is made per call, and the finally block closes it whether the
            // query returns or throws, so no connection outlives the method.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // No filter is passed, so every view row comes back in no set order, including
                // rows Delete has flagged Inactive.
                return dc.VIewcrcountry.GetListObject(ConnectionData.Schema);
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
        /// get list view_CRCountry
        /// </summary>
        /// <returns></returns>
        public async Task<List<view_CRCountry>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The '&' and '|' characters mark where AND and OR joins go, so conditions can be
                // appended without knowing which one ends up last; the region below turns these
                // markers into SQL keywords.
                string clause = "WHERE Inactive=0 &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    clause = clause + " CountryName like N'%' + @keyword + '%' | ";
                    // The keyword reaches SQL only as the value of @keyword, with the array
                    // listing the parameter name followed by its value; the clause text never
                    // holds user input.
                    args = new object[] { "@keyword", keyword };
                }
                #region 
                // Example with keyword "ab": Trim leaves "... + '%' |", TrimEnd('|') drops that
                // marker and Replace turns '&' into AND, giving "WHERE Inactive=0 AND CountryName
                // like ..."; with no keyword, TrimEnd('&') removes the lone marker and leaves
                // "WHERE Inactive=0". Trim has to run first, because a trailing space would stop
                // TrimEnd from reaching the marker.
                clause = clause.Trim();
                clause = clause.TrimEnd(new char[] { '|' });
                clause = clause.Replace("|", "OR");
                clause = clause.TrimEnd(new char[] { '&' });
                clause = clause.Replace("&", "AND");

                clause += " ORDER BY CountryName asc";
                #endregion

                return dc.VIewcrcountry.GetListObject(ConnectionData.Schema, clause, args);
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
        /// Get List  có phân trang view_CRCountry
        /// </summary>
        /// <param name="page">Trang hiện tại</param>
        /// <returns></returns>
        public async Task<List<view_CRCountry>> GetPage(string keyword, int? page)
        {
            try
            {

                // Each page holds ten rows; page 3 gives skip = (3 - 1) * 10 = 20, so rows 21 to
                // 30 of the ordered result are returned.
                int take = 10;//Số item trên 1 page
                int skip = 0; //vị trí bắt đầu của page
                if (page != null)
                {
                    //tính vị trí bắt đầu của page
                    skip = ((int)page - 1) * take;
                    // Page 0 or a negative page yields a negative skip, so skip is clamped to 0
                    // and acts like page 1; a null page also starts at the first row.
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
        /// Get List  có phân trang view_CRCountry
        /// </summary>
        /// <param name="page">Trang hiện tại</param>
        /// <returns></returns>
        public async Task<List<view_CRCountry>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Unlike GetList(keyword), no Inactive condition is added here, so flagged rows
                // appear in pages; with an empty keyword the clause is just the ORDER BY.
                string clause = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    clause = clause + " WHERE CountryName like N'%' + @keyword + '%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                // With a keyword the text ends in "'%' | "; Trim and then TrimEnd('|') remove that
                // marker so no dangling OR reaches SQL.
                clause = clause.Trim();
                clause = clause.TrimEnd(new char[] { '|' });
                clause = clause.Replace("|", "OR");
                // The ORDER BY gives Take and Skip a defined row order to slice, so consecutive
                // pages follow CountryName order.
                clause += " ORDER BY CountryName asc";

                return dc.VIewcrcountry.GetListObjectLimit(ConnectionData.Schema, "*", "" + clause + "", Take, Skip, args);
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
        /// Get List  có phân trang view_CRCountry

        /// </summary>
        /// <param name="page">Trang hiện tại</param>
        /// <returns></returns>
        public async Task<Tuple<List<view_CRCountry>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total counts the rows of the view that match the keyword, the same rows that
                // GetPage pages through.
                List<view_CRCountry> recordlist = string.IsNullOrEmpty(keyword) ? dc.VIewcrcountry.GetListObject(ConnectionData.Schema) : dc.VIewcrcountry.GetListObject(ConnectionData.Schema, " WHERE CountryName like N'%' + @keyword + '%' ", new object[] { "@keyword", keyword });//lay ra tong so record
                // The total comes from loading every matching row and counting the list in memory,
                // so its cost grows with the whole match set rather than with Take.
                int _totalRecord = recordlist.Count;
                // GetPage builds and closes its own second data context, while this one stays open
                // until the finally block.
                List<view_CRCountry> _list = await GetPage(keyword, Take, Skip);
                // Item1 holds the requested page and Item2 the total across all pages.
                return new Tuple<List<view_CRCountry>, int>(_list, _totalRecord);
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
        /// get some record view_CRCountry
        /// </summary>
        /// <returns></returns>
        public async Task<List<view_CRCountry>> GetSameList(int CountryId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns at most ten view rows whose CountryId differs from the given one,
                // starting at offset 0; no ORDER BY and no Inactive filter are applied, so which
                // ten rows come back is not fixed.
                int take = 10;
                return dc.VIewcrcountry.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE CountryId<>@CountryId  ", take, 0,
                    new object[] { "@CountryId", CountryId });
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
        /// get detail view_CRCountry
        /// </summary>
        /// <returns></returns>
        public async Task<view_CRCountry> GetDetails(int CountryId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Reads the view rather than the CRCountry table, so the result has the view's
                // columns and can be a row flagged Inactive.
                return dc.VIewcrcountry.GetObject(ConnectionData.Schema, " WHERE CountryId=@CountryId ",
                    new object[] { "@CountryId", CountryId });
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
        /// tạo mới 1 record view_CRCountry
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<CRCountry> Create(CRCountryLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One timestamp from the data context fills both CreateDate and ModifyDate, so a
                // new row starts with equal create and modify times.
                DateTime currentTime = dc.CurrentTime();
                #region object db insert
                CRCountry sqlInput = new CRCountry();
                // CountryId is copied from the input rather than generated, so the caller supplies
                // the new row's id.
                sqlInput.CountryId = input.CountryId;
                sqlInput.CountryName = input.CountryName;
                sqlInput.CountryCode = input.CountryCode;
                sqlInput.CreateUser = input.CreateUser;
                sqlInput.CreateDate = currentTime;
                sqlInput.ModifyUser = input.ModifyUser;
                sqlInput.ModifyDate = currentTime;
                // New rows start active; Delete later sets this flag instead of removing the row.
                sqlInput.Inactive = false;
                sqlInput.TextColor = input.TextColor;
                sqlInput.BackColor = input.BackColor;
                sqlInput.FK_ContinentId = input.FK_ContinentId;
                sqlInput.MauticCountryName = input.MauticCountryName;
                sqlInput.FK_CRKhuVuc = input.FK_CRKhuVuc;
                dc.CRcountry.InsertOnSubmit(ConnectionData.Schema, sqlInput);
                #endregion


                // Changes are submitted before returning, while the context is still open; the
                // caller gets the CRCountry entity built above, not a view row.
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
        /// Copies the editable fields onto the row loaded by CountryId and submits it; CreateUser,
        /// CreateDate and Inactive keep their stored values, and false is returned with nothing
        /// written when no row has that id.
        /// </summary>
        public async Task<bool> Update(int CountryId, CRCountryLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var sqlInput = dc.CRcountry.GetObject(ConnectionData.Schema, CountryId);
                if (sqlInput != null)
                {
                    sqlInput.CountryId = input.CountryId;
                    sqlInput.CountryName = input.CountryName;
                    sqlInput.CountryCode = input.CountryCode;
                    sqlInput.ModifyUser = input.ModifyUser;
                    sqlInput.TextColor = input.TextColor;
                    sqlInput.BackColor = input.BackColor;
                    sqlInput.FK_ContinentId = input.FK_ContinentId;
                    sqlInput.MauticCountryName = input.MauticCountryName;
                    sqlInput.FK_CRKhuVuc = input.FK_CRKhuVuc;
                    dc.CRcountry.Update(ConnectionData.Schema, sqlInput);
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
        /// delete one record view_CRCountry
        /// </summary>
        /// <returns></returns>
        public async Task<bool> Delete(int CountryId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                #region
                var sqlInput = dc.CRcountry.GetObject(ConnectionData.Schema, CountryId);
                #endregion
                if (sqlInput != null)
                {
                    // Soft delete: the row stays and only Inactive becomes true, which
                    // GetList(keyword) then filters out; false means no row had this id.
                    sqlInput.Inactive = true;
                    dc.CRcountry.Update(ConnectionData.Schema, sqlInput);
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
        /// get master table view_CRCountry
        /// </summary>
        /// <returns></returns>
        public async Task<view_CRCountry> CreateOrUpdateMasterOnly(int CountryId, CRCountryLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                bool isNew = false;
                // Upsert keyed on the CountryId argument: a missing row is built and inserted, and
                // an existing one is updated in place.
                var sqlInput = dc.CRcountry.GetObject(ConnectionData.Schema, CountryId);


                if (sqlInput == null)
                {
                    isNew = true;
                    sqlInput = new CRCountry();
                    // Creation stamps and CreateUser are set only on the new-row path, so an
                    // update keeps the original creator and creation time.
                    sqlInput.CreateDate = currentTime;
                    sqlInput.ModifyDate = currentTime;
                    sqlInput.CreateUser = input.CreateUser;
                }
                // The stored id comes from input.CountryId rather than the argument, and the view
                // lookup below also keys on it.
                sqlInput.CountryId = input.CountryId;
                sqlInput.CountryName = input.CountryName;
                sqlInput.CountryCode = input.CountryCode;
                sqlInput.ModifyUser = input.ModifyUser;
                sqlInput.TextColor = input.TextColor;
                sqlInput.BackColor = input.BackColor;
                sqlInput.FK_ContinentId = input.FK_ContinentId;
                sqlInput.MauticCountryName = input.MauticCountryName;
                sqlInput.FK_CRKhuVuc = input.FK_CRKhuVuc;

                if (isNew)
                    dc.CRcountry.InsertOnSubmit(ConnectionData.Schema, sqlInput);
                else
                    dc.CRcountry.Update(ConnectionData.Schema, sqlInput);
                // The method returns this row read from the view, not the CRCountry entity it just
                // filled.
                var resData = dc.VIewcrcountry.GetObject(ConnectionData.Schema, " WHERE CountryId=@CountryId ",
                    new object[] { "@CountryId", sqlInput.CountryId });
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
        /// <summary>
        /// Loads every CRContinent row with no filter or order; the empty list set below is
        /// replaced by the query result, and any error is rethrown after the finally block closes
        /// the context.
        /// </summary>
        public async Task<List<CRContinent>> GetMasterFK_ContinentIdList()
        {
            List<CRContinent> list = new List<CRContinent>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.CRcontinent.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return list;
        }
        /// <summary>
        /// Works like the continent list but reads CRKhuVuc rows through dc.CRkhuvuc, with the same
        /// open, query and close sequence.
        /// </summary>
        public async Task<List<CRKhuVuc>> GetMasterFK_CRKhuVucList()
        {
            List<CRKhuVuc> list = new List<CRKhuVuc>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.CRkhuvuc.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return list;
        }
    }
}
