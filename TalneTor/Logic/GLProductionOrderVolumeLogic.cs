/*
 * Reads production order volume records from the view_GLProductionOrderVolume view and writes rows
 * of the GLProductionOrderVolume table through a data context. Every data method except the
 * page-number overload of GetPage builds its own dcDataContextM from
 * ConnectionData.ConnectionString, opens it, runs its work against ConnectionData.Schema and
 * closes it in a finally block, so calls share no connection or state. Read methods assemble SQL
 * WHERE clauses as text and pass parameter values as a flat list of name and value pairs. Writes
 * are queued with InsertOnSubmit or Update and take effect on SubmitChanges, and deleting only
 * marks a row Inactive.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dapper;
using System.Threading.Tasks;
using System.Linq.Expressions;
using ElleDor.Models;
using System.Text.Encodings.Web;

namespace TalneTor.Logic
{
    /// <summary>
    /// Keeps no state of its own beyond what BaseLogic holds; every call reads the connection
    /// string and schema from ConnectionData.
    /// </summary>
    public class GLProductionOrderVolumeLogic : BaseLogic
    {
        /// <summary>
        /// The connection data goes to BaseLogic unchanged, and each method later reads
        /// ConnectionData from there.
        /// </summary>
        public GLProductionOrderVolumeLogic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Hàm này dùng để lấy danh sách view_GLProductionOrderVolume
        /// </summary>
        /// <returns>List (view_GLProductionOrderVolume)</returns>
        public async Task<List<view_GLProductionOrderVolume>> GetList()
        {
            // A fresh context per call; the finally block closes it whether the query returns or
            // throws.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // No WHERE clause is passed, so rows that Delete has marked Inactive are included,
                // unlike in the keyword overload.
                return dc.VIewglproductionordervolume.GetListObject(ConnectionData.Schema);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Hàm này dùng để lấy danh sách view_GLProductionOrderVolume có lọc
        /// </summary>
        /// <param name="keyword">Chữ cần lọc</param>
        /// <returns>List (view_GLProductionOrderVolume)</returns>
        public async Task<List<view_GLProductionOrderVolume>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // The clause is built with placeholder separators: '&' ends an AND term and '|'
                // ends an OR term, and both are turned into SQL keywords below once the trailing
                // separator has been trimmed.
                string szWhereClause = "WHERE Inactive=0 &";
                List<object> args = new List<object>();

                if (!string.IsNullOrEmpty(keyword))
                {

                    // The keyword travels as the @keyword parameter and is wrapped in % inside the
                    // SQL, so it matches any VolumeName containing it; the N prefix keeps the
                    // literals Unicode.
                    szWhereClause += " VolumeName like N'%' + @keyword + N'%' | ";
                    // args holds alternating parameter names and values, so the name must be added
                    // before its value.
                    args.Add("@keyword");
                    args.Add(keyword);
                }

                // Trim must come first because the trailing '|' is followed by a space that would
                // stop TrimEnd. Each separator is trimmed before its Replace, or the clause would
                // end in a dangling OR or AND. With a keyword, "WHERE Inactive=0 & VolumeName like
                // ... | " becomes "WHERE Inactive=0 AND VolumeName like ..."; with none, the lone
                // '&' is trimmed, leaving "WHERE Inactive=0".
                szWhereClause = szWhereClause.Trim();
                szWhereClause = szWhereClause.TrimEnd('|');
                szWhereClause = szWhereClause.Replace("|", "OR");
                szWhereClause = szWhereClause.TrimEnd('&');
                szWhereClause = szWhereClause.Replace("&", "AND");

                szWhereClause += " ORDER BY VolumeId asc";

                return dc.VIewglproductionordervolume.GetListObject(ConnectionData.Schema, szWhereClause, args.ToArray());
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Hàm này dùng để lấy danh sách view_GLProductionOrderVolume có phân trang
        /// </summary>
        /// <param name="keyword">Chữ cần lọc</param> 
        /// <param name="page">Số trang</param>
        /// <returns>List (view_GLProductionOrderVolume)</returns>   
        public async Task<List<view_GLProductionOrderVolume>> GetPage(string keyword, int? page)
        {
            try
            {
                // Pages hold 10 rows and are numbered from 1: page 3 gives Skip (3-1)*10 = 20.
                // Page 0 or a negative page would give a negative Skip and is clamped to 0,
                // returning the first page, the same as a null page.
                int Take = 10, Skip = 0;
                if (page != null)
                {
                    Skip = (int)((page - 1) * Take);
                    Skip = Skip < 0 ? 0 : Skip;
                }

                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Hàm này dùng để lấy danh sách view_GLProductionOrderVolume có phân trang
        /// </summary>
        /// <param name="keyword">Chữ cần lọc</param>    
        /// <param name="Take">Số đối tượng cần lấy</param>   
        /// <param name="Skip">Số đối tượng cần bỏ qua</param>   
        /// <returns>List (view_GLProductionOrderVolume)</returns>   
        public async Task<List<view_GLProductionOrderVolume>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // This clause has no Inactive=0 term, so inactive rows are listed; with no keyword
                // the clause ends up as just " ORDER BY VolumeId asc".
                string szWhereClause = string.Empty;
                List<object> args = new List<object>();

                if (!string.IsNullOrEmpty(keyword))
                {

                    szWhereClause += " WHERE VolumeName like N'%' + @keyword + N'%' | ";
                    args.Add("@keyword");
                    args.Add(keyword);
                }

                // The same trimming as in GetList(keyword), but with only '|' terms to handle,
                // since no '&' is ever added here.
                szWhereClause = szWhereClause.Trim();
                szWhereClause = szWhereClause.TrimEnd('|');
                szWhereClause = szWhereClause.Replace("|", "OR"); 
                szWhereClause += " ORDER BY VolumeId asc"; 

                // All columns are selected with "*", and Take and Skip are passed straight through
                // to the limited query.
                return dc.VIewglproductionordervolume.GetListObjectLimit(ConnectionData.Schema, "*", szWhereClause, Take, Skip, args.ToArray());
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Hàm này dùng để lấy danh sách view_GLProductionOrderVolume có phân trang
        /// </summary>
        /// <param name="keyword">Chữ cần lọc</param>    
        /// <param name="Take">Số đối tượng cần lấy</param>   
        /// <param name="Skip">Số đối tượng cần bỏ qua</param>   
        /// <returns>List (view_GLProductionOrderVolume), int</returns>   
        public async Task<Tuple<List<view_GLProductionOrderVolume>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // The count is the row count of the rows the keyword selects, as in GetPage. The
                // page itself comes from GetPage, which opens its own separate context.
                var List = string.IsNullOrEmpty(keyword) ? dc.VIewglproductionordervolume.GetListObject(ConnectionData.Schema) : dc.VIewglproductionordervolume.GetListObject(ConnectionData.Schema, " WHERE VolumeName like N'%' + @keyword + N'%' ", "@keyword", keyword);
                // This context stays open while GetPage opens and closes a second one of its own,
                // so two contexts are open at once during the call.
                var ListPage = await GetPage(keyword, Take, Skip);

                // The whole matching set is loaded only to take its Count. Item1 is the page and
                // Item2 the total: 23 matches with Take 10 and Skip 20 give 3 rows and 23.
                return new Tuple<List<view_GLProductionOrderVolume>, int>(ListPage, List.Count);

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                dc.Close();
            }
        }
          
        /// <summary>
        /// Hàm này dùng để lấy danh sách giống loại: view_GLProductionOrderVolume
        /// </summary>   
        /// <param name="VolumeId">Id GLProductionOrderVolume</param>   
        /// <returns>List (view_GLProductionOrderVolume)</returns>   
        public async Task<List<view_GLProductionOrderVolume>> GetSameList(int VolumeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open(); 

                // Returns at most 10 rows whose VolumeId differs from the given one. No ORDER BY
                // is passed, so the database chooses which rows come back, and inactive rows are
                // not excluded.
                var Take = 10;
                var Skip = 0;

                return dc.VIewglproductionordervolume.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE VolumeId<>@VolumeId  ", Take, Skip,
                    "@VolumeId", VolumeId
                    );
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Hàm này dùng để lấy GLProductionOrderVolume
        /// </summary>
        /// <param name="VolumeId">Id GLProductionOrderVolume</param>
        /// <returns>view_GLProductionOrderVolume</returns>
        public async Task<view_GLProductionOrderVolume> GetDetails(int VolumeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // Matches on VolumeId alone, so an inactive row is still returned.
                return dc.VIewglproductionordervolume.GetObject(ConnectionData.Schema, " WHERE VolumeId=@VolumeId ", "@VolumeId", VolumeId);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                dc.Close();
            }
        }
         


        /// <summary>
        /// Hàm này dùng để tạo GLProductionOrderVolume
        /// </summary>
        /// <param name="input">GLProductionOrderVolumeLogicInputDto</param>
        /// <returns>GLProductionOrderVolume</returns>
        public async Task<GLProductionOrderVolume> Create(GLProductionOrderVolumeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                  
                // CreateDate is taken from dc.CurrentTime(), read through the open context, not
                // from the local DateTime.
                DateTime dtServer = dc.CurrentTime();

                GLProductionOrderVolume item = new GLProductionOrderVolume();
                // VolumeId is copied from the input, so the caller supplies the key; this method
                // does not generate one.
                item.VolumeId = input.VolumeId;
                item.VolumeName = input.VolumeName;
                item.VolumeNameEN = input.VolumeNameEN;
                // New rows always start active; Delete later sets this flag.
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = dtServer; 
                item.Volume = input.Volume;

                // The insert is only queued until SubmitChanges writes it; the returned item
                // carries exactly the values set above.
                dc.GLproductionordervolume.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                return item;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Hàm này dùng để cập nhật GLProductionOrderVolume
        /// </summary>
        /// <param name="VolumeId">Id GLProductionOrderVolume</param>
        /// <param name="input">GLProductionOrderVolumeLogicInputDto input</param>
        /// <returns>bool</returns>
        public async Task<bool> Update(int VolumeId, GLProductionOrderVolumeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                DateTime dtServer = dc.CurrentTime();

                // Looked up by the VolumeId argument, not by input.VolumeId.
                var item = dc.GLproductionordervolume.GetObject(ConnectionData.Schema, VolumeId);

                if (item != null)
                {
                    // Only the two names and Volume change; CreateUser, CreateDate, Inactive and
                    // the key keep their stored values.
                    item.VolumeName = input.VolumeName;
                    item.VolumeNameEN = input.VolumeNameEN;
                    item.Volume = input.Volume; 

                    dc.GLproductionordervolume.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();

                    return true;
                }
                // false means no row exists for VolumeId, and nothing is written.
                return false;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Hàm này dùng để xóa GLProductionOrderVolume
        /// </summary>
        /// <param name="VolumeId">Id GLProductionOrderVolume</param>   
        /// <returns>bool</returns>
        public async Task<bool> Delete(int VolumeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                var item = dc.GLproductionordervolume.GetObject(ConnectionData.Schema, VolumeId);

                if (item != null)
                {
                    // Deletion is soft: the row stays and is only flagged. GetList(keyword)
                    // filters it out through Inactive=0, while the other read methods still return
                    // it.
                    item.Inactive = true;
                    dc.GLproductionordervolume.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();

                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                dc.Close();
            }
        }
         

        /// <summary>
        /// Hàm này dùng để tạo hoặc cập nhật GLProductionOrderVolume
        /// chỉ thông tin chính không liên quan đến thông tin khác
        /// </summary>
        /// <param name="VolumeId">Id GLProductionOrderVolume</param>   
        /// <param name="input">GLProductionOrderVolumeLogicInputDto</param>     
        /// <returns>view_GLProductionOrderVolume</returns> 
        public async Task<view_GLProductionOrderVolume> CreateOrUpdateMasterOnly(int VolumeId, GLProductionOrderVolumeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                 
                var dtServer = dc.CurrentTime();

                // bNew records whether the row was missing, and decides below between
                // InsertOnSubmit and Update.
                var bNew = false;

                var item = dc.GLproductionordervolume.GetObject(ConnectionData.Schema, VolumeId);
                 
                if (item == null)
                {
                    bNew = true;
                    item = new GLProductionOrderVolume();
                    // Creation fields are set only for a new row, so an existing row keeps its
                    // original CreateDate and CreateUser.
                    item.CreateDate = dtServer;
                    item.CreateUser = input.CreateUser;
                }

                // The row is found by the VolumeId argument, but the key written is
                // input.VolumeId. Only VolumeId and VolumeName are set here, so VolumeNameEN and
                // Volume keep their stored values, or stay at their defaults on a new row.
                item.VolumeId = input.VolumeId;
                item.VolumeName = input.VolumeName;

                if (bNew)
                {
                    dc.GLproductionordervolume.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.GLproductionordervolume.Update(ConnectionData.Schema, item);
                }

                var result = dc.VIewglproductionordervolume.GetObject(ConnectionData.Schema, " WHERE VolumeId=@VolumeId ", "@VolumeId", item.VolumeId);

                dc.SubmitChanges(); 

                return result;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                dc.Close();
            }
        }
           

    }
}
