/*
 * Reads and maintains packing specifications, which are rows keyed by an integer SpecificationId
 * that carry a Specification text. Each method opens its own data context, queues inserts or
 * updates, calls SubmitChanges where it writes, and closes the context in finally, so nothing is
 * shared between calls. The integer id is never generated here; it always comes from the caller
 * through input.SpecificationId. Reads use the view_GLProductionOrderSpecifications view. Delete
 * only sets Inactive, and GetList(keyword) is the one read that filters on it.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class GLProductionOrderSpecificationsLogic : BaseLogic
    {
        public GLProductionOrderSpecificationsLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns every view row, active and inactive, unfiltered and unordered.
        /// </summary>
        public async Task<List<view_GLProductionOrderSpecifications>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewglproductionorderspecifications.GetListObject(ConnectionData.Schema);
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
        public async Task<List<view_GLProductionOrderSpecifications>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // With a keyword, 'WHERE Inactive=0 & Specification like @Keyword | ' loses its
                // trailing space and '|', then '&' becomes AND, giving 'WHERE Inactive=0 AND
                // Specification like @Keyword'. With none, the trailing '&' is trimmed, leaving
                // 'WHERE Inactive=0'.
                string whereQry = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereQry += " Specification like @Keyword | ";
                }
                // Trim runs first so that the separators are the last characters TrimEnd sees. The
                // '&' trim must also come before its Replace.
                whereQry = whereQry.Trim();
                whereQry = whereQry.TrimEnd(new char[] { '|' });
                whereQry = whereQry.Replace("|", "OR");
                whereQry = whereQry.TrimEnd(new char[] { '&' });
                whereQry = whereQry.Replace("&", "AND");
                whereQry += " ORDER BY SpecificationId asc";
                // @Keyword is always bound, as '%keyword%', and becomes '%%' for a null keyword.
                return dc.VIewglproductionorderspecifications.GetListObject(ConnectionData.Schema, whereQry,
                    "@Keyword", "%" + keyword + "%");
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
        /// The page size is fixed at 10. Page 2 gives Skip 10, and null or any value below 1 gives
        /// Skip 0.
        /// </summary>
        public async Task<List<view_GLProductionOrderSpecifications>> GetPage(string keyword, int? page)
        {
            try
            {
                int Take = 10;
                int Skip = 0;
                if (page != null)
                {
                    Skip = ((int)page - 1) * Take;
                    Skip = Skip < 0 ? 0 : Skip;

                }
                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public async Task<List<view_GLProductionOrderSpecifications>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // There is no Inactive condition here, so inactive specifications appear in paged
                // results, in SpecificationId order.
                string whereQry = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereQry += " WHERE Specification like @Keyword | ";
                }
                whereQry = whereQry.Trim();
                whereQry = whereQry.TrimEnd(new char[] { '|' });
                whereQry = whereQry.Replace("|", "OR");
                whereQry += " ORDER BY SpecificationId asc";
                return dc.VIewglproductionorderspecifications.GetListObjectLimit(ConnectionData.Schema, "*", whereQry, Take, Skip,
                    "@Keyword", "%" + keyword + "%");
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
        /// The total counts the keyword matches, read separately from the page, which GetPage fetches
        /// through a context of its own.
        /// </summary>
        public async Task<Tuple<List<view_GLProductionOrderSpecifications>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Uses the same LIKE filter as GetPage, also ignoring Inactive, and reads every
                // matching row only to take its Count.
                var lstAll = string.IsNullOrEmpty(keyword)
                    ? dc.VIewglproductionorderspecifications.GetListObject(ConnectionData.Schema)
                    : dc.VIewglproductionorderspecifications.GetListObject(ConnectionData.Schema, "WHERE Specification like @Keyword", "@Keyword", "%" + keyword + "%");
                return new Tuple<List<view_GLProductionOrderSpecifications>, int>(await GetPage(keyword, Take, Skip), lstAll.Count);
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
        /// Returns up to 10 other specifications. With no ORDER BY, which ten is left to the
        /// database.
        /// </summary>
        public async Task<List<view_GLProductionOrderSpecifications>> GetSameList(int SpecificationId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int Take = 10;
                int Skip = 0;
                string whereQry = "WHERE SpecificationId<>@SpecificationId  ";
                return dc.VIewglproductionorderspecifications.GetListObjectLimit(ConnectionData.Schema, "*", whereQry, Take, Skip,
                    "@SpecificationId", SpecificationId);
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
        /// Reads one view row by id, including inactive rows.
        /// </summary>
        public async Task<view_GLProductionOrderSpecifications> GetDetails(int SpecificationId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string whereQry = " WHERE SpecificationId=@SpecificationId ";
                return dc.VIewglproductionorderspecifications.GetObject(ConnectionData.Schema, whereQry,
                    "@SpecificationId", SpecificationId);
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

        public async Task<GLProductionOrderSpecifications> Create(GLProductionOrderSpecificationsLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime time = dc.CurrentTime();

                GLProductionOrderSpecifications obj = new GLProductionOrderSpecifications();
                // The caller chooses the id. No lookup for an existing row with that id is made
                // before the insert is queued.
                obj.SpecificationId = input.SpecificationId;
                obj.Specification = input.Specification;
                obj.Inactive = false;
                obj.CreateUser = input.CreateUser;
                obj.CreateDate = time;
                dc.GLproductionorderspecifications.InsertOnSubmit(ConnectionData.Schema, obj);

                dc.SubmitChanges();
                return obj;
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
        public async Task<bool> Update(int SpecificationId, GLProductionOrderSpecificationsLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime time = dc.CurrentTime();

                // The row is found by the argument and its SpecificationId is then set from input,
                // so the stored id value can differ from the one used to find it.
                GLProductionOrderSpecifications obj = dc.GLproductionorderspecifications.GetObject(ConnectionData.Schema, SpecificationId);
                if (obj != null)
                {
                    obj.SpecificationId = input.SpecificationId;
                    obj.Specification = input.Specification;
                    dc.GLproductionorderspecifications.Update(ConnectionData.Schema, obj);

                    dc.SubmitChanges();
                    return true;
                }

                // Nothing is written when no row has the argument id.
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
        /// The row is kept with Inactive set, so GetDetails and the paging methods still return it.
        /// False means no row had that id.
        /// </summary>
        public async Task<bool> Delete(int SpecificationId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                GLProductionOrderSpecifications obj = dc.GLproductionorderspecifications.GetObject(ConnectionData.Schema, SpecificationId);
                if (obj != null)
                {
                    obj.Inactive = true;
                    dc.GLproductionorderspecifications.Update(ConnectionData.Schema, obj);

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
        /// When no row is found, the new row takes input.SpecificationId rather than the argument,
        /// and CreateDate and CreateUser are set only in that case.
        /// The view read uses the id after the input has been applied.
        /// </summary>
        public async Task<view_GLProductionOrderSpecifications> CreateOrUpdateMasterOnly(int SpecificationId, GLProductionOrderSpecificationsLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime time = dc.CurrentTime();

                bool isNew = false;
                // The lookup uses the argument. Insert is chosen only when that id has no row,
                // even if input.SpecificationId already exists.
                GLProductionOrderSpecifications masterObj = dc.GLproductionorderspecifications.GetObject(ConnectionData.Schema, SpecificationId);
                if (masterObj == null)
                {
                    isNew = true;
                    masterObj = new GLProductionOrderSpecifications();
                    masterObj.CreateDate = time;
                    masterObj.CreateUser = input.CreateUser;
                }
                masterObj.SpecificationId = input.SpecificationId;
                masterObj.Specification = input.Specification;
                if (isNew)
                    dc.GLproductionorderspecifications.InsertOnSubmit(ConnectionData.Schema, masterObj);
                else
                    dc.GLproductionorderspecifications.Update(ConnectionData.Schema, masterObj);

                // The view is read on the same context before SubmitChanges sends the queued
                // insert or update.
                view_GLProductionOrderSpecifications rs = dc.VIewglproductionorderspecifications.GetObject(ConnectionData.Schema, " WHERE SpecificationId=@SpecificationId ",
                    "@SpecificationId", masterObj.SpecificationId);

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
    }
}
