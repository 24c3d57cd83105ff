/*
 * Reads and writes product categories, plus the category rows linked to a customer, using a new
 * data context per call that is opened and then closed in finally. Searches build WHERE fragments
 * in which '|' and '&' stand between clauses and are replaced with OR and AND; the keyword itself
 * travels as a parameter. Deletion is soft: Delete sets Inactive to true and keeps the row. Only
 * GetList(string) filters on Inactive=0; GetList(), GetPage, GetTuplePage, GetSameList and
 * GetDetails add no Inactive condition. Writes are queued on the context and completed by
 * SubmitChanges.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;



namespace TalneTor.Logic
{
    public class CRProductCategoryLogic : BaseLogic
    {
        public CRProductCategoryLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        public async Task<List<CRProductCategoryCustomer>> GetListCategoryByCustomer(Guid customerID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Reads the customer-category link rows for one customer, with the id passed as a
                // parameter.
                return dc.CRproductcategorycustomer.GetListObject(ConnectionData.Schema, "WHERE FK_CustomerId=@FK_CustomerId", "@FK_CustomerId", customerID);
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
        // Get All
        public async Task<List<view_CRProductCategory>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns every view row with no condition, including rows marked Inactive.
                return dc.VIewcrproductcategory.GetListObject(ConnectionData.Schema);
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
        // Search By CategoryName
        public async Task<List<view_CRProductCategory>> GetList(string keyword)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The trailing '&' becomes AND when a keyword clause follows. With no keyword,
                // Trim and TrimEnd('&') reduce this to "WHERE Inactive=0" before ORDER BY is
                // appended, so inactive categories are never returned here.
                string condition = "WHERE Inactive=0 &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {

                    // Code and name matches are joined by OR after the replacement. With a keyword
                    // the result reads "WHERE Inactive=0 AND (CategoryCode like ... OR
                    // CatergoryName like ...)". The parentheses make the Inactive
                    // check apply to both matches.
                    condition += " (CategoryCode like N'%' + @Keyword + '%' | CatergoryName like N'%' + @Keyword + '%') ";
                    args = new object[] { "@Keyword", keyword };

                }
                // With a keyword, the text already ends in ")" after Trim, so both TrimEnd calls
                // change nothing, and only the Replace calls turn '|' into OR and '&' into AND.
                condition = condition.Trim();

                condition = condition.TrimEnd('|');

                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd('&');

                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CategoryId asc";
                return dc.VIewcrproductcategory.GetListObject(ConnectionData.Schema, condition, args);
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
        // Get Page
        public async Task<List<view_CRProductCategory>> GetPage(string keyword, int? page)
        {
            try
            {
                // Pages are 1-based with 10 rows each: page 2 gives skip 10, page 0 or below is
                // clamped to skip 0, and a null page gives the first page.
                int take = 10;
                int skip = 0;
                if (page != null)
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

        public async Task<List<view_CRProductCategory>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {

                    // Matches the keyword against code or name, and the final '|' is trimmed away.
                    // With no keyword the condition is empty, so every row, active or not, can be
                    // paged.
                    condition += " WHERE CategoryCode like N'%' + @Keyword + '%' | CatergoryName like N'%' + @Keyword + '%' | ";
                    args = new object[] { "@Keyword", keyword };

                }

                condition = condition.Trim();

                condition = condition.TrimEnd('|');

                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CategoryId asc";

                // "*" is passed as the column list, with Take and Skip given to
                // GetListObjectLimit.
                return dc.VIewcrproductcategory.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, args);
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
        /// The count is the size of the view list matching the keyword, read on a separate
        /// context from the page.
        /// </summary>
        public async Task<Tuple<List<view_CRProductCategory>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count uses the same conditions as GetPage, written here with a literal OR,
                // or no condition at all without a keyword, so it counts the rows that paging
                // walks through. Example: 15 matches with Take 10 and Skip 10 return 5 rows and
                // 15.
                List<view_CRProductCategory> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewcrproductcategory.GetListObject(ConnectionData.Schema)
                    : dc.VIewcrproductcategory.GetListObject(ConnectionData.Schema, "WHERE CategoryCode like N'%' + @Keyword + '%' OR CatergoryName like N'%' + @Keyword + '%'", "@Keyword", keyword);
                var data = await GetPage(keyword, Take, Skip);
                return Tuple.Create<List<view_CRProductCategory>, int>(data, list.Count);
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


        public async Task<List<view_CRProductCategory>> GetSameList(int CategoryId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var take = 10;
                // Returns up to 10 categories other than the given one, with no ORDER BY.
                return dc.VIewcrproductcategory.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE CategoryId<>@CategoryId  ", take, 0, "@CategoryId", CategoryId);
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

        public async Task<view_CRProductCategory> GetDetails(int CategoryId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrproductcategory.GetObject(ConnectionData.Schema, " WHERE CategoryId=@CategoryId ", "@CategoryId", CategoryId);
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
        // Insert
        public async Task<CRProductCategory> Create(CRProductCategoryLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                DateTime currentTime = dc.CurrentTime();
                // create
                CRProductCategory item = new CRProductCategory()
                {
                    CategoryId = input.CategoryId,
                    CategoryCode = input.CategoryCode,
                    CatergoryName = input.CatergoryName,
                    Inactive = false,
                    CreateUser = input.CreateUser,
                    CreateDate = currentTime,
                    ModifyUser = input.ModifyUser,
                    ModifyDate = currentTime,
                };

                dc.CRproductcategory.InsertOnSubmit(ConnectionData.Schema, item);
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
        public async Task<bool> Update(int CategoryId, CRProductCategoryLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                DateTime currentTime = dc.CurrentTime();
                // Only code, name and the modify fields are changed; Inactive, CreateUser and
                // CreateDate keep their stored values. A missing id returns false without writing.
                CRProductCategory item = dc.CRproductcategory.GetObject(ConnectionData.Schema, CategoryId);
                if (item != null)
                {
                    item.CategoryCode = input.CategoryCode;
                    item.CatergoryName = input.CatergoryName;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    var affectedRows = dc.CRproductcategory.Update(ConnectionData.Schema, item);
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
        public async Task<bool> Delete(int CategoryId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                CRProductCategory item = dc.CRproductcategory.GetObject(ConnectionData.Schema, CategoryId);
                if (item != null)
                {
                    // The row is kept and marked Inactive instead of being removed, so it
                    // disappears from GetList(string) but still appears in the other reads.
                    item.Inactive = true;
                    dc.CRproductcategory.Update(ConnectionData.Schema, item);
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
        // Insert Or Update
        public async Task<view_CRProductCategory> CreateOrUpdateMasterOnly(int CategoryId, CRProductCategoryLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // The argument is used for this lookup only; when no row exists, a new entity is
                // built and given CreateDate and CreateUser.
                CRProductCategory item = dc.CRproductcategory.GetObject(ConnectionData.Schema, CategoryId);
                if (item == null)
                {
                    insert = true;

                    // CreateDate is set only for new rows. Inactive is not set here, so a new row gets
                    // the entity's default.
                    item = new CRProductCategory()
                    {

                        CreateDate = currentTime,
                    };
                    item.CreateUser = input.CreateUser;
                }
                // The stored CategoryId is set from input.CategoryId, which may differ from the
                // argument used for the lookup, both on insert and on update.
                item.CategoryId = input.CategoryId;
                item.CategoryCode = input.CategoryCode;
                item.CatergoryName = input.CatergoryName;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;

                if (insert)
                {
                    dc.CRproductcategory.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {

                    dc.CRproductcategory.Update(ConnectionData.Schema, item);
                }
                // The returned view row is looked up by item.CategoryId, that is by
                // input.CategoryId, not by the argument.
                view_CRProductCategory returnItem = dc.VIewcrproductcategory.GetObject(ConnectionData.Schema, " WHERE CategoryId=@CategoryId ", "@CategoryId", item.CategoryId);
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
