/*
 * Provides the data operations for stock records: plain and filtered lists, paging with and
 * without a total count, single lookups, create, update, soft delete and an insert-or-update, plus
 * lookups of organizations, departments, per-user stock roles and transaction data. Apart from
 * GetPage(keyword, page), which only turns a page number into Take and Skip, each method creates
 * its own IDataContext from ConnectionData.ConnectionString, queries under ConnectionData.Schema
 * and closes the context in a finally block, so no connection is shared between calls. Lists and
 * lookups read view_ rows, while writes change IVStock items through dc.IVstock and take effect at
 * SubmitChanges. Filters are assembled as WHERE text with '&' and '|' markers that are trimmed and
 * then replaced by AND and OR.
 */
using System;
using System.Linq;
using MongoDB.Driver;
using ElleDor;
using System.Threading.Tasks;
using ElleDor.Models;
using System.Collections.Generic;
using TalneTor.Logic;
using RestSharp;
using System.Data.SqlClient;
using Syncfusion.XlsIO;

// Mã cho phần Logic của IVStock.cs 
namespace TalneTor.Logic

{
    public class IVStockLogic : BaseLogic
    {
        /// <summary>
        /// Connection string and schema come from the BaseLogicConnectionData handed to the base
        /// class and read back through ConnectionData.
        /// </summary>
        public IVStockLogic(BaseLogicConnectionData data) : base(data) { }
        /// <summary>
        /// Returns every row of the stock view with no condition, so inactive stocks are included,
        /// unlike the filtered overload below, which starts from Inactive=0.
        /// </summary>
        public async Task<List<view_IVStock>> GetList()
        {
            // The context belongs to this call only; the finally block closes it whether the query
            // returns or throws.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = dc.VIewivstock.GetListObject(ConnectionData.Schema);
                return list;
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
        /// Guid.Empty, the default for companyId and departmentId, means that column is not
        /// filtered; an empty or null keyword likewise adds no keyword condition.
        /// </summary>
        public async Task<List<view_IVStock>> GetList(string keyword, Guid companyId = default(Guid), Guid departmentId = default(Guid))
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var args = new List<object>();
                // Every clause except the department clause ends in an '&' marker, because only
                // the department clause is always last. With a company but no department the text
                // ends in "&", which the TrimEnd('&') further down removes.
                var condition = "WHERE Inactive=0 &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " (StockCode like @Keyword | StockName like @Keyword) & ";
                    // args is a flat list of name and value pairs; the value is wrapped in '%' so
                    // "ab" matches any code or name containing "ab", such as "xaby".
                    args.Add("@Keyword");
                    args.Add("%" + keyword + "%");
                }
                if (companyId != Guid.Empty)
                {
                    // The Guid is written into the SQL text as a quoted literal in its default
                    // hyphenated form rather than passed as a parameter.
                    condition += String.Format(" FK_OrganizationId = '{0}' & ", companyId);
                }
                if (departmentId != Guid.Empty)
                {
                    condition += String.Format(" FK_Department = '{0}' ",departmentId);
                }
                // Trim drops the trailing space so that the TrimEnd calls below see the marker as
                // the last character.
                condition=condition.Trim();
                // A trailing '|' has to be trimmed before the Replace below, or a dangling "OR"
                // would be left in the SQL.
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // '&' is trimmed only after '|' has been replaced, so the trailing AND marker is
                // removed whichever filters were added. With no filters, "WHERE Inactive=0 &"
                // becomes "WHERE Inactive=0". With only a keyword, the result is "WHERE Inactive=0
                // AND (StockCode like @Keyword OR StockName like @Keyword)".
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // The ORDER BY is appended only after all markers are replaced, so its text is
                // never touched by the trimming.
                condition += " ORDER BY BranchName ASC, ShortName ASC, DepartmentName ASC, StockCode ASC";
                return  dc.VIewivstock.GetListObject(ConnectionData.Schema, condition, args.ToArray());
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
        /// page is 1-based with 10 rows per page: page 3 gives Skip (3-1)*10 = 20, page 0 or below
        /// is clamped to Skip 0, and a null page also starts at the first row.
        /// </summary>
        public async Task<List<view_IVStock>> GetPage(string keyword, int? page)
        {
            try
            {
                int Take = 10;
                int Skip = 0;

                if (page.HasValue)
                {
                    Skip = (page.Value - 1) * Take;
                    Skip = Skip < 0 ? 0 : Skip;

                }

                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<view_IVStock>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var args = new List<object>();
                var condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE StockCode like @Keyword | StockName like @Keyword | ";
                    args.Add("@Keyword");
                    args.Add("%" + keyword + "%");
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY StockCode asc";


                // All columns are selected; Take and Skip are handed to GetListObjectLimit
                // together with the condition and the keyword parameter pair.
                var list = dc.VIewivstock.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, args.ToArray());
                return list;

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
        /// The count comes from this method's own context, while the GetPage call below opens and
        /// closes a second one. The count is the Count of the fully loaded filtered list, so every
        /// matching row is read to get it.
        /// </summary>
        public async Task<Tuple<List<view_IVStock>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // The total count is taken from the rows of the view that match the keyword, as
                // in GetPage.
                var list = string.IsNullOrEmpty(keyword) ? dc.VIewivstock.GetListObject(ConnectionData.Schema) : dc.VIewivstock.GetListObject(ConnectionData.Schema, " WHERE StockCode like @Keyword OR StockName like @Keyword ", "@Keyword", "%" + keyword + "%");
                var data = await GetPage(keyword, Take, Skip);
                // Item2 is that filtered total, not the number of rows in this page.
                return new Tuple<List<view_IVStock>, int>(data, list.Count);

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
        /// Returns up to 10 stock rows whose StockId differs from the given one, starting at offset
        /// 0; the condition has no ORDER BY and no Inactive filter.
        /// </summary>
        public async Task<List<view_IVStock>> GetSameList(Guid StockId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int Take = 10;
                var list = dc.VIewivstock.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE StockId<>@StockId  ", Take, 0, "@StockId", StockId);

                return list;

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
        public async Task<view_IVStock> GetDetails(Guid StockId)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.VIewivstock.GetObject(ConnectionData.Schema, " WHERE StockId=@StockId ", "@StockId", StockId);
                return (item);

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
        /// The new stock gets a fresh Guid, starts active, and takes both CreateDate and ModifyDate
        /// from the same dc.CurrentTime() value. FK_OrganizationId is not set here, whereas
        /// CreateOrUpdateMasterOnly sets it.
        /// </summary>
        public async Task<IVStock> Create(IVStockLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();


                var item = new IVStock();

                item.StockId = Guid.NewGuid();
                item.StockCode = input.StockCode;
                item.StockName = input.StockName;
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.FK_Department = input.FK_Department;

                item.AccountCode = input.AccountCode;
                item.Description = input.Description;

                // InsertOnSubmit only queues the row; nothing is written until SubmitChanges on
                // the next line, and the returned item carries the generated StockId.
                dc.IVstock.InsertOnSubmit(ConnectionData.Schema, item);

                dc.SubmitChanges();

                return (item);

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
        /// Returns false without writing when no stock has this id. CreateUser, CreateDate and
        /// Inactive keep their stored values, and ModifyDate here is DateTime.Now on the
        /// application machine rather than the dc.CurrentTime() value.
        /// </summary>
        public async Task<bool> Update(Guid StockId, IVStockLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.IVstock.GetObject(ConnectionData.Schema, StockId);
                if (item != null)
                {
                    item.StockCode = input.StockCode;
                    item.StockName = input.StockName;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = DateTime.Now;
                    item.FK_Department = input.FK_Department;

                    item.AccountCode = input.AccountCode;
                    item.Description = input.Description;

                    dc.IVstock.Update(ConnectionData.Schema, item);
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
        /// Deletion is soft: the row stays and only Inactive is set to true. The filtered GetList
        /// then leaves it out, while GetList(), GetPage and GetStocksByDepartment still return it.
        /// Returns false when the id is not found.
        /// </summary>
        public async Task<bool> Delete(Guid StockId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.IVstock.GetObject(ConnectionData.Schema, StockId);
                if (item != null)
                {
                    item.Inactive = true;

                    dc.IVstock.Update(ConnectionData.Schema, item);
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
        /// When no stock has the given id, a new one is built with a new Guid, so the StockId
        /// argument is not reused for the insert; for example, passing Guid.Empty creates a fresh
        /// stock. Only code, name, modifier, modify time and organization are set on either path,
        /// and the result is the view row looked up by the item's own StockId.
        /// </summary>
        public async Task<view_IVStock> CreateOrUpdateMasterOnly(Guid StockId, IVStockLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
                var item = dc.IVstock.GetObject(ConnectionData.Schema, StockId);
                if (item == null)
                {
                    insert = true;
                    item = new IVStock();
                    item.StockId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;

                }

                item.StockCode = input.StockCode;
                item.StockName = input.StockName;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.FK_OrganizationId = input.FK_OrganizationId;


                // The insert flag set above picks the queued insert for a new item and Update for
                // one that already exists.
                if (insert)
                    dc.IVstock.InsertOnSubmit(ConnectionData.Schema, item);
                else
                    dc.IVstock.Update(ConnectionData.Schema, item);

                var returnItem = dc.VIewivstock.GetObject(ConnectionData.Schema, " WHERE StockId=@StockId ", "@StockId", item.StockId);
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
        /// Returns the organization rows except those whose ShortCode is exactly '00' or '0000'.
        /// </summary>
        public async Task<List<HROrganization>> GetMasterFK_OrganizationIdList()
        {
            var ls = new List<HROrganization>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRorganization.GetListObject(ConnectionData.Schema, " where ShortCode <> '00' and ShortCode <> '0000' ");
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
        /// <summary>
        /// Returns every department row from the department view, with no filter.
        /// </summary>
        public async Task<List<view_HRDepartment>> GetMasterFK_DepartmentList()
        {
            var ls = new List<view_HRDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewhrdepartment.GetListObject(ConnectionData.Schema);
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
        /// <summary>
        /// Matches on FK_Department through a parameter and adds no Inactive condition, so
        /// soft-deleted stocks of the department are included.
        /// </summary>
        public async Task<List<view_IVStock>> GetStocksByDepartment(Guid deparmentId)
        {
            var ls = new List<view_IVStock>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewivstock.GetListObject(ConnectionData.Schema, "WHERE FK_Department = @FK_Department", "@FK_Department", deparmentId);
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
        /// <summary>
        /// The user id string is compared with FK_AccountId in the stock role view and passed as a
        /// parameter.
        /// </summary>
        public async Task<List<view_MenuRole_Stock>> GetStocksByUser(string userId)
        {
            var ls = new List<view_MenuRole_Stock>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewmenurolestock.GetListObject(ConnectionData.Schema, "WHERE FK_AccountId=@FK_AccountId", "@FK_AccountId", userId);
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

        public async Task<view_IVStockTransactionIn> CheckStockBegin(Guid stockId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.VIewivstocktransactionin.GetObject(ConnectionData.Schema, "WHERE FK_TransactionType='15' AND FK_Stock=@FK_Stock", "@FK_Stock", stockId);
                return item;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }            
        }

        /// <summary>
        /// Reads the transaction type row by its integer id and returns only its Code.
        /// </summary>
        public async Task<string> GetCodeStockTransactionType(int transactionTypeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var item = dc.IVstocktransactiontype.GetObject(ConnectionData.Schema, "WHERE TransactionTypeId=@TransactionTypeId", "@TransactionTypeId", transactionTypeId);
                return item.Code;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

    }
}
