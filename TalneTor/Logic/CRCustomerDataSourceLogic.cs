/*
 * Reads and writes customer data source records through a data context built from the inherited
 * ConnectionData. Reads go through the view accessor VIewcrcustomerdatasource and writes go
 * through the CRcustomerdatasource table accessor, and every call passes ConnectionData.Schema.
 * Each public method creates its own context, opens it and closes it in a finally block, so calls
 * share nothing but ConnectionData. Keyword filters are built as SQL text, and their values are
 * passed as alternating parameter name and value entries. Delete only flags a row Inactive instead
 * of removing it. GetTuplePage and the page-number GetPage both end in the Take/Skip GetPage
 * overload, which opens a second context of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    public class CRCustomerDataSourceLogic:BaseLogic
    {
        /// <summary>
        /// Passes the connection data to BaseLogic; the methods below read the connection string
        /// and schema from the inherited ConnectionData.
        /// </summary>
        public CRCustomerDataSourceLogic(BaseLogicConnectionData data) : base(data)
        {

        }

        #region "View"
        /// <summary>
        /// GetList()
        /// </summary>
        /// <returns></returns>
        public async Task<List<view_CRCustomerDataSource>> GetList()
        {
            // Every method follows this pattern: a fresh context per call, opened in try and
            // closed in finally, whether the query succeeds or throws.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // No WHERE clause is passed here, so unlike the keyword overload this does not
                // filter on Inactive or master source.
                return dc.VIewcrcustomerdatasource.GetListObject(ConnectionData.Schema);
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


        #region "GetList by key condition"

        /// <summary>
        /// GetList all
        /// </summary>
        /// <returns></returns>
        public async Task<List<view_CRCustomerDataSource>> GetList(string keyword,int MasterSource)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var parameters = new List<object>();
                // The trailing '&' and the '|' added below stand in for AND and OR, so the cleanup
                // steps can strip whichever one is left dangling at the end. MasterSource is an
                // int and is written straight into the SQL text rather than passed as a parameter.
                var condition = "WHERE Inactive=0 AND FK_MasterSource=" + MasterSource + " &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " MasterSourceName like @keyword | ";
                    // Parameters are stored as a name followed by its value; the % on both sides
                    // makes LIKE match the keyword anywhere in MasterSourceName.
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }

                // Trace with MasterSource 5 and keyword "abc". The text "WHERE Inactive=0 AND
                // FK_MasterSource=5 & MasterSourceName like @keyword | " loses its final bar at
                // TrimEnd('|'), and no bar is left to become OR.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                // With no keyword the string still ends in '&', which is cut here to leave "WHERE
                // Inactive=0 AND FK_MasterSource=5". With a keyword the '&' sits mid-string,
                // survives this TrimEnd and becomes AND on the next line.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition = condition + " ORDER BY SortIndex asc";

                return dc.VIewcrcustomerdatasource.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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

        #region "view Page"

        /// <summary>
        /// View Page 
        /// </summary>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public async Task<List<view_CRCustomerDataSource>> GetPage(string keyword, int? page)
        {
            try
            {
                //-- Pagination information
                int take = 10;
                int skip = 0;


                // Pages are 1-based with 10 rows each, so page 3 gives skip 20. A null page keeps
                // skip at 0, and page 0 or any negative page gives a negative skip that is clamped
                // to 0, which returns the first page.
                if (page.HasValue)
                {
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;

                }
                // Delegates to the Take/Skip overload, which opens and closes its own context.
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// View Page 
        /// </summary>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public async Task<List<view_CRCustomerDataSource>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var parameters = new List<object>();
                // Starts empty, so with no keyword the query has no WHERE at all and applies no
                // Inactive or master source condition, unlike GetList(keyword, MasterSource).
                var condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE MasterSourceName like @keyword | ";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }

                // Only one clause can ever be appended, so the bar handling just strips its
                // trailing '|'. Keyword "abc" yields "WHERE MasterSourceName like @keyword ORDER
                // BY SortIndex asc"; no keyword yields " ORDER BY SortIndex asc".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition + " ORDER BY SortIndex asc";

                // Passes "*" as the column list, with Take and Skip limiting which rows come back.
                return dc.VIewcrcustomerdatasource.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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
        /// Get the full list and Page
        /// </summary>
        /// <param name="keyword"> keyword </param>
        /// <param name="Take">Take</param>
        /// <param name="Skip">Skip</param>
        /// <returns></returns>
        public async Task<Tuple<List<view_CRCustomerDataSource>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // Returns one page of rows together with a count. The count comes from the view list
            // filtered by the same keyword, which is read on this method's own context.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // This list uses the same keyword condition as GetPage but no Take or Skip, so
                // list.Count counts every match. With 25 matches and Take 10, a caller can derive
                // three pages while data holds just one of them.
                List<view_CRCustomerDataSource> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewcrcustomerdatasource.GetListObject(ConnectionData.Schema)
                    : dc.VIewcrcustomerdatasource.GetListObject(ConnectionData.Schema, " WHERE MasterSourceName like @keyword ", "@keyword", "%" + keyword + "%");


                // dc is still open during this call, so two contexts are open at once until
                // GetPage returns and closes its own.
                List<view_CRCustomerDataSource> data = await GetPage(keyword, Take, Skip);
                var ret = new Tuple<List<view_CRCustomerDataSource>, int>(data, list.Count);


                return ret;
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

        #region "GetList by Source"


        /// <summary>
        /// GetList() Same source except
        /// </summary>
        /// <param name="DataSourceId"></param>
        /// <returns></returns>
        public async Task<List<view_CRCustomerDataSource>> GetSameList(Guid DataSourceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Requests 10 rows from offset 0 whose DataSourceId differs from the given one; no
                // ORDER BY is passed, so which rows come back is left to the query.
                var take = 10;
                return dc.VIewcrcustomerdatasource.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE DataSourceId<>@DataSourceId  "
                   , take, 0, "@DataSourceId", DataSourceId);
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




        #region "GetDetails"
        /// <summary>
        /// Get details by Id
        /// </summary>
        /// <param name="DataSourceId"></param>
        /// <returns></returns>
        public async Task<view_CRCustomerDataSource> GetDetails(Guid DataSourceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Looks up the one view row whose DataSourceId matches, with the id passed as the
                // @DataSourceId parameter.
                return dc.VIewcrcustomerdatasource.GetObject(ConnectionData.Schema, " WHERE DataSourceId=@DataSourceId ", "@DataSourceId", DataSourceId);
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


        #region "Create"

        public async Task<CRCustomerDataSource> Create(CRCustomerDataSourceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The time is taken from the data context once, so CreateDate and ModifyDate get
                // the same value.
                var currentTime = dc.CurrentTime();

                CRCustomerDataSource item = new CRCustomerDataSource();
                // The key is generated here and never taken from input.
                item.DataSourceId = System.Guid.NewGuid();

                item.DataSourceName = input.DataSourceName;
                item.Link = input.Link;

                item.FK_GroupSourceID = input.FK_GroupSourceID;
                item.ShortCode = input.ShortCode;
                item.FK_ContryId = input.FK_ContryId;
                item.StartDate = input.StartDate;
                item.EndDate = input.EndDate;
                // New rows start active; Delete later sets this flag instead of removing the row.
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.SortIndex = input.SortIndex;
                item.Note = input.Note;


                dc.CRcustomerdatasource.InsertOnSubmit(ConnectionData.Schema, item);


                // Nothing is written until SubmitChanges, and the returned entity carries the
                // generated DataSourceId.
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
        #endregion



        #region "Update"

        /// <summary>
        ///  Update by Id
        /// </summary>
        /// <param name="DataSourceId"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<bool> Update(Guid DataSourceId, CRCustomerDataSourceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                // Loads the table entity rather than the view row; when no row has this key,
                // nothing is written and the method returns false.
                CRCustomerDataSource item = dc.CRcustomerdatasource.GetObject(ConnectionData.Schema, DataSourceId);
                if (item != null)
                {

                    #region gan bien
                    // Overwrites every editable field from input as given, null values included.
                    // Inactive, CreateUser and CreateDate keep their stored values.
                    item.DataSourceName = input.DataSourceName;
                    item.Link = input.Link;
                    item.FK_GroupSourceID = input.FK_GroupSourceID;
                    item.ShortCode = input.ShortCode;
                    item.FK_ContryId = input.FK_ContryId;
                    item.StartDate = input.StartDate;
                    item.EndDate = input.EndDate;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.SortIndex = input.SortIndex;
                    item.Note = input.Note;
                    #endregion

                    dc.CRcustomerdatasource.Update(ConnectionData.Schema, item);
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
        #endregion
        #region "Delete"

        /// <summary>
        /// Delete by Id
        /// </summary>
        /// <param name="DataSourceId"></param>
        /// <returns></returns>
        public async Task<bool> Delete(Guid DataSourceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                CRCustomerDataSource item = dc.CRcustomerdatasource.GetObject(ConnectionData.Schema, DataSourceId);
                if (item != null)
                {
                    // Soft delete: the row stays and only Inactive changes. GetList(keyword,
                    // MasterSource) stops returning it, while GetPage, GetSameList and GetDetails
                    // pass no Inactive condition.
                    item.Inactive = true;
                    dc.CRcustomerdatasource.Update(ConnectionData.Schema, item);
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


        #endregion


        #region "Create or Update"
        /// <summary>
        /// Create or Update
        /// </summary>
        /// <param name="DataSourceId"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<view_CRCustomerDataSource> CreateOrUpdateMasterOnly(Guid DataSourceId, CRCustomerDataSourceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();


                bool insert = false;
                CRCustomerDataSource item = dc.CRcustomerdatasource.GetObject(ConnectionData.Schema, DataSourceId);
                // When no row has this DataSourceId, a new entity is built with a freshly
                // generated Id instead of the DataSourceId passed in, and only this path sets the
                // create fields.
                if (item == null)
                {
                    insert = true;
                    item = new CRCustomerDataSource();
                    item.DataSourceId = System.Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;

                }

                #region gan bien
                // Both paths share this field copy; unlike Create and Update, Note is not copied
                // here.
                item.DataSourceName = input.DataSourceName;
                item.Link = input.Link;
                item.FK_GroupSourceID = input.FK_GroupSourceID;
                item.ShortCode = input.ShortCode;
                item.FK_ContryId = input.FK_ContryId;
                item.StartDate = input.StartDate;
                item.EndDate = input.EndDate;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.SortIndex = input.SortIndex;
                #endregion

                if (insert)
                {
                    dc.CRcustomerdatasource.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.CRcustomerdatasource.Update(ConnectionData.Schema, item);
                }


                // Reads the view row by item.DataSourceId, which is the generated Id on insert,
                // before SubmitChanges commits the queued insert or update.
                ElleDor.view_CRCustomerDataSource returnItem = dc.VIewcrcustomerdatasource.GetObject(ConnectionData.Schema
                   , " WHERE DataSourceId=@DataSourceId ", "@DataSourceId", item.DataSourceId);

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


        #region "Getlist me club"


        public async Task<List<CRCustomerGroupSource>> GetGroupSourceListByMaster(int MasterId)
        {
            List<CRCustomerGroupSource> ls = new List<CRCustomerGroupSource>();

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // Reads CRCustomerGroupSource table rows rather than a view, for one master source
                // ordered by SortIndex. MasterId is passed as a parameter, and no Inactive
                // condition is applied.
                ls = dc.CRcustomergroupsource.GetListObject(ConnectionData.Schema, "WHERE FK_MasterSource=@FK_MasterSource ORDER BY SortIndex", "@FK_MasterSource", MasterId);

            }
            catch (Exception )
            {
                // Rethrows the caught exception as it is; the finally block still closes the
                // context.
                throw;
            }
            finally
            {
                dc.Close();
            }

            return ls;
        }


       


        public async Task<List<CRCountry>> GetMasterFK_ContryIdList()
        {
            List<CRCountry> ls = new List<CRCountry>();

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();



                // Returns every country row, with no filter or ordering.
                ls = dc.CRcountry.GetListObject(ConnectionData.Schema);

            }
            catch (Exception )
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

            return ls;
        }

        #endregion




    }
}
