/*
 * Reads and writes HR contract type records: queries go through the view_HRContractType view via
 * dc.VIewhrcontracttype, while inserts and updates go through the HRContractType table via
 * dc.HRcontracttype, always under ConnectionData.Schema. Each method that queries directly creates
 * a dcDataContextM from ConnectionData.ConnectionString, opens it and closes it in finally, so no
 * context is kept between calls. Keyword searches build a SQL condition from text holding '&' and
 * '|' markers, which are trimmed off the end and then turned into AND and OR. The keyword itself
 * is never put into that text; it travels as the @keyword parameter. Delete only sets Inactive,
 * and GetList(keyword) is the only reader here that filters on it.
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
    public class HRContractTypeLogic : BaseLogic
    {
        public HRContractTypeLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        /// <summary>
        /// Returns every row of the view with no condition. Rows hidden by Delete are therefore
        /// included, and the order is whatever the data layer yields.
        /// </summary>
        public async Task<List<view_HRContractType>> GetList()
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var info = dc.VIewhrcontracttype.GetListObject(ConnectionData.Schema);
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
        public async Task<List<view_HRContractType>> GetList(string keyword)
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                object[] args = new object[0];
                // The trailing '&' marks where the keyword clause joins. With keyword "abc" the
                // text ends "... N'%' | ", and the steps below give "WHERE Inactive=0 AND
                // ContractTypeName like N'%' + @keyword + N'%' ". With no keyword, the '&' is
                // trimmed away and "WHERE Inactive=0 " is left.
                string condition = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition = condition + " ContractTypeName like N'%' + @keyword + N'%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                // Trim must run first so that the trailing '|' and then the '&' are the last
                // characters and TrimEnd can remove them. Without it the final space would keep
                // them, and they would become a dangling OR or AND.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // Appended only after the markers are resolved, so the ORDER BY clause is never
                // touched by the trims.
                condition += " ORDER BY CreateDate asc";

                var info = dc.VIewhrcontracttype.GetListObject(ConnectionData.Schema, condition, args);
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
        /// Turns a 1-based page number into a skip count with a fixed page size of 10. Page 3 gives
        /// skip (3-1)*10 = 20. A null, 0 or negative page falls back to skip 0, which is the first
        /// page.
        /// </summary>
        public async Task<List<view_HRContractType>> GetPage(string keyword, int? page)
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
        /// Unlike GetList(keyword), this applies no Inactive filter. With an empty keyword the
        /// condition is only " ORDER BY CreateDate asc", so all rows are paged. The data layer
        /// applies Take and Skip.
        /// </summary>
        public async Task<List<view_HRContractType>> GetPage(string keyword, int Take, int Skip)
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
                    condition = condition + " WHERE ContractTypeName like N'%' + @keyword + N'%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition += " ORDER BY CreateDate asc";

                var info = dc.VIewhrcontracttype.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, args);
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
        /// The count uses the keyword filter of GetPage with no Inactive filter, so it is the
        /// number of rows that match the keyword. The page itself is read through
        /// GetPage, which opens its own separate context.
        /// </summary>
        public async Task<Tuple<List<view_HRContractType>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Every matching row is loaded here, but only its Count is used, as the total that
                // is returned beside the page.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrcontracttype.GetListObject(ConnectionData.Schema)
                    : dc.VIewhrcontracttype.GetListObject(ConnectionData.Schema, "WHERE ContractTypeName like N'%' + @keyword + N'%'", "@keyword", keyword);
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRContractType>, int>(data, list.Count);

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
        /// Returns at most 10 view rows whose id differs from the given one. There is no Inactive
        /// filter and no ORDER BY, so which rows come back depends on the data layer.
        /// </summary>
        public async Task<List<view_HRContractType>> GetSameList(Guid ContractTypeId)
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                //Tạm để 10
                int take = 10;
                return dc.VIewhrcontracttype.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE ContractTypeId<>@ContractTypeId  ", take, 0, "@ContractTypeId", ContractTypeId);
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
        /// Looks up a single view row by id with no Inactive filter, so a type that Delete has
        /// hidden is still returned.
        /// </summary>
        public async Task<view_HRContractType> GetDetails(Guid ContractTypeId)
        {

            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewhrcontracttype.GetObject(ConnectionData.Schema, " WHERE ContractTypeId=@ContractTypeId ", "@ContractTypeId", ContractTypeId);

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
        /// Inserts a new row under a fresh Guid with Inactive false. It returns the table entity,
        /// not the view row.
        /// </summary>
        public async Task<HRContractType> Create(HRContractTypeLogicInputDto input)
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // CreateDate is taken from the data context's clock rather than from the caller or
                // the local machine.
                DateTime currentTime = dc.CurrentTime();

                HRContractType item = new HRContractType();
                item.ContractTypeId = Guid.NewGuid();
                item.ContractTypeName = input.ContractTypeName;
                item.ContractTypeFullName = input.ContractTypeFullName;
                item.Month = input.Month;
                item.FilePath = input.FilePath;
                item.FileNameWithExt = input.FileNameWithExt;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.Inactive = false;

                dc.HRcontracttype.InsertOnSubmit(ConnectionData.Schema,item);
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
        /// Overwrites the name, full name, month, file fields and CreateUser from the input.
        /// CreateDate and Inactive are left as they are, so a hidden row stays hidden after an
        /// update. The method returns false when no row has that id.
        /// </summary>
        public async Task<bool> Update(Guid ContractTypeId, HRContractTypeLogicInputDto input)
        {

            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();


                HRContractType item = dc.HRcontracttype.GetObject(ConnectionData.Schema, ContractTypeId);
                if (item != null)
                {
                    item.ContractTypeName = input.ContractTypeName;
                    item.ContractTypeFullName = input.ContractTypeFullName;
                    item.Month = input.Month;
                    item.FilePath = input.FilePath;
                    item.FileNameWithExt = input.FileNameWithExt;
                    item.CreateUser = input.CreateUser;
                    dc.HRcontracttype.Update(ConnectionData.Schema, item);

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
        /// Same flow as Update, but only the name, full name and month are changed. The file fields
        /// and CreateUser keep their stored values.
        /// </summary>
        public async Task<bool> UpdateNameOnly(Guid ContractTypeId, HRContractTypeLogicInputDto input)
        {

            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();


                HRContractType item = dc.HRcontracttype.GetObject(ConnectionData.Schema, ContractTypeId);
                if (item != null)
                {
                    item.ContractTypeName = input.ContractTypeName;
                    item.ContractTypeFullName = input.ContractTypeFullName;
                    item.Month = input.Month;
                    
                    dc.HRcontracttype.Update(ConnectionData.Schema, item);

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
        /// A soft delete: the row stays in the table with Inactive set to true. Calling it again on
        /// the same id still returns true; it returns false only when no row has that id.
        /// </summary>
        public async Task<bool> Delete(Guid ContractTypeId)
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                HRContractType item = dc.HRcontracttype.GetObject(ConnectionData.Schema, ContractTypeId);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.HRcontracttype.Update(ConnectionData.Schema, item);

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
        /// Updates the row with this id if one exists; otherwise it inserts a new one. Only the
        /// name, file fields and CreateUser are copied from the input in either case.
        /// </summary>
        public async Task<view_HRContractType> CreateOrUpdateMasterOnly(Guid ContractTypeId, HRContractTypeLogicInputDto input)
        {
            IDataContext dc;
            dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                DateTime currentTime = dc.CurrentTime();

                bool insert = false;
                HRContractType item = dc.HRcontracttype.GetObject(ConnectionData.Schema, ContractTypeId);

                if (item == null)
                {
                    insert = true;
                    item = new HRContractType();
                    // A new Guid is generated, so the id passed in is not used for the inserted
                    // row.
                    item.ContractTypeId = Guid.NewGuid();

                    item.CreateDate = currentTime;
                }
                item.ContractTypeName = input.ContractTypeName;
                item.FilePath = input.FilePath;
                item.FileNameWithExt = input.FileNameWithExt;
                item.CreateUser = input.CreateUser;

                if (insert)
                {
                    dc.HRcontracttype.InsertOnSubmit(ConnectionData.Schema,item);
                }
                else
                {
                    dc.HRcontracttype.Update(ConnectionData.Schema,item);
                }
                // The view row is read by item.ContractTypeId before SubmitChanges runs, and that
                // read result is what the method returns.
                view_HRContractType returnItem = dc.VIewhrcontracttype.GetObject(ConnectionData.Schema, " WHERE ContractTypeId=@ContractTypeId ", "@ContractTypeId", item.ContractTypeId);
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
