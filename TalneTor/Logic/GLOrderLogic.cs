using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Declares no fields of its own. Each method reads ConnectionData, inherited from BaseLogic,
    /// for the connection string and for the schema name that is passed to every data-context call
    /// or written into raw SQL, so one instance can serve any number of calls.
    /// </summary>
    public class GLOrderLogic : BaseLogic
    {
        /// <summary>
        /// Hands the connection data to BaseLogic unchanged; the constructor opens nothing, so
        /// creating the object does no database work.
        /// </summary>
        public GLOrderLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns all rows of view_GLOrder with no condition, so orders that Delete has marked
        /// Inactive are included, unlike the keyword overload below, which adds Inactive=0.
        /// </summary>
        public async Task<List<view_GLOrder>> GetList()
        {
            // The context is built per call and never shared, and the same create, open, query and
            // close shape repeats in every method below that reads or writes.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Open is called inside the try, so the finally block still calls Close if Open
                // itself throws.
                dc.Open();

                return dc.VIewglorder.GetListObject(ConnectionData.Schema);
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
        /// Lấy danh sách đơn hàng dựa trên keyword
        /// </summary>       
        public async Task<List<view_GLOrder>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Conditions are built with "&" and "|" as placeholders and turned into AND/OR at
                // the end, so every clause can end with a separator without tracking which clause
                // comes last.
                string condition = "WHERE Inactive=0 &";

                // With an empty or null keyword no SoPi clause is added, so the result is every
                // active order sorted by SoPi.
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition = $"{condition} SoPi like @Keyword | ";
                }

                // Order matters: trailing separators are trimmed before the placeholders are
                // replaced, otherwise a dangling "AND" or "OR" would be left at the end of the
                // WHERE clause.
                condition = condition.Trim();
                // Trace for keyword "A1": the text is "WHERE Inactive=0 & SoPi like @Keyword | ";
                // Trim drops the final space, TrimEnd('|') drops the dangling OR, and Replace
                // turns "&" into AND, giving "WHERE Inactive=0 AND SoPi like @Keyword ". With no
                // keyword the text is "WHERE Inactive=0 &", and TrimEnd('&') removes its only
                // separator instead.
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                // Replace acts on the whole SQL text, so the placeholders stay unambiguous only
                // while no inlined literal contains "&" or "|"; the keyword itself reaches the
                // query as @Keyword and is never spliced in.
                condition = condition.Replace("&", "AND");

                // ORDER BY is added only after the placeholder pass, so its text is never touched
                // by the replacements.
                condition += " ORDER BY SoPi asc";

                // @Keyword is always passed, even when the keyword clause was not added; a null
                // keyword binds as "%%".
                return dc.VIewglorder.GetListObject(ConnectionData.Schema, condition, "@Keyword", $"%{keyword}%");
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
        /// Lấy danh sách đơn hàng dựa trên keyword
        /// </summary>       
        public DataTable GetListWithFilterSX(string keyword, DateTime fromDate, DateTime toDate, string LineId, Guid? SopId, Guid? CompanyId, string statusList, string CompnayWorking, bool IsTTDone = true)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // @Keyword and @LineId are bound whether or not their clauses appear, so the
                // parameter list stays the same shape; IN-list parameters are appended after them.
                var parameters = new List<object> { "@Keyword", $"%{keyword}%", "@LineId", LineId ?? string.Empty };
                // A full SELECT is built here rather than a WHERE fragment because the result goes
                // to GetData, which takes raw SQL plus a flat list of parameter name and value
                // pairs. The schema name is written straight into the text because an identifier
                // cannot be sent as a parameter.
                string condition = $"SELECT DISTINCT O.* FROM {ConnectionData.Schema}.[view_GLOrder] O ";

                // A null or empty statusList takes the else branch, which applies this list's own
                // default conditions instead of a status match.
                if (!string.IsNullOrEmpty(statusList))
                {
                    // StatusOrder holds a comma-separated list of status codes. STRING_SPLIT gives
                    // one row per code, so an order with several matching codes appears several
                    // times; DISTINCT collapses those rows. STRING_SPLIT needs SQL Server 2016 or
                    // later.
                    condition += " CROSS APPLY STRING_SPLIT(O.StatusOrder, ',') S ";
                    // ToInParameters appends one @StatusN name and value pair per listed code to
                    // parameters and returns the names, e.g. "1,2" gives "@Status0,@Status1", so
                    // the IN list never carries the codes as raw text.
                    var statusValues = ToInParameters(statusList, "Status", parameters);
                    // The first clause has a literal AND in its middle and ends in "&"; every
                    // later clause is appended after a space and also ends in "&", and the
                    // trim-and-replace step joins them all into one AND chain.
                    condition = $"{condition} WHERE S.value IN ({statusValues}) AND O.Inactive=0 &";
                }
                else
                {
                    // With no status filter, this list shows only orders whose label and carton
                    // design and every purchasing item (bottle, cap, label, carton) are marked
                    // done.
                    condition += " WHERE O.Inactive=0 AND O.SANhanThietKe=1 AND O.SAThungKhayIsThietKe=1 AND O.TMLonChaiIsTinhTrang=1 AND O.TMNapIsTinhTrang=1 AND O.TMNhanIsTinhTrang=1 AND O.TMThungKhayIsTinhTrang=1 &";
                }


                if (!string.IsNullOrEmpty(keyword))
                {
                    // Appended only for a non-empty keyword; the @Keyword pair is already in
                    // parameters, so skipping the clause changes nothing else.
                    condition = $"{condition} O.SoPi like @Keyword &";
                }

                // The date range covers whole days: from 00:00:00 on fromDate to 23:59:59 on
                // toDate. A row stamped in the last fractional second of toDate falls outside it.
                condition = $"{condition} O.CreateDate >='{string.Format("{0:yyyy-MM-dd}", fromDate)} 00:00:00' AND O.CreateDate<='{string.Format("{0:yyyy-MM-dd}", toDate)} 23:59:59' &";

                // "0000" is the "all lines" entry that GetMasterFK_GLLineListFilter puts at the
                // head of the list, so it skips the line filter. A null LineId is not equal to
                // "0000" and filters on an empty line id.
                if (LineId != "0000")
                {
                    condition = $"{condition} O.FK_GLLine=@LineId &";
                }

                // Guid.Empty is the "all" entry from GetMasterFK_GLOrderTypeListFilter. A null
                // SopId is not Guid.Empty, so it adds the clause with an empty id.
                if (SopId != Guid.Empty)
                {
                    // The type id is written into the SQL as a quoted string rather than bound.
                    // Guid text holds only hex digits and hyphens, so the "&" and "|" replacements
                    // below leave it intact.
                    condition = $"{condition} O.FK_GLOrderType='{SopId.ToString()}' &";
                }

                // With no single company chosen, the list is limited to the companies in
                // CompnayWorking. An empty CompnayWorking becomes Guid.Empty, which matches no
                // real organization, so the result is empty rather than unfiltered.
                if (CompanyId != Guid.Empty)
                {
                    // A chosen company is matched directly and the CompnayWorking list is not used
                    // at all. A null CompanyId is not equal to Guid.Empty, so it also takes this
                    // branch and inlines an empty id.
                    condition = $"{condition} O.FK_HROrganization='{CompanyId.ToString()}' &";
                }
                else
                {
                    if (string.IsNullOrEmpty(CompnayWorking))
                    {
                        // The company list may hold quoted or bare ids separated by commas, such
                        // as "'a','b'" or "a, b"; ToInParameters strips spaces and single quotes
                        // from each item, so both forms bind the values a and b.
                        CompnayWorking = $"'{Guid.Empty.ToString()}'";
                    }
                    // The "Company" prefix differs from "Status", so @Status0 and @Company0 can
                    // both appear in one query without clashing.
                    var companyValues = ToInParameters(CompnayWorking, "Company", parameters);
                    condition = $"{condition} O.FK_HROrganization IN ({companyValues}) &";
                }

                // IsTTDone keeps only orders whose deposit receipt date has been set by
                // accounting.
                if (IsTTDone)
                {
                    condition += $" O.KtKeToanNgayNhanCoc IS NOT NULL &";
                }

                // Worked example with a status list, a keyword and IsTTDone: the text ends "...
                // O.Inactive=0 & O.SoPi like @Keyword & ... O.KtKeToanNgayNhanCoc IS NOT NULL &";
                // Trim and TrimEnd('&') drop the last separator and every remaining "&" becomes
                // AND. The "|" steps find nothing, since no clause in this method uses OR.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // With SELECT DISTINCT, SQL Server only allows ORDER BY on columns that are in the
                // select list; O.SoPi qualifies because O.* is selected.
                condition += " ORDER BY O.SoPi asc";

                // parameters holds name, value, name, value in order; the pairs for @Keyword and
                // @LineId are sent even when their clauses were skipped.
                return dc.GetData(condition, parameters.ToArray());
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
        /// Lấy danh sách đơn hàng dựa trên keyword
        /// </summary>       
        public DataTable GetListWithFilterDG(string keyword, DateTime fromDate, DateTime toDate, string LineId, Guid? SopId, Guid? CompanyId, string statusList, string CompnayWorking, bool IsTTDone = true
            , string subDepartment = "", string userId = "")
        {
            // Builds the same query shape as GetListWithFilterSX with two changes: when no status
            // list is given it keeps only orders that have a production start date, and it can end
            // with a sub-department or user clause bound through @UserId.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // @UserId is bound up front like @Keyword and @LineId. A null userId binds as an
                // empty string, and the clauses that read it are only added in the branches at the
                // end.
                var parameters = new List<object> { "@Keyword", $"%{keyword}%", "@LineId", LineId ?? string.Empty, "@UserId", userId ?? string.Empty };
                string condition = $"SELECT DISTINCT O.* FROM {ConnectionData.Schema}.[view_GLOrder] O ";

                if (!string.IsNullOrEmpty(statusList))
                {
                    condition += " CROSS APPLY STRING_SPLIT(O.StatusOrder, ',') S ";
                    var statusValues = ToInParameters(statusList, "Status", parameters);
                    condition = $"{condition} WHERE S.value IN ({statusValues}) AND O.Inactive=0 &";
                }
                else
                {
                    // With no status filter, this list shows only orders that have a production
                    // start date.
                    condition += " WHERE O.Inactive=0 AND O.SXLichSXNgayBDSanXuat IS NOT NULL &";
                }

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition = $"{condition} O.SoPi like @Keyword &";
                }

                condition = $"{condition} O.CreateDate >='{string.Format("{0:yyyy-MM-dd}", fromDate)} 00:00:00' AND O.CreateDate<='{string.Format("{0:yyyy-MM-dd}", toDate)} 23:59:59' &";

                if (LineId != "0000")
                {
                    condition = $"{condition} O.FK_GLLine=@LineId &";
                }

                if (SopId != Guid.Empty)
                {
                    condition = $"{condition} O.FK_GLOrderType='{SopId.ToString()}' &";
                }

                if (CompanyId != Guid.Empty)
                {
                    condition = $"{condition} O.FK_HROrganization='{CompanyId.ToString()}' &";
                }
                else
                {
                    if (string.IsNullOrEmpty(CompnayWorking))
                    {
                        CompnayWorking = $"'{Guid.Empty.ToString()}'";
                    }
                    var companyValues = ToInParameters(CompnayWorking, "Company", parameters);
                    condition = $"{condition} O.FK_HROrganization IN ({companyValues}) &";
                }

                if (IsTTDone)
                {
                    condition += $" O.KtKeToanNgayNhanCoc IS NOT NULL &";
                }

                // A sub-department list widens the scope to that sub-department plus the user's
                // own orders as creator or sale admin. Without it, a non-empty userId limits the
                // list to the user's own orders, and an empty userId adds no user filter.
                if (!string.IsNullOrEmpty(subDepartment))
                {
                    var subDepartmentValues = ToInParameters(subDepartment, "SubDepartment", parameters);
                    // The parentheses keep the two ORs inside one condition; without them AND
                    // would bind first, and an order created by the user would pass every other
                    // filter. For example, "a,b" becomes "(O.FK_SubDepartmentID IN
                    // (@SubDepartment0,@SubDepartment1) OR O.CreateUser =@UserId OR O.FK_SaleAdmin
                    // =@UserId)".
                    condition += $" (O.FK_SubDepartmentID IN ({subDepartmentValues}) OR O.CreateUser =@UserId OR O.FK_SaleAdmin =@UserId) &";
                }
                else
                {
                    if (!string.IsNullOrEmpty(userId))
                    {
                        condition += $" (O.CreateUser =@UserId OR O.FK_SaleAdmin =@UserId) &";
                    }
                }


                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY O.SoPi asc";

                return dc.GetData(condition, parameters.ToArray());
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
        /// Lấy danh sách đơn hàng dựa trên keyword
        /// </summary>       
        public DataTable GetListWithFilterQC(string keyword, DateTime fromDate, DateTime toDate, string LineId, Guid? SopId, Guid? CompanyId, string statusList, string CompnayWorking, bool IsTTDone = true, string subDepartment = "", string userId = "")
        {
            // Builds exactly the same SQL as GetListWithFilterDG, including the
            // production-start-date default. The two methods are separate copies, so a change
            // meant for both has to be made in each.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var parameters = new List<object> { "@Keyword", $"%{keyword}%", "@LineId", LineId ?? string.Empty, "@UserId", userId ?? string.Empty };
                string condition = $"SELECT DISTINCT O.* FROM {ConnectionData.Schema}.[view_GLOrder] O ";

                if (!string.IsNullOrEmpty(statusList))
                {
                    condition += " CROSS APPLY STRING_SPLIT(O.StatusOrder, ',') S ";
                    var statusValues = ToInParameters(statusList, "Status", parameters);
                    condition = $"{condition} WHERE S.value IN ({statusValues}) AND O.Inactive=0 &";
                }
                else
                {
                    condition += " WHERE O.Inactive=0 AND O.SXLichSXNgayBDSanXuat IS NOT NULL &";
                }

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition = $"{condition} O.SoPi like @Keyword &";
                }

                condition = $"{condition} O.CreateDate >='{string.Format("{0:yyyy-MM-dd}", fromDate)} 00:00:00' AND O.CreateDate<='{string.Format("{0:yyyy-MM-dd}", toDate)} 23:59:59' &";

                if (LineId != "0000")
                {
                    condition = $"{condition} O.FK_GLLine=@LineId &";
                }

                if (SopId != Guid.Empty)
                {
                    condition = $"{condition} O.FK_GLOrderType='{SopId.ToString()}' &";
                }

                if (CompanyId != Guid.Empty)
                {
                    condition = $"{condition} O.FK_HROrganization='{CompanyId.ToString()}' &";
                }
                else
                {
                    if (string.IsNullOrEmpty(CompnayWorking))
                    {
                        CompnayWorking = $"'{Guid.Empty.ToString()}'";
                    }
                    var companyValues = ToInParameters(CompnayWorking, "Company", parameters);
                    condition = $"{condition} O.FK_HROrganization IN ({companyValues}) &";
                }

                if (IsTTDone)
                {
                    condition += $" O.KtKeToanNgayNhanCoc IS NOT NULL &";
                }

                if (!string.IsNullOrEmpty(subDepartment))
                {
                    var subDepartmentValues = ToInParameters(subDepartment, "SubDepartment", parameters);
                    condition += $" (O.FK_SubDepartmentID IN ({subDepartmentValues}) OR O.CreateUser =@UserId OR O.FK_SaleAdmin =@UserId) &";
                }
                else
                {
                    if (!string.IsNullOrEmpty(userId))
                    {
                        condition += $" (O.CreateUser =@UserId OR O.FK_SaleAdmin =@UserId) &";
                    }
                }


                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY O.SoPi asc";

                return dc.GetData(condition, parameters.ToArray());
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
        /// Lấy danh sách đơn hàng dựa trên keyword
        /// </summary>       
        public DataTable GetListWithFilterXK(string keyword, DateTime fromDate, DateTime toDate, string LineId, Guid? SopId, Guid? CompanyId, string statusList, string CompnayWorking, bool IsTTDone = true, string subDepartment = "", string userId = "")
        {
            // Same query as GetListWithFilterDG except for the default used when no status list is
            // given, which keys on the packing date instead of the production start date.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var parameters = new List<object> { "@Keyword", $"%{keyword}%", "@LineId", LineId ?? string.Empty, "@UserId", userId ?? string.Empty };
                string condition = $"SELECT DISTINCT O.* FROM {ConnectionData.Schema}.[view_GLOrder] O ";

                if (!string.IsNullOrEmpty(statusList))
                {
                    condition += " CROSS APPLY STRING_SPLIT(O.StatusOrder, ',') S ";
                    var statusValues = ToInParameters(statusList, "Status", parameters);
                    condition = $"{condition} WHERE S.value IN ({statusValues}) AND O.Inactive=0 &";
                }
                else
                {
                    // With no status filter, this list shows only orders with a packing date.
                    condition += " WHERE O.Inactive=0 AND O.SXLichDGNgay IS NOT NULL &";
                }

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition = $"{condition} O.SoPi like @Keyword &";
                }

                condition = $"{condition} O.CreateDate >='{string.Format("{0:yyyy-MM-dd}", fromDate)} 00:00:00' AND O.CreateDate<='{string.Format("{0:yyyy-MM-dd}", toDate)} 23:59:59' &";

                if (LineId != "0000")
                {
                    condition = $"{condition} O.FK_GLLine=@LineId &";
                }

                if (SopId != Guid.Empty)
                {
                    condition = $"{condition} O.FK_GLOrderType='{SopId.ToString()}' &";
                }

                if (CompanyId != Guid.Empty)
                {
                    condition = $"{condition} O.FK_HROrganization='{CompanyId.ToString()}' &";
                }
                else
                {
                    if (string.IsNullOrEmpty(CompnayWorking))
                    {
                        CompnayWorking = $"'{Guid.Empty.ToString()}'";
                    }
                    var companyValues = ToInParameters(CompnayWorking, "Company", parameters);
                    condition = $"{condition} O.FK_HROrganization IN ({companyValues}) &";
                }

                if (IsTTDone)
                {
                    condition += $" O.KtKeToanNgayNhanCoc IS NOT NULL &";
                }

                if (!string.IsNullOrEmpty(subDepartment))
                {
                    var subDepartmentValues = ToInParameters(subDepartment, "SubDepartment", parameters);
                    condition += $" (O.FK_SubDepartmentID IN ({subDepartmentValues}) OR O.CreateUser =@UserId OR O.FK_SaleAdmin =@UserId) &";
                }
                else
                {
                    if (!string.IsNullOrEmpty(userId))
                    {
                        condition += $" (O.CreateUser =@UserId OR O.FK_SaleAdmin =@UserId) &";
                    }
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY O.SoPi asc";

                return dc.GetData(condition, parameters.ToArray());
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
        /// Lấy danh sách đơn hàng dựa trên keyword
        /// </summary>       
        public DataTable GetListWithFilter(string keyword, DateTime fromDate, DateTime toDate, string LineId, Guid? SopId, Guid? CompanyId, string statusList, string CompnayWorking, bool IsTTDone = true, string subDepartment = "", string userId = "")
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var parameters = new List<object> { "@Keyword", $"%{keyword}%", "@LineId", LineId ?? string.Empty, "@UserId", userId ?? string.Empty };
                // DENSE_RANK gives a running number in SoPi order. Rows of the same order share a
                // number, so DISTINCT still removes duplicates from the status split.
                string condition = $"SELECT DISTINCT DENSE_RANK() OVER (ORDER BY O.SoPi ASC) AS STT, O.* FROM {ConnectionData.Schema}.[view_GLOrder] O ";

                // The rank is computed before DISTINCT removes the duplicates that STRING_SPLIT
                // creates, and every copy of an order gets the same rank. For example, orders A, B
                // and C, where B matched two status codes, still come out numbered 1, 2, 3.
                if (!string.IsNullOrEmpty(statusList))
                {
                    condition += " CROSS APPLY STRING_SPLIT(O.StatusOrder, ',') S ";
                    var statusValues = ToInParameters(statusList, "Status", parameters);
                    condition = $"{condition} WHERE S.value IN ({statusValues}) AND O.Inactive=0 &";
                }
                else
                {
                    // This general list adds only the inactive filter when no status is given.
                    condition += " WHERE O.Inactive=0 &";
                }

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition = $"{condition} O.SoPi like @Keyword &";
                }

                condition = $"{condition} O.CreateDate >='{string.Format("{0:yyyy-MM-dd}", fromDate)} 00:00:00' AND O.CreateDate<='{string.Format("{0:yyyy-MM-dd}", toDate)} 23:59:59' &";

                if (LineId != "0000")
                {
                    condition = $"{condition} O.FK_GLLine=@LineId &";
                }

                if (SopId != Guid.Empty)
                {
                    condition = $"{condition} O.FK_GLOrderType='{SopId.ToString()}' &";
                }

                if (CompanyId != Guid.Empty)
                {
                    condition = $"{condition} O.FK_HROrganization='{CompanyId.ToString()}' &";
                }
                else
                {
                    if (string.IsNullOrEmpty(CompnayWorking))
                    {
                        CompnayWorking = $"'{Guid.Empty.ToString()}'";
                    }
                    var companyValues = ToInParameters(CompnayWorking, "Company", parameters);
                    condition = $"{condition} O.FK_HROrganization IN ({companyValues}) &";
                }

                if (IsTTDone)
                {
                    condition += $" O.KtKeToanNgayNhanCoc IS NOT NULL &";
                }

                if (!string.IsNullOrEmpty(subDepartment))
                {
                    var subDepartmentValues = ToInParameters(subDepartment, "SubDepartment", parameters);
                    condition += $" (O.FK_SubDepartmentID IN ({subDepartmentValues}) OR O.CreateUser =@UserId OR O.FK_SaleAdmin =@UserId) &";
                }
                else
                {
                    if (!string.IsNullOrEmpty(userId))
                    {
                        condition += $" (O.CreateUser =@UserId OR O.FK_SaleAdmin =@UserId) &";
                    }
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // This ORDER BY matches the ranking order, so STT counts up from 1 down the
                // returned rows.
                condition += " ORDER BY O.SoPi asc";

                return dc.GetData(condition, parameters.ToArray());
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
        /// Lấy danh sách đơn hàng dựa trên keyword theo trang
        /// </summary>
        public async Task<List<view_GLOrder>> GetPage(string keyword, int? page)
        {
            // Pages are 1-based and hold 10 rows: page 3 gives skip (3-1)*10 = 20. Page 0 or lower
            // is clamped to skip 0, and a null page returns the first page.
            try
            {
                // The page size is fixed at 10 here; callers that need another size use the
                // Take/Skip overload.
                int take = 10;
                int skip = 0;

                if (page != null)
                {
                    // Worked numbers: page 1 gives skip 0, and page -2 gives (-2-1)*10 = -30,
                    // which the next line clamps to 0.
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }

                // The Take/Skip overload opens and closes its own data context; this overload
                // opens none.
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lấy danh sách đơn hàng dựa trên keyword theo trang
        /// </summary>
        public async Task<List<view_GLOrder>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // This query has no Inactive filter, so deleted orders are included, unlike
                // GetList(keyword).
                string condition = string.Empty;

                // With no keyword the condition stays empty, and only the ORDER BY is sent.
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition = $"{condition} WHERE SoPi like @Keyword | ";
                }

                // Trace for keyword "A1": " WHERE SoPi like @Keyword | " becomes "WHERE SoPi like
                // @Keyword " after Trim and TrimEnd('|'); Trim also removes the leading space that
                // the interpolation put before WHERE. No "&" is used here, so there is no AND
                // step.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition += " ORDER BY SoPi asc";
                // Returns Take rows after skipping Skip rows, counted in SoPi order. Both numbers
                // are passed through as given; only GetPage(keyword, page) clamps a negative skip.
                return dc.VIewglorder.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", $"%{keyword}%");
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
        /// Lấy danh sách đơn hàng dựa trên keyword theo trang
        /// </summary>
        public async Task<Tuple<List<view_GLOrder>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total counts the rows that match the keyword, the same rows the page is
                // taken from.
                var list = string.IsNullOrEmpty(keyword) ? dc.VIewglorder.GetListObject(ConnectionData.Schema) : dc.VIewglorder.GetListObject(ConnectionData.Schema, " WHERE SoPi like @Keyword ", "@Keyword", $"%{keyword}%");

                // GetPage opens a second data context while this one is still open, so two
                // connections are in use until it returns.
                var data = await GetPage(keyword, Take, Skip);
                // The total is the length of the whole matching list, which is read in full only
                // to be counted. Like the page, it includes orders marked Inactive.
                return Tuple.Create(data, list.Count);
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
        /// Lấy các lần order tương tự dựa trên số pi
        /// </summary>
        public async Task<List<view_GLOrder>> GetSameList(string SoPi)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Returns at most 10 orders whose SoPi differs from the given one, in no set
                // order; there is no other likeness test.
                return dc.VIewglorder.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE SoPi<>@SoPi  ", take, 0, "@SoPi", SoPi);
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
        /// Lấy chi tiết đơn hàng dựa trên số pi
        /// </summary>
        public async Task<view_GLOrder> GetDetails(string SoPi)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Create and CreateOrder refuse a second order with the same SoPi, so this
                // normally matches at most one row. Inactive orders are not filtered out.
                return dc.VIewglorder.GetObject(ConnectionData.Schema, " WHERE SoPi=@SoPi ", "@SoPi", SoPi);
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
        /// Thêm mới đơn hàng
        /// </summary>
        public async Task<GLOrder> Create(GLOrderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Timestamps come from dc.CurrentTime so that every record in the call shares one
                // value.
                var currentTime = dc.CurrentTime();
                // The entity is built in memory first; nothing is written until SubmitChanges, so
                // the duplicate check below can still abort the call with no row saved.
                var item = new GLOrder();
                // SoPi is copied before the other fields so that the duplicate check can query
                // with item.SoPi.
                item.SoPi = input.SoPi;
                // SoPi must be unique. The check runs before insert but is separate from it, so
                // two concurrent creates with the same SoPi can both pass.
                var check = dc.GLorder.GetObject(ConnectionData.Schema, "WHERE SoPi=@SoPi", "@SoPi", item.SoPi);
                if (check != null)
                {
                    // The exception is raised inside the try, so the catch passes it on to the
                    // caller and the finally block still closes the context.
                    throw new Exception("Số Pi đã tồn tại, không thể thêm đơn có cùng số PI");
                }
                item.Note = input.Note;
                item.NgayOrder = input.NgayOrder;
                item.FK_GLLine = input.FK_GLLine;
                item.FK_GLOrderType = input.FK_GLOrderType;
                item.FK_HROrganization = input.FK_HROrganization;
                item.NgayHenGiaoHang = input.NgayHenGiaoHang;
                item.KtKeToanIsCocDonHang = input.KtKeToanIsCocDonHang;
                item.KtKeToanNgayNhanCoc = input.KtKeToanNgayNhanCoc;
                item.KtKeToanGhiChu = input.KtKeToanGhiChu;
                item.SANhanThietKe = input.SANhanThietKe;
                item.SANhanNgayGuiThietKe = input.SANhanNgayGuiThietKe;
                item.SANhanNgayChotThietKe = input.SANhanNgayChotThietKe;
                item.SANhanNote = input.SANhanNote;
                item.SAThungKhayIsThietKe = input.SAThungKhayIsThietKe;
                item.SAThungKhayNgayGuiThietKe = input.SAThungKhayNgayGuiThietKe;
                item.SAThungKhayNgayChotThietKe = input.SAThungKhayNgayChotThietKe;
                item.SAThungKhayNOTE = input.SAThungKhayNOTE;
                item.TMLonChaiIsTinhTrang = input.TMLonChaiIsTinhTrang;
                item.TMLonChaiNgayVe = input.TMLonChaiNgayVe;
                item.TMLonChaiNote = input.TMLonChaiNote;
                item.TMNapIsTinhTrang = input.TMNapIsTinhTrang;
                item.TMNapNgayVe = input.TMNapNgayVe;
                item.TMNapNote = input.TMNapNote;
                item.TMNhanIsTinhTrang = input.TMNhanIsTinhTrang;
                item.TMNhanNgayVe = input.TMNhanNgayVe;
                item.TMNhanNote = input.TMNhanNote;
                item.TMThungKhayIsTinhTrang = input.TMThungKhayIsTinhTrang;
                item.TMThungKhayNgayVe = input.TMThungKhayNgayVe;
                item.TMThungKhayNote = input.TMThungKhayNote;
                item.TMPhuKienDongGoiIsTinhTrang = input.TMPhuKienDongGoiIsTinhTrang;
                item.TMPhuKienDongGoiNgayVe = input.TMPhuKienDongGoiNgayVe;
                item.TMPhuKienDongGoiNote = input.TMPhuKienDongGoiNote;
                item.SXLichSXNgayBDSanXuat = input.SXLichSXNgayBDSanXuat;
                item.SXLichSXNgayKTSanXuat = input.SXLichSXNgayKTSanXuat;
                item.SXLichSXNgayXNSanXuat = input.SXLichSXNgayXNSanXuat;
                item.SXLichSXNoteSanXuat = input.SXLichSXNoteSanXuat;
                item.SXLichSXLyDoChuaCoLich = input.SXLichSXLyDoChuaCoLich;
                item.SXLichDGNgay = input.SXLichDGNgay;
                item.SXLichDGLyDoChuaCoLich = input.SXLichDGLyDoChuaCoLich;
                item.XNBookingTinhTrang = input.XNBookingTinhTrang;
                item.XNBookingNgayCutOff = input.XNBookingNgayCutOff;
                item.XNVanChuyenIsXacNhanKipBooking = input.XNVanChuyenIsXacNhanKipBooking;
                item.XNVanChuyenNgayKeoCont = input.XNVanChuyenNgayKeoCont;
                item.XNVanChuyenXacNhanLenTau = input.XNVanChuyenXacNhanLenTau;
                item.XNVanChuyenDuKienDen = input.XNVanChuyenDuKienDen;
                item.KTThuNoDebitNote = input.KTThuNoDebitNote;
                item.KTThuNoThuBalance = input.KTThuNoThuBalance;
                item.KTThuNoXacNhanRelease = input.KTThuNoXacNhanRelease;
                item.KTThuNoTraChungTu = input.KTThuNoTraChungTu;
                // LastUpdate and CreateDate get the same instant, so on a new row the two are
                // equal until an update method changes LastUpdate.
                item.LastUpdate = currentTime;
                item.UserUpdate = input.UserUpdate;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                // Create does not set Id, StatusOrder or TrackingStatus, and writes no history
                // row, unlike CreateOrder.
                item.Inactive = false;
                item.ComputerWorking = input.ComputerWorking;
                // InsertOnSubmit only queues the row, and SubmitChanges on the next line writes
                // it. The returned item is the same object that was queued.
                dc.GLorder.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Tạo mới đơn hàng
        /// </summary>
        public async Task<GLOrder> CreateOrder(GLOrderLogicInputDto input, string saleAdminName)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One timestamp serves the order's CreateDate and LastUpdate and the history row's
                // CreateDate, so all three match exactly.
                var currentDate = dc.CurrentTime();
                var item = new GLOrder();
                // The Id is made here so the history row below can reference the order before
                // either is submitted.
                item.Id = Guid.NewGuid();
                item.SoPi = input.SoPi;
                // This is the same duplicate check as in Create, made before any insert is queued,
                // so a clash leaves neither the order nor its history row.
                var check = dc.GLorder.GetObject(ConnectionData.Schema, "WHERE SoPi=@SoPi", "@SoPi", item.SoPi);
                if (check != null)
                {
                    throw new Exception("Số Pi đã tồn tại, không thể thêm đơn có cùng số PI");
                }
                item.Note = input.Note;
                item.NgayOrder = input.NgayOrder;
                item.FK_GLLine = input.FK_GLLine;
                item.FK_GLOrderType = input.FK_GLOrderType;
                item.FK_HROrganization = input.FK_HROrganization;
                item.NgayHenGiaoHang = input.NgayHenGiaoHang;
                item.LastUpdate = currentDate;
                item.UserUpdate = input.UserUpdate;
                item.CreateDate = currentDate;
                item.CreateUser = input.CreateUser;
                item.Inactive = false;
                item.ComputerWorking = input.ComputerWorking;
                // A new order starts with status list "0" and tracking step 0; the department
                // updates add and raise these later.
                item.StatusOrder = "0";
                item.TrackingStatus = 0;
                // CreateOrder copies the sales and shipping fields (sale admin, order number,
                // payment condition, ports, customer data, container total) that Create does not,
                // and none of the department fields that Create copies.
                item.FK_SaleAdmin = input.FK_SaleAdmin;
                item.SoDH = input.SoDH;
                item.PaymentCondition = input.PaymentCondition;
                item.FK_FromPort = input.FK_FromPort;
                item.FK_ToPort = input.FK_ToPort;
                item.FK_CutomerDataId = input.FK_CutomerDataId;
                item.ContainerTotal = input.ContainerTotal;

                GLOrderHistory history = new GLOrderHistory();
                history.Id = Guid.NewGuid();
                history.FK_OrderId = item.Id;
                // The history row takes its machine name from the order just built and its user
                // from the same input, so both rows record the same source.
                history.ComputerInfo = item.ComputerWorking;
                history.CreateUser = input.CreateUser;
                history.CreateDate = currentDate;
                // For creation, BeforeUpdate holds the field captions and AfterUpdate the values,
                // both joined by "|" in the same order, so the two strings line up by position.
                history.BeforeUpdate = $"Số PI|Ghi chú|Ngày đặt hàng|Hẹn ngày giao|Sale Admin";
                // An unset NgayHenGiaoHang is DateTime.MinValue, printed as 01/01/0001, and is
                // shown as "[]".
                history.AfterUpdate = $"{item.SoPi}|{item.Note}|{string.Format("{0:dd/MM/yyyy}", item.NgayOrder)}|{string.Format("{0:dd/MM/yyyy}", item.NgayHenGiaoHang).Replace("01/01/0001", "[]")}|{saleAdminName}";
                // The history row is queued first and refers to item.Id, which was set at the top;
                // both rows are written by the single SubmitChanges call below.
                dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, history);
                
                dc.GLorder.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Update Nhân viên KD
        /// </summary>
        public async Task<bool> UpdateB1(Guid Id, GLOrderLogicInputDto input, string saleAdmin, int type)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Both strings start empty; an empty valueupdates at the end is what tells the
                // method that no history row is needed.
                var valueupdates = string.Empty;
                var keyupdates = string.Empty;
                var currentDate = dc.CurrentTime();
                // Each department update follows the same pattern. For every field that changed,
                // the caption goes into keyupdates and "old => new" into valueupdates, both ending
                // in "|" so entries pair up by position. One history row is written only if
                // something changed.
                var item = dc.GLorder.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // Only the new sale admin name is logged because the caller gives just that
                    // name; the old one is not looked up.
                    if (item.FK_SaleAdmin != input.FK_SaleAdmin)
                    {
                        keyupdates = $"{keyupdates}Sale Admin|";
                        valueupdates = $"{valueupdates}=> {saleAdmin}|";
                    }
                    // Each field is assigned only after its comparison, so the comparison still
                    // sees the stored value; putting the assignment first would make every check
                    // equal and nothing would be logged.
                    item.FK_SaleAdmin = input.FK_SaleAdmin;
                    // Example: when only Note changes from "a" to "b" and the company changes from
                    // x to y, keyupdates becomes "Note|Company|" and valueupdates becomes "a =>
                    // b|x => y|", so the n-th caption goes with the n-th value.
                    if (item.Note != input.Note)
                    {
                        keyupdates = $"{keyupdates}Note|";
                        valueupdates = $"{valueupdates}{item.Note} => {input.Note}|";
                    }
                    item.Note = input.Note;
                    // Dates are compared by day, so a time-only change is neither logged nor
                    // treated as a change, though the new value is still stored.
                    if (item.NgayOrder.Date != input.NgayOrder.Date)
                    {
                        keyupdates = $"{keyupdates}Ngày Order|";
                        // Both dates are formatted by day only, matching the day-level comparison
                        // above.
                        valueupdates = $"{valueupdates}{string.Format("{0:dd/MM/yyyy}", item.NgayOrder)} => {string.Format("{0:dd/MM/yyyy}", input.NgayOrder)}|";
                    }
                    item.NgayOrder = input.NgayOrder;
                    if (item.FK_GLOrderType != input.FK_GLOrderType)
                    {
                        keyupdates = $"{keyupdates}Loại Order|";
                        // Type and company are logged as raw Guid text, not as names.
                        valueupdates = $"{valueupdates}{item.FK_GLOrderType.ToString()} => {input.FK_GLOrderType.ToString()}|";
                    }
                    item.FK_GLOrderType = input.FK_GLOrderType;
                    if (item.FK_HROrganization != input.FK_HROrganization)
                    {
                        keyupdates = $"{keyupdates}Company|";
                        valueupdates = $"{valueupdates}{item.FK_HROrganization.ToString()} => {input.FK_HROrganization.ToString()}|";
                    }
                    item.FK_HROrganization = input.FK_HROrganization;
                    // NgayHenGiaoHang is compared by day like NgayOrder. An unset value is
                    // DateTime.MinValue, and it appears as "[ ]" after the replacement below.
                    if (item.NgayHenGiaoHang.Date != input.NgayHenGiaoHang.Date)
                    {
                        keyupdates = $"{keyupdates}Ngày hẹn giao|";
                        valueupdates = $"{valueupdates}{string.Format("{0:dd/MM/yyyy}", item.NgayHenGiaoHang)} => {string.Format("{0:dd/MM/yyyy}", input.NgayHenGiaoHang)}|";
                    }
                    item.NgayHenGiaoHang = input.NgayHenGiaoHang;
                    // LastUpdate, UserUpdate and ComputerWorking change on every call, even when
                    // no field differs and no history row is written.
                    item.LastUpdate = currentDate;
                    item.UserUpdate = input.UserUpdate;
                    item.ComputerWorking = input.ComputerWorking;
                    // Type 100 also lets the caller reassign the order's creator.
                    if (type == 100)
                    {
                        item.CreateUser = input.CreateUser;
                    }
                    if (!string.IsNullOrEmpty(valueupdates))
                    {
                        // MinValue dates become "[ ]", and the midnight time part is removed from
                        // DateTime.ToString output. The exact text depends on the current
                        // culture's date format.
                        valueupdates = valueupdates.Replace("01/01/0001", "[ ]");
                        // Dates in this method are formatted dd/MM/yyyy with no time part, so only
                        // the MinValue replacement affects them.
                        valueupdates = valueupdates.Replace("00:00:00", "");

                        GLOrderHistory history = new GLOrderHistory();
                        history.Id = Guid.NewGuid();
                        history.FK_OrderId = Id;
                        // BeforeUpdate holds the captions and AfterUpdate the "old => new" values,
                        // the same paired layout that CreateOrder uses for captions and plain
                        // values.
                        history.BeforeUpdate = keyupdates;
                        history.AfterUpdate = valueupdates;
                        history.ComputerInfo = input.ComputerWorking;
                        history.CreateDate = currentDate;
                        // The history row is credited to UserUpdate, the person making this
                        // change, not to the order's creator.
                        history.CreateUser = input.UserUpdate;

                        dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, history);
                    }
                    // The update and the optional history insert go out together in the one
                    // SubmitChanges call.
                    dc.GLorder.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                // An unknown Id writes nothing and returns false rather than throwing.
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

        private string ToInParameters(string list, string prefix, List<object> parameters)
        {
            // Turns a comma-separated list into SQL parameter names for an IN clause. Each
            // non-blank item adds its name and value to parameters, which belongs to the caller
            // and is later passed to the query, and the names come back joined by commas. For
            // example, ("'a', 'b',,", "Company", p) returns "@Company0,@Company1" and appends
            // "@Company0", "a", "@Company1", "b" to p. A null list throws at Split, so every
            // caller checks IsNullOrEmpty first.
            var names = new List<string>();
            foreach (var part in list.Split(','))
            {
                // Trim, quote strip, then Trim again handles both " 'a' " and "' a '": the first
                // is "a" after the quote strip, and the second becomes " a " and then "a".
                var value = part.Trim().Trim('\'').Trim();
                if (value.Length == 0) continue;
                // Numbering uses names.Count rather than the loop position, so skipped blanks
                // leave no gaps: "a,,b" gives @X0 and @X1. A prefix used twice in one query would
                // repeat names, so each IN list in a query needs its own prefix.
                var name = $"@{prefix}{names.Count}";
                names.Add(name);
                parameters.Add(name);
                parameters.Add(value);
            }
            // An empty or all-blank list still returns one parameter bound to an empty string, so
            // the caller never emits "IN ()", which SQL Server rejects.
            if (names.Count == 0)
            {
                var name = $"@{prefix}0";
                names.Add(name);
                parameters.Add(name);
                parameters.Add(string.Empty);
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// Appends status to a comma-separated list unless it is already there, keeping the
        /// existing order, e.g. ("0,1", "2") gives "0,1,2" and ("0,1", "1") gives "0,1". Matching
        /// is exact with no trimming of items, so " 1" does not match "1". A null listStatus
        /// throws.
        /// </summary>
        private string AddStatus(string listStatus, string status)
        {
            var result = string.Empty;
            listStatus = listStatus.Trim();
            listStatus = listStatus.TrimEnd(',');
            var arraySt = listStatus.Split(',');
            // isExit records whether the status was found; the loop keeps copying every item
            // either way, so the existing order is preserved.
            bool isExit = false;
            foreach (var item in arraySt)
            {
                result = $"{result}{item},";
                // The comparison is whole-item, so adding "1" to "0,10" appends it and gives
                // "0,10,1", because "10" is not "1".
                if (item == status)
                {
                    isExit = true;
                }
            }
            if (!isExit)
            {
                // New codes always go at the end, so the list follows the order in which steps
                // were reached, not numeric order: adding "4" to "0,5" gives "0,5,4".
                result = $"{result}{status},";
            }
            result = result.Trim().TrimEnd(',');
            return result;
        }

        /// <summary>
        /// Removes every exact match of status, e.g. ("0,1,2", "1") gives "0,2". An empty input
        /// stays empty.
        /// </summary>
        private string RemoveStatus(string listStatus, string status)
        {
            var result = string.Empty;
            listStatus = listStatus.Trim();
            // The trailing comma is trimmed first so that Split does not yield an empty last item
            // that would be copied back.
            listStatus = listStatus.TrimEnd(',');
            var arraySt = listStatus.Split(',');
            foreach (var item in arraySt)
            {
                // The match is exact here too: removing "1" from "0,1,10" gives "0,10" and keeps
                // code 10.
                if (item != status)
                {
                    result = $"{result}{item},";
                }
            }
            result = result.Trim().TrimEnd(',');
            return result;
        }


        /// <summary>
        /// Cập nhật Kế toán
        /// </summary>
        public async Task<bool> UpdateKT(Guid Id, GLOrderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // All comparisons run before any assignment, so each log entry sees the stored
                // value; the seven fields are copied over together afterwards.
                var valueupdates = string.Empty;
                var keyupdates = string.Empty;
                var currentDate = dc.CurrentTime();
                // The order is loaded by primary key; an unknown Id skips all of the work and
                // returns false at the end.
                var item = dc.GLorder.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    if (item.KtKeToanIsCocDonHang != input.KtKeToanIsCocDonHang)
                    {
                        keyupdates = $"{keyupdates}KH Đặt cọc|";
                        // A trailing "x" marks the deposit flag so the replacements below can tell
                        // it apart from the other booleans. "Truex" and "Falsex" must be replaced
                        // before plain "True" and "False", or they would become "[OK]x" and "[Not
                        // OK]x".
                        valueupdates = $"{valueupdates}{ (item.KtKeToanIsCocDonHang).ToString()}x => { (input.KtKeToanIsCocDonHang).ToString()}x|";
                    }
                    // A null stored date counts as MinValue here, so null versus an unset input is
                    // not logged as a change.
                    if (item.KtKeToanNgayNhanCoc.GetValueOrDefault().Date != input.KtKeToanNgayNhanCoc.Date)
                    {
                        keyupdates = $"{keyupdates}Ngày xác nhận đặt cọc|";
                        // A null stored date formats as an empty string, so a first-time entry is
                        // logged as " => " followed by the new date.
                        valueupdates = $"{valueupdates}{string.Format("{0:dd/MM/yyyy}", item.KtKeToanNgayNhanCoc)} => {string.Format("{0:dd/MM/yyyy}", input.KtKeToanNgayNhanCoc)}|";
                    }
                    if (item.KtKeToanGhiChu != input.KtKeToanGhiChu)
                    {
                        keyupdates = $"{keyupdates}Kế toán ghi chú|";
                        valueupdates = $"{valueupdates}{item.KtKeToanGhiChu} => {input.KtKeToanGhiChu}|";
                    }
                    if (item.KTThuNoDebitNote != input.KTThuNoDebitNote)
                    {
                        keyupdates = $"{keyupdates}Debit Note|";
                        valueupdates = $"{valueupdates}{item.KTThuNoDebitNote} => {input.KTThuNoDebitNote}|";
                    }
                    if (item.KTThuNoThuBalance != input.KTThuNoThuBalance)
                    {
                        keyupdates = $"{keyupdates}Thu Balance|";
                        valueupdates = $"{valueupdates}{item.KTThuNoThuBalance} => {input.KTThuNoThuBalance}|";
                    }
                    if (item.KTThuNoXacNhanRelease != input.KTThuNoXacNhanRelease)
                    {
                        keyupdates = $"{keyupdates}Xác nhận Release|";
                        // The release flag is logged through ToString, so after the replacements
                        // below it reads [OK] or [Not OK].
                        valueupdates = $"{valueupdates}{ item.KTThuNoXacNhanRelease.ToString()} => { input.KTThuNoXacNhanRelease.ToString()}|";
                    }
                    if (item.KTThuNoTraChungTu != input.KTThuNoTraChungTu)
                    {
                        keyupdates = $"{keyupdates}Trả Chứng từ|";
                        valueupdates = $"{valueupdates}{item.KTThuNoTraChungTu} => {input.KTThuNoTraChungTu}|";
                    }
                    item.KtKeToanIsCocDonHang = input.KtKeToanIsCocDonHang;
                    // The input date is a plain DateTime, so an empty form value arrives as
                    // MinValue and is stored as that, not as null; CheckDateVal below treats
                    // MinValue and null alike.
                    item.KtKeToanNgayNhanCoc = input.KtKeToanNgayNhanCoc;
                    item.KtKeToanGhiChu = input.KtKeToanGhiChu;
                    item.KTThuNoDebitNote = input.KTThuNoDebitNote;
                    item.KTThuNoThuBalance = input.KTThuNoThuBalance;
                    item.KTThuNoXacNhanRelease = input.KTThuNoXacNhanRelease;
                    item.KTThuNoTraChungTu = input.KTThuNoTraChungTu;
                    // Status codes are added or removed from the values just assigned, so
                    // StatusOrder always matches the current fields. TrackingStatus only goes up:
                    // it records the furthest step reached and never drops when a status is
                    // removed.
                    if (CheckDateVal(item.KtKeToanNgayNhanCoc))
                    {
                        // Example: StatusOrder "0" with a deposit date set becomes "0,1", and
                        // TrackingStatus rises from 0 to 1. Clearing the date later gives "0"
                        // again, but TrackingStatus stays 1.
                        item.StatusOrder = AddStatus(item.StatusOrder, "1");
                        if (item.TrackingStatus < 1)
                        {
                            item.TrackingStatus = 1;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "1");
                    }
                    item.LastUpdate = currentDate;
                    item.UserUpdate = input.UserUpdate;
                    item.ComputerWorking = input.ComputerWorking;
                    if (!string.IsNullOrEmpty(valueupdates))
                    {
                        valueupdates = valueupdates.Replace("01/01/0001", "[ ]");
                        valueupdates = valueupdates.Replace("00:00:00", "");
                        // Replace works on the whole string, so a note containing "True" or
                        // "False" is rewritten too.
                        valueupdates = valueupdates.Replace("Truex", "[Có đặt cọc]");
                        valueupdates = valueupdates.Replace("Falsex", "[Không đặt cọc]");
                        valueupdates = valueupdates.Replace("True", "[OK]");
                        valueupdates = valueupdates.Replace("False", "[Not OK]");

                        GLOrderHistory history = new GLOrderHistory();
                        history.Id = Guid.NewGuid();
                        history.FK_OrderId = Id;
                        history.BeforeUpdate = keyupdates;
                        history.AfterUpdate = valueupdates;
                        history.ComputerInfo = input.ComputerWorking;
                        history.CreateDate = currentDate;
                        history.CreateUser = input.UserUpdate;

                        dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, history);
                    }
                    dc.GLorder.Update(ConnectionData.Schema, item);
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
        /// Cập nhật thiết kế
        /// </summary>
        public async Task<bool> UpdateKD(Guid Id, GLOrderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Handles the label and carton design fields. As elsewhere, flags and notes are
                // compared before they are assigned, but the design dates are compared as whole
                // DateTime values, so unlike in UpdateB1 a change of time alone is logged.
                var valueupdates = string.Empty;
                var keyupdates = string.Empty;
                var currentDate = dc.CurrentTime();
                var item = dc.GLorder.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    if (item.SANhanThietKe != input.SANhanThietKe)
                    {
                        keyupdates = $"{keyupdates}HT Thiết kế nhãn|";
                        // A null flag prints as an empty string, so a first tick is logged as " =>
                        // True", which the replacements below turn into " => [Hoàn thành]".
                        valueupdates = $"{valueupdates}{ (item.SANhanThietKe).ToString()} => { (input.SANhanThietKe).ToString()}|";
                    }
                    if (item.SANhanNgayGuiThietKe != input.SANhanNgayGuiThietKe)
                    {
                        keyupdates = $"{keyupdates}Ngày gửi thiết kế nhãn|";
                        // Dates here are logged with plain ToString, which includes a time part;
                        // the "00:00:00" replacement below strips that part for midnight values.
                        valueupdates = $"{valueupdates}{item.SANhanNgayGuiThietKe.ToString()} => {input.SANhanNgayGuiThietKe.ToString()}|";
                    }
                    if (item.SANhanNgayChotThietKe != input.SANhanNgayChotThietKe)
                    {
                        keyupdates = $"{keyupdates}Ngày chốt thiết kế nhãn|";
                        valueupdates = $"{valueupdates}{item.SANhanNgayChotThietKe.ToString()} => {input.SANhanNgayChotThietKe.ToString()}|";
                    }
                    if (item.SANhanNote != input.SANhanNote)
                    {
                        keyupdates = $"{keyupdates}Ghi chú thiết kế nhãn|";
                        valueupdates = $"{valueupdates}{item.SANhanNote} => {input.SANhanNote}|";
                    }
                    if (item.SAThungKhayIsThietKe != input.SAThungKhayIsThietKe)
                    {
                        keyupdates = $"{keyupdates}HT Thiết kế thùng|";
                        valueupdates = $"{valueupdates}{ (item.SAThungKhayIsThietKe).ToString()} => { (input.SAThungKhayIsThietKe).ToString()}|";
                    }
                    if (item.SAThungKhayNgayGuiThietKe != input.SAThungKhayNgayGuiThietKe)
                    {
                        keyupdates = $"{keyupdates}Ngày gửi thiết kế thùng|";
                        valueupdates = $"{valueupdates}{item.SAThungKhayNgayGuiThietKe.ToString()} => {input.SAThungKhayNgayGuiThietKe.ToString()}|";
                    }
                    if (item.SAThungKhayNgayChotThietKe != input.SAThungKhayNgayChotThietKe)
                    {
                        keyupdates = $"{keyupdates}Ngày chốt thiết kế thùng|";
                        valueupdates = $"{valueupdates}{item.SAThungKhayNgayChotThietKe.ToString()} => {input.SAThungKhayNgayChotThietKe.ToString()}|";
                    }
                    if (item.SAThungKhayNOTE != input.SAThungKhayNOTE)
                    {
                        keyupdates = $"{keyupdates}Ghi chú thiết kế thùng|";
                        valueupdates = $"{valueupdates}{item.SAThungKhayNOTE} => {input.SAThungKhayNOTE}|";
                    }
                    // The design fields are copied only after all eight comparisons, so the status
                    // checks below read the new values.
                    item.SANhanThietKe = input.SANhanThietKe;
                    item.SANhanNgayGuiThietKe = input.SANhanNgayGuiThietKe;
                    item.SANhanNgayChotThietKe = input.SANhanNgayChotThietKe;
                    item.SANhanNote = input.SANhanNote;
                    item.SAThungKhayIsThietKe = input.SAThungKhayIsThietKe;
                    item.SAThungKhayNgayGuiThietKe = input.SAThungKhayNgayGuiThietKe;
                    item.SAThungKhayNgayChotThietKe = input.SAThungKhayNgayChotThietKe;
                    item.SAThungKhayNOTE = input.SAThungKhayNOTE;
                    // Code 2 tracks label design done and code 3 tracks carton design done. A null
                    // flag counts as not done.
                    if (item.SANhanThietKe.GetValueOrDefault(false))
                    {
                        // Example: StatusOrder "0,1" with label design done becomes "0,1,2", and a
                        // TrackingStatus of 1 rises to 2; if carton design is not done, any "3" is
                        // then removed.
                        item.StatusOrder = AddStatus(item.StatusOrder, "2");
                        if (item.TrackingStatus < 2)
                        {
                            item.TrackingStatus = 2;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "2");
                    }
                    if (item.SAThungKhayIsThietKe.GetValueOrDefault(false))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "3");
                        if (item.TrackingStatus < 3)
                        {
                            item.TrackingStatus = 3;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "3");
                    }
                    item.LastUpdate = currentDate;
                    item.UserUpdate = input.UserUpdate;
                    item.ComputerWorking = input.ComputerWorking;
                    if (!string.IsNullOrEmpty(valueupdates))
                    {
                        valueupdates = valueupdates.Replace("01/01/0001", "[ ]");
                        valueupdates = valueupdates.Replace("00:00:00", "");
                        // Each update method uses its own wording for True and False; here the
                        // flags read as design done or not done.
                        valueupdates = valueupdates.Replace("True", "[Hoàn thành]");
                        valueupdates = valueupdates.Replace("False", "[Chưa hoàn thành]");

                        GLOrderHistory history = new GLOrderHistory();
                        history.Id = Guid.NewGuid();
                        history.FK_OrderId = Id;
                        history.BeforeUpdate = keyupdates;
                        history.AfterUpdate = valueupdates;
                        history.ComputerInfo = input.ComputerWorking;
                        history.CreateDate = currentDate;
                        history.CreateUser = input.UserUpdate;

                        dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, history);
                    }
                    dc.GLorder.Update(ConnectionData.Schema, item);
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
        /// Cập nhật tìm mua
        /// </summary>
        public async Task<bool> UpdateTM(Guid Id, GLOrderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Handles five purchased items, each with a done flag, an order date (NgayDat) and
                // a note. Only the flags change status codes, 4 to 8 in item order; the dates and
                // notes are only logged and stored.
                var valueupdates = string.Empty;
                var keyupdates = string.Empty;
                var currentDate = dc.CurrentTime();
                var item = dc.GLorder.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    if (item.TMLonChaiIsTinhTrang != input.TMLonChaiIsTinhTrang)
                    {
                        keyupdates = $"{keyupdates}HT Lon/chai|";
                        valueupdates = $"{valueupdates}{ (item.TMLonChaiIsTinhTrang).ToString()} => { (input.TMLonChaiIsTinhTrang).ToString()}|";
                    }
                    if (item.TMLonChaiNgayDat != input.TMLonChaiNgayDat)
                    {
                        keyupdates = $"{keyupdates}Ngày đặt lon/chai|";
                        valueupdates = $"{valueupdates}{item.TMLonChaiNgayDat.ToString()} => {input.TMLonChaiNgayDat.ToString()}|";
                    }
                    if (item.TMLonChaiNote != input.TMLonChaiNote)
                    {
                        keyupdates = $"{keyupdates}Ghi chú lon/chai|";
                        valueupdates = $"{valueupdates}{item.TMLonChaiNote} => {input.TMLonChaiNote}|";
                    }
                    if (item.TMNapIsTinhTrang != input.TMNapIsTinhTrang)
                    {
                        keyupdates = $"{keyupdates}HT Nắp|";
                        valueupdates = $"{valueupdates}{ (item.TMNapIsTinhTrang).ToString()} => { (input.TMNapIsTinhTrang).ToString()}|";
                    }
                    if (item.TMNapNgayDat != input.TMNapNgayDat)
                    {
                        keyupdates = $"{keyupdates}Ngày đặt nắp|";
                        valueupdates = $"{valueupdates}{item.TMNapNgayDat.ToString()} => {input.TMNapNgayDat.ToString()}|";
                    }
                    if (item.TMNapNote != input.TMNapNote)
                    {
                        keyupdates = $"{keyupdates}Ghi chú nắp|";
                        valueupdates = $"{valueupdates}{item.TMNapNote} => {input.TMNapNote}|";
                    }
                    if (item.TMNhanIsTinhTrang != input.TMNhanIsTinhTrang)
                    {
                        keyupdates = $"{keyupdates}HT Nhãn|";
                        valueupdates = $"{valueupdates}{ (item.TMNhanIsTinhTrang).ToString()} => { (input.TMNhanIsTinhTrang).ToString()}|";
                    }
                    if (item.TMNhanNgayDat != input.TMNhanNgayDat)
                    {
                        keyupdates = $"{keyupdates}Ngày đặt nhãn|";
                        valueupdates = $"{valueupdates}{item.TMNhanNgayDat.ToString()} => {input.TMNhanNgayDat.ToString()}|";
                    }
                    if (item.TMNhanNote != input.TMNhanNote)
                    {
                        keyupdates = $"{keyupdates}Ghi chú nhãn|";
                        valueupdates = $"{valueupdates}{item.TMNhanNote} => {input.TMNhanNote}|";
                    }
                    if (item.TMThungKhayIsTinhTrang != input.TMThungKhayIsTinhTrang)
                    {
                        keyupdates = $"{keyupdates}HT Thùng/Khay|";
                        valueupdates = $"{valueupdates}{ (item.TMThungKhayIsTinhTrang).ToString()} => { (input.TMThungKhayIsTinhTrang).ToString()}|";
                    }
                    if (item.TMThungKhayNgayDat != input.TMThungKhayNgayDat)
                    {
                        keyupdates = $"{keyupdates}Ngày đặt thùng/khay|";
                        valueupdates = $"{valueupdates}{item.TMThungKhayNgayDat.ToString()} => {input.TMThungKhayNgayDat.ToString()}|";
                    }
                    if (item.TMThungKhayNote != input.TMThungKhayNote)
                    {
                        keyupdates = $"{keyupdates}Ghi chú thùng khay|";
                        valueupdates = $"{valueupdates}{item.TMThungKhayNote} => {input.TMThungKhayNote}|";
                    }
                    if (item.TMPhuKienDongGoiIsTinhTrang != input.TMPhuKienDongGoiIsTinhTrang)
                    {
                        keyupdates = $"{keyupdates}HT Phụ kiện ĐG|";
                        valueupdates = $"{valueupdates}{ (item.TMPhuKienDongGoiIsTinhTrang).ToString()} => { (input.TMPhuKienDongGoiIsTinhTrang).ToString()}|";
                    }
                    if (item.TMPhuKienDongGoiNgayDat != input.TMPhuKienDongGoiNgayDat)
                    {
                        keyupdates = $"{keyupdates}Ngày đặt phụ kiện ĐG|";
                        valueupdates = $"{valueupdates}{item.TMPhuKienDongGoiNgayDat.ToString()} => {input.TMPhuKienDongGoiNgayDat.ToString()}|";
                    }
                    if (item.TMPhuKienDongGoiNote != input.TMPhuKienDongGoiNote)
                    {
                        keyupdates = $"{keyupdates}Ghi chú phụ kiện ĐG|";
                        valueupdates = $"{valueupdates}{item.TMPhuKienDongGoiNote} => {input.TMPhuKienDongGoiNote}|";
                    }

                    // The done flags are copied in first, so status codes 4-8 follow the values
                    // saved by this call.
                    item.TMLonChaiIsTinhTrang = input.TMLonChaiIsTinhTrang;
                    item.TMNapIsTinhTrang = input.TMNapIsTinhTrang;
                    item.TMNhanIsTinhTrang = input.TMNhanIsTinhTrang;
                    item.TMThungKhayIsTinhTrang = input.TMThungKhayIsTinhTrang;
                    item.TMPhuKienDongGoiIsTinhTrang = input.TMPhuKienDongGoiIsTinhTrang;
                    // Example: stored "0,1,2,3,5" with only the bottle flag done: code 4 is
                    // appended, giving "0,1,2,3,5,4", then 5 is removed, giving "0,1,2,3,4". A
                    // TrackingStatus of 5 stays 5 because it is only ever raised.
                    if (item.TMLonChaiIsTinhTrang.GetValueOrDefault(false))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "4");
                        if (item.TrackingStatus < 4)
                        {
                            item.TrackingStatus = 4;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "4");
                    }
                    if (item.TMNapIsTinhTrang.GetValueOrDefault(false))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "5");
                        if (item.TrackingStatus < 5)
                        {
                            item.TrackingStatus = 5;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "5");
                    }
                    if (item.TMNhanIsTinhTrang.GetValueOrDefault(false))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "6");
                        if (item.TrackingStatus < 6)
                        {
                            item.TrackingStatus = 6;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "6");
                    }
                    if (item.TMThungKhayIsTinhTrang.GetValueOrDefault(false))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "7");
                        if (item.TrackingStatus < 7)
                        {
                            item.TrackingStatus = 7;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "7");
                    }
                    if (item.TMPhuKienDongGoiIsTinhTrang.GetValueOrDefault(false))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "8");
                        if (item.TrackingStatus < 8)
                        {
                            item.TrackingStatus = 8;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "8");
                    }

                    // The flags are assigned again here with the same input values, so the codes
                    // computed above still match them.
                    item.TMLonChaiIsTinhTrang = input.TMLonChaiIsTinhTrang;
                    item.TMLonChaiNgayDat = input.TMLonChaiNgayDat;
                    item.TMLonChaiNote = input.TMLonChaiNote;
                    item.TMNapIsTinhTrang = input.TMNapIsTinhTrang;
                    item.TMNapNgayDat = input.TMNapNgayDat;
                    item.TMNapNote = input.TMNapNote;
                    item.TMNhanIsTinhTrang = input.TMNhanIsTinhTrang;
                    item.TMNhanNgayDat = input.TMNhanNgayDat;
                    item.TMNhanNote = input.TMNhanNote;
                    item.TMThungKhayIsTinhTrang = input.TMThungKhayIsTinhTrang;
                    item.TMThungKhayNgayDat = input.TMThungKhayNgayDat;
                    item.TMThungKhayNote = input.TMThungKhayNote;
                    item.TMPhuKienDongGoiIsTinhTrang = input.TMPhuKienDongGoiIsTinhTrang;
                    item.TMPhuKienDongGoiNgayDat = input.TMPhuKienDongGoiNgayDat;
                    item.TMPhuKienDongGoiNote = input.TMPhuKienDongGoiNote;
                    item.LastUpdate = currentDate;
                    item.UserUpdate = input.UserUpdate;
                    item.ComputerWorking = input.ComputerWorking;
                    if (!string.IsNullOrEmpty(valueupdates))
                    {
                        valueupdates = valueupdates.Replace("01/01/0001", "[ ]");
                        valueupdates = valueupdates.Replace("00:00:00", "");
                        valueupdates = valueupdates.Replace("True", "[OK]");
                        valueupdates = valueupdates.Replace("False", "[NOT OK]");

                        GLOrderHistory history = new GLOrderHistory();
                        history.Id = Guid.NewGuid();
                        history.FK_OrderId = Id;
                        history.BeforeUpdate = keyupdates;
                        history.AfterUpdate = valueupdates;
                        history.ComputerInfo = input.ComputerWorking;
                        history.CreateDate = currentDate;
                        history.CreateUser = input.UserUpdate;

                        dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, history);
                    }
                    dc.GLorder.Update(ConnectionData.Schema, item);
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
        /// Cập nhật HC
        /// </summary>
        public async Task<bool> UpdateDP(Guid Id, GLOrderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Handles the arrival date (NgayVe) and a separate DP note for the same five items
                // that UpdateTM handles; each arrival date adds or removes one code from 9 to 13.
                // Unlike the other department updates, this one never raises TrackingStatus.
                var valueupdates = string.Empty;
                var keyupdates = string.Empty;
                var currentDate = dc.CurrentTime();
                var item = dc.GLorder.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // Arrival dates are compared as whole values, so a change of time alone is
                    // logged.
                    if (item.TMLonChaiNgayVe != input.TMLonChaiNgayVe)
                    {
                        keyupdates = $"{keyupdates}Ngày về lon/chai|";
                        valueupdates = $"{valueupdates}{item.TMLonChaiNgayVe.ToString()} => {input.TMLonChaiNgayVe.ToString()}|";
                    }
                    if (item.TMLonChaiNoteDP != input.TMLonChaiNoteDP)
                    {
                        keyupdates = $"{keyupdates}Ghi chú lon/chai DP|";
                        valueupdates = $"{valueupdates}{item.TMLonChaiNoteDP} => {input.TMLonChaiNoteDP}|";
                    }
                    if (item.TMNapNgayVe != input.TMNapNgayVe)
                    {
                        keyupdates = $"{keyupdates}Ngày về nắp|";
                        valueupdates = $"{valueupdates}{item.TMNapNgayVe.ToString()} => {input.TMNapNgayVe.ToString()}|";
                    }
                    if (item.TMNapNoteDP != input.TMNapNoteDP)
                    {
                        keyupdates = $"{keyupdates}Ghi chú nắp DP|";
                        valueupdates = $"{valueupdates}{item.TMNapNoteDP} => {input.TMNapNoteDP}|";
                    }
                    if (item.TMNhanNgayVe != input.TMNhanNgayVe)
                    {
                        keyupdates = $"{keyupdates}Ngày về nhãn|";
                        valueupdates = $"{valueupdates}{item.TMNhanNgayVe.ToString()} => {input.TMNhanNgayVe.ToString()}|";
                    }
                    if (item.TMNhanNoteDP != input.TMNhanNoteDP)
                    {
                        keyupdates = $"{keyupdates}Ghi chú nhãn DP|";
                        valueupdates = $"{valueupdates}{item.TMNhanNoteDP} => {input.TMNhanNoteDP}|";
                    }
                    if (item.TMThungKhayNgayVe != input.TMThungKhayNgayVe)
                    {
                        keyupdates = $"{keyupdates}Ngày về thùng/khay|";
                        valueupdates = $"{valueupdates}{item.TMThungKhayNgayVe.ToString()} => {input.TMThungKhayNgayVe.ToString()}|";
                    }
                    if (item.TMThungKhayNoteDP != input.TMThungKhayNoteDP)
                    {
                        keyupdates = $"{keyupdates}Ghi chú thùng khay DP|";
                        valueupdates = $"{valueupdates}{item.TMThungKhayNoteDP} => {input.TMThungKhayNoteDP}|";
                    }
                    if (item.TMPhuKienDongGoiNgayVe != input.TMPhuKienDongGoiNgayVe)
                    {
                        keyupdates = $"{keyupdates}Ngày về phụ kiện ĐG|";
                        valueupdates = $"{valueupdates}{item.TMPhuKienDongGoiNgayVe.ToString()} => {input.TMPhuKienDongGoiNgayVe.ToString()}|";
                    }
                    if (item.TMPhuKienDongGoiNoteDP != input.TMPhuKienDongGoiNoteDP)
                    {
                        keyupdates = $"{keyupdates}Ghi chú phụ kiện ĐG DP|";
                        valueupdates = $"{valueupdates}{item.TMPhuKienDongGoiNoteDP} => {input.TMPhuKienDongGoiNoteDP}|";
                    }
                    // The arrival dates are copied in first, so codes 9-13 follow this call's
                    // dates. The same codes are set by UpdateSX, UpdateDG and
                    // UpdateXK for other steps, so one step can add or remove another step's code.
                    item.TMLonChaiNgayVe = input.TMLonChaiNgayVe;
                    item.TMNapNgayVe = input.TMNapNgayVe;
                    item.TMNhanNgayVe = input.TMNhanNgayVe;
                    item.TMThungKhayNgayVe = input.TMThungKhayNgayVe;
                    item.TMPhuKienDongGoiNgayVe = input.TMPhuKienDongGoiNgayVe;
                    // Each arrival date is tested on its own, so any mix of the five codes can
                    // result.
                    if (CheckDateVal(item.TMLonChaiNgayVe))
                    {
                        // Example: a bottle arrival date set and an empty cap arrival date add "9"
                        // and remove "10"; a later UpdateSX call recomputes 9 and 10 from its own
                        // fields and can reverse this.
                        item.StatusOrder = AddStatus(item.StatusOrder, "9");
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "9");
                    }

                    if (CheckDateVal(item.TMNapNgayVe))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "10");
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "10");
                    }

                    if (CheckDateVal(item.TMNhanNgayVe))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "11");
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "11");
                    }

                    if (CheckDateVal(item.TMThungKhayNgayVe))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "12");
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "12");
                    }

                    if (CheckDateVal(item.TMPhuKienDongGoiNgayVe))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "13");
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "13");
                    }

                    // The arrival dates are assigned a second time together with the DP notes; the
                    // values are the same as those set before the status checks.
                    item.TMLonChaiNgayVe = input.TMLonChaiNgayVe;
                    item.TMLonChaiNoteDP = input.TMLonChaiNoteDP;
                    item.TMNapNgayVe = input.TMNapNgayVe;
                    item.TMNapNoteDP = input.TMNapNoteDP;
                    item.TMNhanNgayVe = input.TMNhanNgayVe;
                    item.TMNhanNoteDP = input.TMNhanNoteDP;
                    item.TMThungKhayNgayVe = input.TMThungKhayNgayVe;
                    item.TMThungKhayNoteDP = input.TMThungKhayNoteDP;
                    item.TMPhuKienDongGoiNgayVe = input.TMPhuKienDongGoiNgayVe;
                    item.TMPhuKienDongGoiNoteDP = input.TMPhuKienDongGoiNoteDP;
                    item.LastUpdate = currentDate;
                    item.UserUpdate = input.UserUpdate;
                    item.ComputerWorking = input.ComputerWorking;
                    if (!string.IsNullOrEmpty(valueupdates))
                    {
                        valueupdates = valueupdates.Replace("01/01/0001", "[ ]");
                        valueupdates = valueupdates.Replace("00:00:00", "");
                        valueupdates = valueupdates.Replace("True", "[OK]");
                        valueupdates = valueupdates.Replace("False", "[NOT OK]");

                        GLOrderHistory history = new GLOrderHistory();
                        history.Id = Guid.NewGuid();
                        history.FK_OrderId = Id;
                        history.BeforeUpdate = keyupdates;
                        history.AfterUpdate = valueupdates;
                        history.ComputerInfo = input.ComputerWorking;
                        history.CreateDate = currentDate;
                        history.CreateUser = input.UserUpdate;

                        dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, history);
                    }
                    dc.GLorder.Update(ConnectionData.Schema, item);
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
        /// Update QC
        /// </summary>
        public async Task<bool> UpdateQC(Guid Id, GLOrderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Updates only the QC check date and note, and changes neither StatusOrder nor
                // TrackingStatus.
                var valueupdates = string.Empty;
                var keyupdates = string.Empty;
                var currentDate = dc.CurrentTime();
                var item = dc.GLorder.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // The input field QCNgayXem is stored as QCCheckDate, and QCNote as
                    // QCCheckNote.
                    if (item.QCCheckDate != input.QCNgayXem)
                    {
                        keyupdates = $"{keyupdates}QC Ngày xem|";
                        valueupdates = $"{valueupdates}{item.QCCheckDate.ToString()} => {input.QCNgayXem.ToString()}|";
                    }
                    if (item.QCCheckNote != input.QCNote)
                    {
                        keyupdates = $"{keyupdates}Ghi chú QC|";
                        valueupdates = $"{valueupdates}{item.QCCheckNote} => {input.QCNote}|";
                    }
                    item.QCCheckDate = input.QCNgayXem;
                    item.QCCheckNote = input.QCNote;
                    item.LastUpdate = currentDate;
                    item.UserUpdate = input.UserUpdate;
                    item.ComputerWorking = input.ComputerWorking;
                    if (!string.IsNullOrEmpty(valueupdates))
                    {
                        valueupdates = valueupdates.Replace("01/01/0001", "[ ]");
                        valueupdates = valueupdates.Replace("00:00:00", "");
                        valueupdates = valueupdates.Replace("True", "[OK]");
                        valueupdates = valueupdates.Replace("False", "[NOT OK]");

                        GLOrderHistory history = new GLOrderHistory();
                        history.Id = Guid.NewGuid();
                        history.FK_OrderId = Id;
                        history.BeforeUpdate = keyupdates;
                        history.AfterUpdate = valueupdates;
                        history.ComputerInfo = input.ComputerWorking;
                        history.CreateDate = currentDate;
                        history.CreateUser = input.UserUpdate;

                        dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, history);
                    }
                    dc.GLorder.Update(ConnectionData.Schema, item);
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
        /// Cập nhật sản xuất
        /// </summary>
        public async Task<bool> UpdateSX(Guid Id, GLOrderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Handles the production schedule: start, end and actual dates, a confirmation
                // flag, a note, a reason text and the production line. Codes 9 and 10 follow the
                // start date and the confirmation flag.
                var valueupdates = string.Empty;
                var keyupdates = string.Empty;
                var currentDate = dc.CurrentTime();
                var item = dc.GLorder.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    if (item.SXLichSXNgayBDSanXuat != input.SXLichSXNgayBDSanXuat)
                    {
                        keyupdates = $"{keyupdates}Lịch bắt đầu SX|";
                        valueupdates = $"{valueupdates}{item.SXLichSXNgayBDSanXuat.ToString()} => {input.SXLichSXNgayBDSanXuat.ToString()}|";
                    }
                    if (item.SXLichSXNgayKTSanXuat != input.SXLichSXNgayKTSanXuat)
                    {
                        keyupdates = $"{keyupdates}Lịch kết thúc SX|";
                        valueupdates = $"{valueupdates}{item.SXLichSXNgayKTSanXuat.ToString()} => {input.SXLichSXNgayKTSanXuat.ToString()}|";
                    }
                    if (item.SXLichSXNgayXNSanXuat != input.SXLichSXNgayXNSanXuat)
                    {
                        keyupdates = $"{keyupdates}Thực tế sản xuất|";
                        valueupdates = $"{valueupdates}{item.SXLichSXNgayXNSanXuat.ToString()} => {input.SXLichSXNgayXNSanXuat.ToString()}|";
                    }
                    if (item.SXLichSXNgayXNIsSanXuat != input.SXLichSXNgayXNIsSanXuat)
                    {
                        keyupdates = $"{keyupdates}Đã XN Sản xuất|";
                        valueupdates = $"{valueupdates}{item.SXLichSXNgayXNIsSanXuat.ToString()} => {input.SXLichSXNgayXNIsSanXuat.ToString()}|";
                    }
                    if (item.SXLichSXNoteSanXuat != input.SXLichSXNoteSanXuat)
                    {
                        keyupdates = $"{keyupdates}Ghi chú lịch SX|";
                        valueupdates = $"{valueupdates}{item.SXLichSXNoteSanXuat} => {input.SXLichSXNoteSanXuat}|";
                    }
                    if (item.SXLichSXLyDoChuaCoLich != input.SXLichSXLyDoChuaCoLich)
                    {
                        keyupdates = $"{keyupdates}Lý do chưa có lịch SX|";
                        valueupdates = $"{valueupdates}{item.SXLichSXLyDoChuaCoLich} => {input.SXLichSXLyDoChuaCoLich}|";
                    }
                    // The start date and confirmation flag are copied in first, so codes 9 and 10
                    // follow this call's values.
                    item.SXLichSXNgayXNIsSanXuat = input.SXLichSXNgayXNIsSanXuat;
                    item.SXLichSXNgayBDSanXuat = input.SXLichSXNgayBDSanXuat;
                    if (CheckDateVal(item.SXLichSXNgayBDSanXuat))
                    {
                        // Example: a start date with no confirmation adds "9", removes "10" and
                        // raises TrackingStatus to 9 if it was lower; confirming later adds "10"
                        // and raises it to 10.
                        item.StatusOrder = AddStatus(item.StatusOrder, "9");
                        if (item.TrackingStatus < 9)
                        {
                            item.TrackingStatus = 9;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "9");
                    }
                    if (item.SXLichSXNgayXNIsSanXuat.GetValueOrDefault(false))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "10");
                        if (item.TrackingStatus < 10)
                        {
                            item.TrackingStatus = 10;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "10");
                    }
                    // The line change is logged after the status checks but is still stored in the
                    // same update.
                    if (item.FK_GLLine != input.FK_GLLine)
                    {
                        keyupdates = $"{keyupdates}Line|";
                        // The line is logged as its raw id on both sides, not as a line name.
                        valueupdates = $"{valueupdates}{item.FK_GLLine} => {input.FK_GLLine}|";
                    }
                    // The line is saved on every call; only the log entry depends on whether it
                    // changed.
                    item.FK_GLLine = input.FK_GLLine;
                    item.SXLichSXNgayXNIsSanXuat = input.SXLichSXNgayXNIsSanXuat;
                    item.SXLichSXNgayBDSanXuat = input.SXLichSXNgayBDSanXuat;
                    item.SXLichSXNgayKTSanXuat = input.SXLichSXNgayKTSanXuat;
                    item.SXLichSXNgayXNSanXuat = input.SXLichSXNgayXNSanXuat;
                    item.SXLichSXNoteSanXuat = input.SXLichSXNoteSanXuat;
                    item.SXLichSXLyDoChuaCoLich = input.SXLichSXLyDoChuaCoLich;
                    item.LastUpdate = currentDate;
                    item.UserUpdate = input.UserUpdate;
                    item.ComputerWorking = input.ComputerWorking;
                    if (!string.IsNullOrEmpty(valueupdates))
                    {
                        valueupdates = valueupdates.Replace("01/01/0001", "[ ]");
                        valueupdates = valueupdates.Replace("00:00:00", "");
                        // True and False are shown here with the produced and not-produced
                        // wording.
                        valueupdates = valueupdates.Replace("True", "[Đã SX]");
                        valueupdates = valueupdates.Replace("False", "[Chưa SX]");

                        GLOrderHistory history = new GLOrderHistory();
                        history.Id = Guid.NewGuid();
                        history.FK_OrderId = Id;
                        history.BeforeUpdate = keyupdates;
                        history.AfterUpdate = valueupdates;
                        history.ComputerInfo = input.ComputerWorking;
                        history.CreateDate = currentDate;
                        history.CreateUser = input.UserUpdate;

                        dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, history);
                    }
                    dc.GLorder.Update(ConnectionData.Schema, item);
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
        /// Cập nhật đóng gói
        /// </summary>
        public async Task<bool> UpdateDG(Guid Id, GLOrderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Handles only the packing date and its reason text; code 11 follows the packing
                // date.
                var valueupdates = string.Empty;
                var keyupdates = string.Empty;
                var currentDate = dc.CurrentTime();
                var item = dc.GLorder.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // The packing date is compared as a whole value, so a change of time alone
                    // counts as a change.
                    if (item.SXLichDGNgay != input.SXLichDGNgay)
                    {
                        keyupdates = $"{keyupdates}Lịch đóng gói|";
                        valueupdates = $"{valueupdates}{item.SXLichDGNgay.ToString()} => {input.SXLichDGNgay.ToString()}|";
                    }
                    if (item.SXLichDGLyDoChuaCoLich != input.SXLichDGLyDoChuaCoLich)
                    {
                        keyupdates = $"{keyupdates}Ghi chú đóng gói|";
                        valueupdates = $"{valueupdates}{item.SXLichDGLyDoChuaCoLich} => {input.SXLichDGLyDoChuaCoLich}|";
                    }

                    item.SXLichDGNgay = input.SXLichDGNgay;
                    item.SXLichDGLyDoChuaCoLich = input.SXLichDGLyDoChuaCoLich;

                    // This runs after the new packing values are assigned, so code 11 follows
                    // this call's input.
                    if (CheckDateVal(item.SXLichDGNgay))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "11");
                        if (item.TrackingStatus < 11)
                        {
                            item.TrackingStatus = 11;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "11");
                    }
                    item.LastUpdate = currentDate;
                    item.UserUpdate = input.UserUpdate;
                    item.ComputerWorking = input.ComputerWorking;
                    if (!string.IsNullOrEmpty(valueupdates))
                    {
                        valueupdates = valueupdates.Replace("01/01/0001", "[ ]");
                        // No boolean field is logged in this method, so there is no True/False
                        // replacement step.
                        valueupdates = valueupdates.Replace("00:00:00", "");

                        GLOrderHistory history = new GLOrderHistory();
                        history.Id = Guid.NewGuid();
                        history.FK_OrderId = Id;
                        history.BeforeUpdate = keyupdates;
                        history.AfterUpdate = valueupdates;
                        history.ComputerInfo = input.ComputerWorking;
                        history.CreateDate = currentDate;
                        history.CreateUser = input.UserUpdate;

                        dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, history);
                    }
                    dc.GLorder.Update(ConnectionData.Schema, item);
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
        /// True only for a date that is set and not DateTime.MinValue, which is the value forms
        /// send for an empty date.
        /// </summary>
        private bool CheckDateVal(DateTime? checkDate)
        {
            // Every status check keyed on a date goes through this test, so changing it changes
            // codes 1 and 9 to 15 at once.
            if (checkDate != null && checkDate != DateTime.MinValue)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Cập nhật xuất khẩu
        /// </summary>
        public async Task<bool> UpdateXK(Guid Id, GLOrderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Handles booking and shipping: booking status, cut-off date, a booking-in-time
                // flag, container pull date, loading date, expected arrival, completion date and a
                // note. Only the booking status and the pull, loading and completion dates drive
                // codes 12 to 15; the other fields are only logged and stored.
                var valueupdates = string.Empty;
                var keyupdates = string.Empty;
                var currentDate = dc.CurrentTime();
                var item = dc.GLorder.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // XNBookingTinhTrang is a nullable flag; the status check below treats null
                    // and False both as not booked.
                    if (item.XNBookingTinhTrang != input.XNBookingTinhTrang)
                    {
                        keyupdates = $"{keyupdates}HT Booking|";
                        valueupdates = $"{valueupdates}{ (item.XNBookingTinhTrang).ToString()} => { (input.XNBookingTinhTrang).ToString()}|";
                    }
                    if (item.XNBookingNgayCutOff != input.XNBookingNgayCutOff)
                    {
                        keyupdates = $"{keyupdates}Ngày CuttOff|";
                        valueupdates = $"{valueupdates}{item.XNBookingNgayCutOff.ToString()} => {input.XNBookingNgayCutOff.ToString()}|";
                    }
                    if (item.XNVanChuyenIsXacNhanKipBooking != input.XNVanChuyenIsXacNhanKipBooking)
                    {
                        keyupdates = $"{keyupdates}Xác nhận kịp booking|";
                        valueupdates = $"{valueupdates}{ (item.XNVanChuyenIsXacNhanKipBooking).ToString()} => { (input.XNVanChuyenIsXacNhanKipBooking).ToString()}|";
                    }
                    if (item.XNVanChuyenNgayKeoCont != input.XNVanChuyenNgayKeoCont)
                    {
                        keyupdates = $"{keyupdates}Ngày kéo Cont|";
                        valueupdates = $"{valueupdates}{item.XNVanChuyenNgayKeoCont.ToString()} => {input.XNVanChuyenNgayKeoCont.ToString()}|";
                    }
                    if (item.XNVanChuyenXacNhanLenTau != input.XNVanChuyenXacNhanLenTau)
                    {
                        keyupdates = $"{keyupdates}Ngày lên tàu|";
                        valueupdates = $"{valueupdates}{item.XNVanChuyenXacNhanLenTau.ToString()} => {input.XNVanChuyenXacNhanLenTau.ToString()}|";
                    }
                    if (item.XNVanChuyenDuKienDen != input.XNVanChuyenDuKienDen)
                    {
                        keyupdates = $"{keyupdates}Ngày đến (dự kiến)|";
                        valueupdates = $"{valueupdates}{item.XNVanChuyenDuKienDen.ToString()} => {input.XNVanChuyenDuKienDen.ToString()}|";
                    }
                    if (item.NgayHoanThanh != input.NgayHoanThanh)
                    {
                        keyupdates = $"{keyupdates}Ngày hoàn thành|";
                        valueupdates = $"{valueupdates}{item.NgayHoanThanh.ToString()} => {input.NgayHoanThanh.ToString()}|";
                    }
                    if (item.XNVanChuyenNote != input.XNVanChuyenNote)
                    {
                        keyupdates = $"{keyupdates}Ghi chú|";
                        valueupdates = $"{valueupdates}{item.XNVanChuyenNote} => {input.XNVanChuyenNote}|";
                    }

                    item.XNVanChuyenNote = input.XNVanChuyenNote;
                    item.XNBookingTinhTrang = input.XNBookingTinhTrang;
                    item.XNBookingNgayCutOff = input.XNBookingNgayCutOff;
                    item.XNVanChuyenIsXacNhanKipBooking = input.XNVanChuyenIsXacNhanKipBooking;
                    item.XNVanChuyenNgayKeoCont = input.XNVanChuyenNgayKeoCont;
                    item.XNVanChuyenXacNhanLenTau = input.XNVanChuyenXacNhanLenTau;
                    item.XNVanChuyenDuKienDen = input.XNVanChuyenDuKienDen;
                    item.NgayHoanThanh = input.NgayHoanThanh;

                    // These status checks run after the input is assigned. Codes 12-15 are
                    // booking, container pull, loaded on board and completion.
                    if (item.XNBookingTinhTrang.GetValueOrDefault(false))
                    {
                        // Example: booking done and a pull date set add "12" and "13" and raise
                        // TrackingStatus to 13; empty loading and completion dates remove "14" and
                        // "15" without lowering it.
                        item.StatusOrder = AddStatus(item.StatusOrder, "12");
                        if (item.TrackingStatus < 12)
                        {
                            item.TrackingStatus = 12;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "12");
                    }

                    if (CheckDateVal(item.XNVanChuyenNgayKeoCont))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "13");
                        if (item.TrackingStatus < 13)
                        {
                            item.TrackingStatus = 13;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "13");
                    }

                    if (CheckDateVal(item.XNVanChuyenXacNhanLenTau))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "14");
                        if (item.TrackingStatus < 14)
                        {
                            item.TrackingStatus = 14;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "14");
                    }

                    if (CheckDateVal(item.NgayHoanThanh))
                    {
                        item.StatusOrder = AddStatus(item.StatusOrder, "15");
                        if (item.TrackingStatus < 15)
                        {
                            item.TrackingStatus = 15;
                        }
                    }
                    else
                    {
                        item.StatusOrder = RemoveStatus(item.StatusOrder, "15");
                    }

                    item.LastUpdate = currentDate;
                    item.UserUpdate = input.UserUpdate;
                    item.ComputerWorking = input.ComputerWorking;
                    if (!string.IsNullOrEmpty(valueupdates))
                    {
                        valueupdates = valueupdates.Replace("01/01/0001", "[ ]");
                        valueupdates = valueupdates.Replace("00:00:00", "");
                        valueupdates = valueupdates.Replace("True", "[OK]");
                        valueupdates = valueupdates.Replace("False", "[Not OK]");

                        GLOrderHistory history = new GLOrderHistory();
                        history.Id = Guid.NewGuid();
                        history.FK_OrderId = Id;
                        history.BeforeUpdate = keyupdates;
                        history.AfterUpdate = valueupdates;
                        history.ComputerInfo = input.ComputerWorking;
                        history.CreateDate = currentDate;
                        history.CreateUser = input.UserUpdate;

                        dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, history);
                    }
                    dc.GLorder.Update(ConnectionData.Schema, item);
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
        /// Update Đơn hàng
        /// </summary>
        public async Task<bool> Update(Guid Id, GLOrderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // An unknown Id returns false with nothing written. Fields not assigned below,
                // such as FK_SaleAdmin, StatusOrder, TrackingStatus, the item order dates
                // (NgayDat), the DP notes and the QC fields, keep their stored values.
                var currentTime = dc.CurrentTime();
                var item = dc.GLorder.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // Overwrites every field without a history row or status recalculation, and
                    // replaces CreateUser from the input.
                    item.SoPi = input.SoPi;
                    item.Note = input.Note;
                    item.NgayOrder = input.NgayOrder;
                    item.FK_GLLine = input.FK_GLLine;
                    item.FK_GLOrderType = input.FK_GLOrderType;
                    item.FK_HROrganization = input.FK_HROrganization;
                    item.NgayHenGiaoHang = input.NgayHenGiaoHang;
                    item.KtKeToanIsCocDonHang = input.KtKeToanIsCocDonHang;
                    item.KtKeToanNgayNhanCoc = input.KtKeToanNgayNhanCoc;
                    item.KtKeToanGhiChu = input.KtKeToanGhiChu;
                    item.SANhanThietKe = input.SANhanThietKe;
                    item.SANhanNgayGuiThietKe = input.SANhanNgayGuiThietKe;
                    item.SANhanNgayChotThietKe = input.SANhanNgayChotThietKe;
                    item.SANhanNote = input.SANhanNote;
                    item.SAThungKhayIsThietKe = input.SAThungKhayIsThietKe;
                    item.SAThungKhayNgayGuiThietKe = input.SAThungKhayNgayGuiThietKe;
                    item.SAThungKhayNgayChotThietKe = input.SAThungKhayNgayChotThietKe;
                    item.SAThungKhayNOTE = input.SAThungKhayNOTE;
                    item.TMLonChaiIsTinhTrang = input.TMLonChaiIsTinhTrang;
                    item.TMLonChaiNgayVe = input.TMLonChaiNgayVe;
                    item.TMLonChaiNote = input.TMLonChaiNote;
                    item.TMNapIsTinhTrang = input.TMNapIsTinhTrang;
                    item.TMNapNgayVe = input.TMNapNgayVe;
                    item.TMNapNote = input.TMNapNote;
                    item.TMNhanIsTinhTrang = input.TMNhanIsTinhTrang;
                    item.TMNhanNgayVe = input.TMNhanNgayVe;
                    item.TMNhanNote = input.TMNhanNote;
                    item.TMThungKhayIsTinhTrang = input.TMThungKhayIsTinhTrang;
                    item.TMThungKhayNgayVe = input.TMThungKhayNgayVe;
                    item.TMThungKhayNote = input.TMThungKhayNote;
                    item.TMPhuKienDongGoiIsTinhTrang = input.TMPhuKienDongGoiIsTinhTrang;
                    item.TMPhuKienDongGoiNgayVe = input.TMPhuKienDongGoiNgayVe;
                    item.TMPhuKienDongGoiNote = input.TMPhuKienDongGoiNote;
                    item.SXLichSXNgayBDSanXuat = input.SXLichSXNgayBDSanXuat;
                    item.SXLichSXNgayKTSanXuat = input.SXLichSXNgayKTSanXuat;
                    item.SXLichSXNgayXNSanXuat = input.SXLichSXNgayXNSanXuat;
                    item.SXLichSXNoteSanXuat = input.SXLichSXNoteSanXuat;
                    item.SXLichSXLyDoChuaCoLich = input.SXLichSXLyDoChuaCoLich;
                    item.SXLichDGNgay = input.SXLichDGNgay;
                    item.SXLichDGLyDoChuaCoLich = input.SXLichDGLyDoChuaCoLich;
                    item.XNBookingTinhTrang = input.XNBookingTinhTrang;
                    item.XNBookingNgayCutOff = input.XNBookingNgayCutOff;
                    item.XNVanChuyenIsXacNhanKipBooking = input.XNVanChuyenIsXacNhanKipBooking;
                    item.XNVanChuyenNgayKeoCont = input.XNVanChuyenNgayKeoCont;
                    item.XNVanChuyenXacNhanLenTau = input.XNVanChuyenXacNhanLenTau;
                    item.XNVanChuyenDuKienDen = input.XNVanChuyenDuKienDen;
                    item.KTThuNoDebitNote = input.KTThuNoDebitNote;
                    item.KTThuNoThuBalance = input.KTThuNoThuBalance;
                    item.KTThuNoXacNhanRelease = input.KTThuNoXacNhanRelease;
                    item.KTThuNoTraChungTu = input.KTThuNoTraChungTu;
                    item.LastUpdate = currentTime;
                    item.UserUpdate = input.UserUpdate;
                    item.CreateUser = input.CreateUser;
                    item.ComputerWorking = input.ComputerWorking;
                    dc.GLorder.Update(ConnectionData.Schema, item);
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
        /// Delete đơn hàng
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.GLorder.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // Delete is soft: the row stays and Inactive is set, so lists that filter
                    // Inactive=0 no longer show it.
                    item.Inactive = true;

                    // The update and the history insert are both queued and go out in the one
                    // SubmitChanges call below.
                    dc.GLorder.Update(ConnectionData.Schema, item);

                    GLOrderHistory history = new GLOrderHistory();
                    history.Id = Guid.NewGuid();
                    history.FK_OrderId = Id;
                    // This history row sets no CreateUser or CreateDate.
                    history.BeforeUpdate = $"Xóa đơn hàng";
                    history.AfterUpdate = $"[]";
                    history.ComputerInfo = "[]";
                    dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, history);

                    dc.SubmitChanges();
                    // Deleting an order that is already inactive still succeeds and adds another
                    // history row; only an unknown Id returns false.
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
        /// Update Đơn hàng theo từng trường
        /// </summary>
        public async Task<view_GLOrder> CreateOrUpdateMasterOnly(Guid Id, GLOrderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
                var item = dc.GLorder.GetObject(ConnectionData.Schema, Id);
                // An unknown Id creates a new order. Id is not set from the parameter here, so the
                // new row's key comes from whatever GLOrder or the store gives it.
                if (item == null)
                {
                    insert = true;
                    item = new GLOrder();
                    // CreateDate is set only on insert; an existing order keeps its stored
                    // CreateDate.
                    item.CreateDate = currentTime;
                }
                item.SoPi = input.SoPi;
                item.Note = input.Note;
                item.NgayOrder = input.NgayOrder;
                item.FK_GLLine = input.FK_GLLine;
                item.FK_GLOrderType = input.FK_GLOrderType;
                item.FK_HROrganization = input.FK_HROrganization;
                item.NgayHenGiaoHang = input.NgayHenGiaoHang;
                item.KtKeToanIsCocDonHang = input.KtKeToanIsCocDonHang;
                item.KtKeToanNgayNhanCoc = input.KtKeToanNgayNhanCoc;
                item.KtKeToanGhiChu = input.KtKeToanGhiChu;
                item.SANhanThietKe = input.SANhanThietKe;
                item.SANhanNgayGuiThietKe = input.SANhanNgayGuiThietKe;
                item.SANhanNgayChotThietKe = input.SANhanNgayChotThietKe;
                item.SANhanNote = input.SANhanNote;
                item.SAThungKhayIsThietKe = input.SAThungKhayIsThietKe;
                item.SAThungKhayNgayGuiThietKe = input.SAThungKhayNgayGuiThietKe;
                item.SAThungKhayNgayChotThietKe = input.SAThungKhayNgayChotThietKe;
                item.SAThungKhayNOTE = input.SAThungKhayNOTE;
                item.TMLonChaiIsTinhTrang = input.TMLonChaiIsTinhTrang;
                item.TMLonChaiNgayVe = input.TMLonChaiNgayVe;
                item.TMLonChaiNote = input.TMLonChaiNote;
                item.TMNapIsTinhTrang = input.TMNapIsTinhTrang;
                item.TMNapNgayVe = input.TMNapNgayVe;
                item.TMNapNote = input.TMNapNote;
                item.TMNhanIsTinhTrang = input.TMNhanIsTinhTrang;
                item.TMNhanNgayVe = input.TMNhanNgayVe;
                item.TMNhanNote = input.TMNhanNote;
                item.TMThungKhayIsTinhTrang = input.TMThungKhayIsTinhTrang;
                item.TMThungKhayNgayVe = input.TMThungKhayNgayVe;
                item.TMThungKhayNote = input.TMThungKhayNote;
                item.TMPhuKienDongGoiIsTinhTrang = input.TMPhuKienDongGoiIsTinhTrang;
                item.TMPhuKienDongGoiNgayVe = input.TMPhuKienDongGoiNgayVe;
                item.TMPhuKienDongGoiNote = input.TMPhuKienDongGoiNote;
                item.SXLichSXNgayBDSanXuat = input.SXLichSXNgayBDSanXuat;
                item.SXLichSXNgayKTSanXuat = input.SXLichSXNgayKTSanXuat;
                item.SXLichSXNgayXNSanXuat = input.SXLichSXNgayXNSanXuat;
                item.SXLichSXNoteSanXuat = input.SXLichSXNoteSanXuat;
                item.SXLichSXLyDoChuaCoLich = input.SXLichSXLyDoChuaCoLich;
                item.SXLichDGNgay = input.SXLichDGNgay;
                item.SXLichDGLyDoChuaCoLich = input.SXLichDGLyDoChuaCoLich;
                item.XNBookingTinhTrang = input.XNBookingTinhTrang;
                item.XNBookingNgayCutOff = input.XNBookingNgayCutOff;
                item.XNVanChuyenIsXacNhanKipBooking = input.XNVanChuyenIsXacNhanKipBooking;
                item.XNVanChuyenNgayKeoCont = input.XNVanChuyenNgayKeoCont;
                item.XNVanChuyenXacNhanLenTau = input.XNVanChuyenXacNhanLenTau;
                item.XNVanChuyenDuKienDen = input.XNVanChuyenDuKienDen;
                item.KTThuNoDebitNote = input.KTThuNoDebitNote;
                item.KTThuNoThuBalance = input.KTThuNoThuBalance;
                item.KTThuNoXacNhanRelease = input.KTThuNoXacNhanRelease;
                item.KTThuNoTraChungTu = input.KTThuNoTraChungTu;
                item.UserUpdate = input.UserUpdate;
                item.LastUpdate = currentTime;
                // CreateUser is taken from the input on both paths, so an update also reassigns
                // the creator.
                item.CreateUser = input.CreateUser;
                item.ComputerWorking = input.ComputerWorking;
                if (insert)
                {
                    dc.GLorder.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.GLorder.Update(ConnectionData.Schema, item);
                }
                // The view is read before SubmitChanges, so whether it reflects this call's
                // changes depends on when the data context writes them.
                var returnItem = dc.VIewglorder.GetObject(ConnectionData.Schema, " WHERE SoPi=@SoPi ", "@SoPi", item.SoPi);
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
        /// Lấy danh mục loại 
        /// </summary>
        public async Task<List<GLLine>> GetMasterFK_GLLineList()
        {
            List<GLLine> ls = new List<GLLine>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Only active lines are returned, with no "all" entry, unlike
                // GetMasterFK_GLLineListFilter.
                ls = dc.GLline.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
                return ls;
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
        /// Lấy danh mục loại 
        /// </summary>
        public async Task<List<GLLine>> GetMasterFK_GLLineListFilter()
        {
            List<GLLine> ls = new List<GLLine>();
            // "0000" is the "all lines" entry that the list filters check for. This list includes
            // inactive lines, unlike GetMasterFK_GLLineList.
            ls.Add(new GLLine { Id = "0000", LineName = "Tất cả" });
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Database lines are appended after the "0000" entry, so that entry is always
                // first.
                ls.AddRange(dc.GLline.GetListObject(ConnectionData.Schema));
                return ls;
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
        /// Lấy danh mục loại Order
        /// </summary>
        public async Task<List<GLOrderType>> GetMasterFK_GLOrderTypeList()
        {
            List<GLOrderType> ls = new List<GLOrderType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active order types only, with no "all" entry.
                ls = dc.GLordertype.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
                return ls;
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
        /// Lấy danh mục loại Order
        /// </summary>
        public async Task<List<GLOrderType>> GetMasterFK_GLOrderTypeListFilter()
        {
            List<GLOrderType> ls = new List<GLOrderType>();
            // Guid.Empty is the "all types" entry that the list filters treat as no filter.
            ls.Add(new GLOrderType { Id = Guid.Empty, OrderTypeName = "Tất cả" });
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active types follow the Guid.Empty entry, which stays at index 0.
                ls.AddRange(dc.GLordertype.GetListObject(ConnectionData.Schema, "WHERE Inactive=0"));
                return ls;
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
        /// Lấy danh mục các công ty
        /// </summary>
        public async Task<List<HROrganization>> GetMasterFK_HROrganizationList(string CompnayWorking)
        {
            List<HROrganization> ls = new List<HROrganization>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // An empty company list is replaced by Guid.Empty so the query matches nothing
                // rather than every organization.
                if (string.IsNullOrEmpty(CompnayWorking))
                {
                    CompnayWorking = $"'{Guid.Empty.ToString()}'";
                }
                var parameters = new List<object>();
                var companyValues = ToInParameters(CompnayWorking, "Company", parameters);
                // Example: "'a','b'" binds @Company0 and @Company1 and gives "OrganizationID IN
                // (@Company0,@Company1)"; only active organizations in the list are returned.
                ls = dc.HRorganization.GetListObject(ConnectionData.Schema, $"WHERE Inactive=0 AND OrganizationID IN ({companyValues})", parameters.ToArray());
                return ls;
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
        /// Lấy danh mục các user phòng kinh doanh
        /// </summary>
        public async Task<List<view_AccountObjectListAll>> GetUserOfSaleDepartmnet()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Department type '11' is the sale department, as this method's summary says.
                return dc.VIewaccountobjectlistall.GetListObject(ConnectionData.Schema, "WHERE FK_DepartmentType='11' ORDER BY ShortName");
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
        /// Lấy danh mục các user phòng kinh doanh
        /// </summary>
        public DataTable GetUserOfSaleDepartmnet(Guid CompanyId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Walks from employee to sub-department to department (type '11') to organization,
                // and returns the full name and Id of each account whose employee belongs to the
                // chosen company. These table names carry no schema prefix, unlike the other
                // queries in this class.
                var sql = @"SELECT OB.FullName, OB.Id FROM AccountObject OB WHERE OB.EmloyeeID IN (SELECT EMP.EmployeeID
                                                      FROM HREmployee EMP
                                                               INNER JOIN HRSubDepartment SUB ON EMP.FK_SubDepartmentID = SUB.SubDepartmentID
                                                               INNER JOIN HRDepartment DP ON SUB.FK_DepartmentID = DP.DepartmentID AND DP.FK_DepartmentType='11'
                                                               INNER JOIN HROrganization OG ON DP.FK_OrganizationID = OG.OrganizationID WHERE OG.OrganizationID=@OrganizationID)";
                // The company id is bound as @OrganizationID and passed to GetData as a single
                // name and value pair.
                return dc.GetData(sql, "@OrganizationID", CompanyId);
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
        /// Lấy danh sách công ty user có quyền truy cập
        /// </summary>
        public async Task<List<HROrganization>> GetHROrganizationPermissUser(string CompnayWorking)
        {
            List<HROrganization> ls = new List<HROrganization>();
            // The "all" entry uses Guid.Empty, which the list filters read as "all permitted
            // companies".
            ls.Add(new HROrganization { OrganizationID = Guid.Empty, OrganizationName = "Tất cả", ShortName = "Tất cả" });
            if (string.IsNullOrEmpty(CompnayWorking))
            {
                CompnayWorking = $"'{Guid.Empty.ToString()}'";
            }
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var parameters = new List<object>();
                var companyValues = ToInParameters(CompnayWorking, "Company", parameters);
                // Permitted organizations follow the "all" entry; the parameters come from
                // ToInParameters, as in GetMasterFK_HROrganizationList.
                ls.AddRange(dc.HRorganization.GetListObject(ConnectionData.Schema, $"WHERE Inactive=0 AND OrganizationID IN ({companyValues})", parameters.ToArray()));
                return ls;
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
        /// Lấy danh sách trạng thái order
        /// </summary>
        public async Task<List<GLOrderStatus>> GetGLOrderStatusList()
        {
            List<GLOrderStatus> ls = new List<GLOrderStatus>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // All status rows are returned with no filter or sort.
                ls = dc.GLorderstatus.GetListObject(ConnectionData.Schema);
                return ls;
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
        /// Xem chi tiết đơn hàng
        /// </summary>       
        public DataTable GetListDetail(string soPi)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Returns a DataTable of the view rows for this SoPi; inactive orders are
                // included.
                return dc.VIewglorder.GetDataTable(ConnectionData.Schema, "WHERE SoPi=@SoPi", "@SoPi", soPi);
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
        /// Update UserTaoDon
        /// </summary>
        public void UpdateUserTaoDon(Guid orderId, string accountId, string userChange)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The timestamp goes into the history row only; the order's LastUpdate is not
                // changed by this method.
                var currentTime = dc.CurrentTime();
                var item = dc.GLorder.GetObject(ConnectionData.Schema, orderId);
                // If the order does not exist, the method returns without writing anything, and
                // since it returns void the caller is not told.
                if (item != null)
                {

                    GLOrderHistory history = new GLOrderHistory();
                    history.Id = Guid.NewGuid();
                    history.FK_OrderId = orderId;
                    // ComputerInfo here is the name of the machine running this code, not the
                    // client's ComputerWorking value that the department updates record.
                    history.ComputerInfo = Environment.MachineName;
                    history.CreateUser = userChange;
                    history.CreateDate = currentTime;
                    history.BeforeUpdate = $"Chuyển đổi đơn hàng";
                    // The creator change is logged as "old=>new" before CreateUser is overwritten,
                    // so the old value is kept.
                    history.AfterUpdate = $"{item.CreateUser}=>{accountId}";
                    dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, history);

                    item.CreateUser = accountId;

                    dc.GLorder.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                }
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
        /// Create production order
        /// </summary>
        public async Task CreateProductionOrder(List<view_GLProductionOrder> lstInput)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                // Every item is queued first and all of them are written by the single
                // SubmitChanges after the loop; an exception on any item, such as a zero divisor,
                // leaves the whole batch unsaved. An empty list writes nothing.
                foreach (var item in lstInput)
                {
                    // The lookup is keyed by item.OrderId: an existing production order is
                    // updated, otherwise a new one is inserted. Only name, quantity, note, trade
                    // mark, price and container count are updated on existing rows.
                    var itemCheck = dc.GLproductionorder.GetObject(ConnectionData.Schema, item.OrderId);
                    if (itemCheck != null)
                    {
                        itemCheck.ProductName = item.ProductName;
                        itemCheck.TargetQuantity = item.TargetQuantity;
                        itemCheck.Note = item.Note;
                        itemCheck.TradeMark = item.TradeMark;
                        // Containers = quantity / units per case / cases per container, e.g. 24000
                        // / 24 / 500 = 2. The cast to decimal? makes this decimal division. A null
                        // operand gives null, and a zero Specifications or QuantityOfCont throws
                        // DivideByZeroException.
                        itemCheck.ContainerQuantity = (decimal?)item.TargetQuantity / item.Specifications / item.QuantityOfCont;
                        itemCheck.Price = item.Price;
                        itemCheck.TotalPrice = item.TotalPrice;
                        dc.GLproductionorder.Update(ConnectionData.Schema, itemCheck);
                    }
                    else
                    {
                        var itemNew = new GLProductionOrder();
                        // A new row copies its order link, status, category and packing figures
                        // from the input; a later call that finds the row updates none of these.
                        itemNew.FK_GLOrder = item.FK_GLOrder;
                        itemNew.ProductName = item.ProductName;
                        itemNew.TargetQuantity = item.TargetQuantity;
                        itemNew.FK_OrderStatus = item.FK_OrderStatus;
                        itemNew.Note = item.Note;
                        itemNew.TradeMark = item.TradeMark;
                        itemNew.FK_ProductCategory = item.FK_ProductCategory;
                        itemNew.Packaging = item.Packaging;
                        itemNew.Volume = item.Volume;
                        itemNew.Specifications = item.Specifications;
                        itemNew.Cases = item.Cases;
                        itemNew.QuantityOfCont = item.QuantityOfCont;
                        itemNew.ContainerQuantity = (decimal?)item.TargetQuantity / item.Specifications / item.QuantityOfCont;
                        itemNew.Price = item.Price;
                        itemNew.TotalPrice = item.TotalPrice;
                        dc.GLproductionorder.InsertOnSubmit(ConnectionData.Schema, itemNew);
                    }
                }
                dc.SubmitChanges();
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
        /// Get production order
        /// </summary>
        public async Task<List<view_GLProductionOrder>> GetProductionOrder(Guid Fk_OrderId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_GLProductionOrder> lst = new List<view_GLProductionOrder>();
            try
            {
                dc.Open();
                lst = dc.VIewglproductionorder.GetListObject(ConnectionData.Schema, "WHERE FK_GLOrder=@FK_GLOrder", "@FK_GLOrder", Fk_OrderId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
            // The list is returned after the finally block has closed the context.
            return lst;
        }


        /// <summary>
        /// Lấy danh sách customer data
        /// </summary>  
        public async Task<List<view_CRCustomerData>> GetCustomerDataList(string saleId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_CRCustomerData> ls = new List<view_CRCustomerData>();
            try
            {
                dc.Open();
                // Only customer records whose FK_Sale equals saleId are returned; the id is bound
                // as a parameter.
                ls = dc.VIewcrcustomerdata.GetListObject(ConnectionData.Schema, "where FK_Sale = @FK_Sale", "@FK_Sale", saleId);
                return ls;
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
        /// Lấy danh sách Country
        /// </summary>  
        public async Task<List<view_CRCountry>> GetCountryList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_CRCountry> ls = new List<view_CRCountry>();
            try
            {
                dc.Open();
                ls = dc.VIewcrcountry.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
                return ls;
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
        /// Lấy danh sách Cảng nhập
        /// </summary>  
        public async Task<List<view_CRLoadingPort>> GetLoadingPortInList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_CRLoadingPort> ls = new List<view_CRLoadingPort>();
            try
            {
                dc.Open();
                // The two port lists read the same view and differ only in the PortType value, '0'
                // here and '1' in GetLoadingPortOutList; both skip inactive ports.
                ls = dc.VIewcrloadingport.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND PortType='0'");
                return ls;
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
        /// Lấy danh sách Cảng xuất
        /// </summary>  
        public async Task<List<view_CRLoadingPort>> GetLoadingPortOutList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_CRLoadingPort> ls = new List<view_CRLoadingPort>();
            try
            {
                dc.Open();
                ls = dc.VIewcrloadingport.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND PortType='1'");
                return ls;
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
        /// Lấy danh sách Nhãn hàng
        /// </summary>  
        public async Task<List<view_CRProductCategory>> GetProductCategoryList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_CRProductCategory> ls = new List<view_CRProductCategory>();
            try
            {
                dc.Open();
                ls = dc.VIewcrproductcategory.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
                return ls;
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
        /// Production tracking
        /// </summary>  
        public async Task<List<view_GLProductionOrderPacking>> GetProductOrderTrackingList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_GLProductionOrderPacking> ls = new List<view_GLProductionOrderPacking>();
            try
            {
                dc.Open();
                // Returns every row of the packing view with no filter.
                ls = dc.VIewglproductionorderpacking.GetListObject(ConnectionData.Schema);
                return ls;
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
        /// Delete Production Order
        /// </summary>  
        public async Task<bool> DeleteProductionOrder(long orderId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                dc.Open();
                // Returns true only when the data context reports at least one row affected.
                rs = dc.GLproductionorder.DeleteOnSubmit(ConnectionData.Schema, orderId) > 0;
                // The count comes from DeleteOnSubmit itself, before SubmitChanges runs.
                dc.SubmitChanges();
                return rs;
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
        /// Lấy lịch sử hoạc động trên đơn
        /// </summary>  
        public async Task<List<view_GLOrderHistory>> GetListHistory(Guid billCode)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Rows come back oldest first by CreateDate; the order id is written into the SQL
                // as Guid text.
                return dc.VIewglorderhistory.GetListObject(ConnectionData.Schema, "WHERE FK_OrderId='" + billCode.ToString() + "' ORDER BY CreateDate asc");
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
        /// Lấy lịch sử sản xuất
        /// </summary>  
        public async Task<List<view_GLProductionOrder>> GetListProductionOrder(Guid orderId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Runs the same query as GetProductionOrder and returns the same rows.
                return dc.VIewglproductionorder.GetListObject(ConnectionData.Schema, "where FK_GLOrder = @FK_GLOrder", "@FK_GLOrder", orderId);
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
        /// Lấy danh sách thiết bị
        /// </summary>  
        public async Task<List<view_GLDevice>> GetListDevice()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Only devices with Inactive = 0; GetListDeviceOrder below applies no such filter.
                return dc.VIewgldevice.GetListObject(ConnectionData.Schema, "where Inactive = 0");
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
        /// Lấy danh sách thiết bị theo lệnh sản xuất
        /// </summary>  
        public async Task<List<GLDeviceOrder>> GetListDeviceOrder()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns every device pairing, active or not.
                return dc.GLdeviceorder.GetListObject(ConnectionData.Schema);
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
        /// Pairs a device with a production order. The pairing starts inactive and the production
        /// order moves to status 3. A missing production order throws a NullReferenceException
        /// before anything is saved.
        /// </summary>
        public async Task<GLDeviceOrder> CreateDeviceOrder(int deviceId, int prodOrderId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // The pairing gets a fresh Guid key and the current time as LastUpdate; StartTime
                // and EndTime are left for UpdateProdOrderStatus to set.
                GLDeviceOrder item = new GLDeviceOrder();
                item.DeviceOrderId = Guid.NewGuid();
                item.FK_DeviceId = deviceId;
                // FK_OrderId holds the production order id, the same key that
                // UpdateProdOrderStatus uses to find this pairing.
                item.FK_OrderId = prodOrderId;                
                item.LastUpdate = currentTime;
                item.IsActive = false;
                dc.GLdeviceorder.InsertOnSubmit(ConnectionData.Schema, item);

                // The pairing is queued before the production order is loaded, but nothing is
                // written until SubmitChanges, so a failure here saves neither change.
                var prodOrder = dc.GLproductionorder.GetObject(ConnectionData.Schema, prodOrderId);
                // Status 3 is one of the two values that UpdateProdOrderStatus treats as inactive,
                // which agrees with IsActive being false above.
                prodOrder.FK_OrderStatus = 3;
                dc.GLproductionorder.Update(ConnectionData.Schema, prodOrder);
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
        /// Status 3 and 4 leave the device pairing inactive, and any other status makes it active.
        /// Status 4 also stamps EndTime. StartTime is set once on the first call and never changed
        /// after.
        /// </summary>
        public async Task<bool> UpdateProdOrderStatus(int prodOrderId, int statusId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var prodOrder = dc.GLproductionorder.GetObject(ConnectionData.Schema, prodOrderId);
                // An unknown prodOrderId returns false before anything is queued.
                if (prodOrder == null) return false;
                prodOrder.FK_OrderStatus = statusId;
                dc.GLproductionorder.Update(ConnectionData.Schema, prodOrder);

                // CreateDeviceOrder can be called more than once for the same production order;
                // this lookup updates only the single pairing that GetObject returns.
                var deviceOrder = dc.GLdeviceorder.GetObject(ConnectionData.Schema, "where FK_OrderId = @FK_OrderId", "@FK_OrderId", prodOrderId);
                // If no device pairing exists the method returns false, and the production-order
                // change above is not submitted.
                if (deviceOrder == null) return false;
                // Example: status 2 makes the pairing active; status 4 makes it inactive and sets
                // EndTime to the current time.
                deviceOrder.IsActive = statusId != 3 && statusId != 4;
                if (deviceOrder.StartTime == null) deviceOrder.StartTime = currentTime;
                deviceOrder.LastUpdate = currentTime;
                if (statusId == 4)
                {
                    // EndTime is overwritten each time status 4 is sent, so it holds the time of
                    // the last such call.
                    deviceOrder.EndTime = currentTime;
                }
                dc.GLdeviceorder.Update(ConnectionData.Schema, deviceOrder);                                
                dc.SubmitChanges();
                return true;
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
