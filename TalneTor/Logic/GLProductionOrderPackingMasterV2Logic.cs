/*
 * Reads and maintains packing masters. Each master is a combination of packaging, volume,
 * specification and case keys with a container quantity. The code also loads the lookup lists for
 * those keys and creates the material BOM attached to a master. Every public method opens its own
 * data context, queues reads or changes, calls SubmitChanges where it writes, and closes the
 * context in a finally block, so no connection or state carries over between calls. Reads go
 * through the view_GLProductionOrderPackingMaster view and writes go to the
 * GLProductionOrderPackingMaster table. Delete only sets Inactive, and GetList(keyword) is the one
 * read that filters on it.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Every data-context and table call below takes ConnectionData.ConnectionString or
    /// ConnectionData.Schema from the BaseLogic constructor argument.
    /// </summary>
    public class GLProductionOrderPackingMasterV2Logic : BaseLogic
    {
        public GLProductionOrderPackingMasterV2Logic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns all view rows, active and inactive, with no where-clause or ORDER BY.
        /// </summary>
        public async Task<List<view_GLProductionOrderPackingMaster>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewglproductionorderpackingmaster.GetListObject(ConnectionData.Schema);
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
        public async Task<List<view_GLProductionOrderPackingMaster>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // '&' joins clauses and '|' joins alternatives as placeholders; the steps below
                // remove a dangling separator and then replace each placeholder with AND or OR.
                // With no keyword, 'WHERE Inactive=0 &' ends as 'WHERE Inactive=0'. With a
                // keyword, 'WHERE Inactive=0 & (PackagingName like @Keyword | VolumeName ...)'
                // ends as 'WHERE Inactive=0 AND (PackagingName like @Keyword OR VolumeName ...)'.
                string whereQry = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereQry += " (PackagingName like @Keyword | VolumeName like @Keyword | Specification like @Keyword | CaseName like @Keyword) ";
                }
                // Trim has to run first, because a trailing space would stop TrimEnd from reaching
                // the separator.
                whereQry = whereQry.Trim();
                whereQry = whereQry.TrimEnd(new char[] { '|' });
                whereQry = whereQry.Replace("|", "OR");
                // The '&' is trimmed before it is replaced, so an empty keyword does not leave a
                // trailing AND ahead of ORDER BY.
                whereQry = whereQry.TrimEnd(new char[] { '&' });
                whereQry = whereQry.Replace("&", "AND");
                whereQry += " ORDER BY FK_Packaging asc, FK_Volume asc, FK_Cases asc";
                // The @Keyword parameter is passed even when the clause does not use it. Wrapping
                // it in % turns it into a contains-match, and a null keyword becomes '%%'.
                return dc.VIewglproductionorderpackingmaster.GetListObject(ConnectionData.Schema, whereQry,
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
        /// Converts a 1-based page number into Take and Skip with a fixed size of 10. Page 3 gives
        /// Skip 20, while null, 0 or a negative page gives Skip 0, which is the first page.
        /// </summary>
        public async Task<List<view_GLProductionOrderPackingMaster>> GetPage(string keyword, int? page)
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
        public async Task<List<view_GLProductionOrderPackingMaster>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Unlike GetList(keyword), this adds no Inactive condition, so soft-deleted
                // masters can appear in pages. With no keyword, the clause is only the ORDER BY.
                string whereQry = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The trailing ' | ' is left for the Trim and TrimEnd pair to remove, so the
                    // last LIKE is not followed by OR.
                    whereQry += " WHERE PackagingName like @Keyword | VolumeName like @Keyword | Specification like @Keyword | CaseName like @Keyword | ";
                }
                whereQry = whereQry.Trim();
                whereQry = whereQry.TrimEnd(new char[] { '|' });
                whereQry = whereQry.Replace("|", "OR");
                whereQry += " ORDER BY FK_Packaging asc, FK_Volume asc, FK_Cases asc";
                return dc.VIewglproductionorderpackingmaster.GetListObjectLimit(ConnectionData.Schema, "*", whereQry, Take, Skip,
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
        /// The count comes from a separate keyword-filtered read of the view. GetPage opens a
        /// second context of its own for the page while this one is still open.
        /// </summary>
        public async Task<Tuple<List<view_GLProductionOrderPackingMaster>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Every matching row is loaded only to count it. The filter is the same LIKE set
                // as GetPage, also without an Inactive condition, so the total and the pages cover
                // the same rows.
                var lstAll = string.IsNullOrEmpty(keyword)
                    ? dc.VIewglproductionorderpackingmaster.GetListObject(ConnectionData.Schema)
                    : dc.VIewglproductionorderpackingmaster.GetListObject(ConnectionData.Schema, "WHERE PackagingName like @Keyword OR VolumeName like @Keyword OR Specification like @Keyword OR CaseName like @Keyword", "@Keyword", "%" + keyword + "%");
                return new Tuple<List<view_GLProductionOrderPackingMaster>, int>(await GetPage(keyword, Take, Skip), lstAll.Count);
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
        /// Returns up to 10 rows whose id differs from the argument. The clause has no ORDER BY, so
        /// which ten come back is left to the database.
        /// </summary>
        public async Task<List<view_GLProductionOrderPackingMaster>> GetSameList(Guid PackingMasterId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int Take = 10;
                int Skip = 0;
                string whereQry = "WHERE PackingMasterId<>@PackingMasterId  ";
                return dc.VIewglproductionorderpackingmaster.GetListObjectLimit(ConnectionData.Schema, "*", whereQry, Take, Skip,
                    "@PackingMasterId", PackingMasterId);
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
        /// Reads one view row by id. Inactive rows are found as well.
        /// </summary>
        public async Task<view_GLProductionOrderPackingMaster> GetDetails(Guid PackingMasterId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string whereQry = " WHERE PackingMasterId=@PackingMasterId ";
                return dc.VIewglproductionorderpackingmaster.GetObject(ConnectionData.Schema, whereQry,
                    "@PackingMasterId", PackingMasterId);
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

        public async Task<GLProductionOrderPackingMaster> Create(GLProductionOrderPackingMasterV2LogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime time = dc.CurrentTime();

                // 0. Kiểm tra trùng quy cách đóng gói
                var existing = dc.GLproductionorderpackingmaster.GetObject(
                    ConnectionData.Schema,
                    "WHERE FK_Packaging =@FK_Packaging AND FK_Volume=@FK_Volume AND FK_Specifications=@FK_Specifications AND FK_Cases=@FK_Cases",
                    "@FK_Packaging", input.FK_Packaging,
                    "@FK_Volume", input.FK_Volume,
                    "@FK_Specifications", input.FK_Specifications,
                    "@FK_Cases", input.FK_Cases);
                // The check compares all four keys and has no Inactive condition, so a
                // soft-deleted master with the same combination also blocks creation. The caller
                // receives a plain Exception carrying the message below.
                if (existing != null)
                    throw new Exception("Quy cách đóng gói đã tồn tại. Không thể thêm mới!");

                // 1. Lưu GLProductionOrderPackingMaster
                GLProductionOrderPackingMaster obj = new GLProductionOrderPackingMaster();
                // The key is always a new Guid created here.
                obj.PackingMasterId = Guid.NewGuid();
                obj.FK_Packaging = input.FK_Packaging;
                obj.FK_Volume = input.FK_Volume;
                obj.FK_Specifications = input.FK_Specifications;
                obj.FK_Cases = input.FK_Cases;
                obj.Inactive = false;
                obj.CreateUser = input.CreateUser;
                obj.CreateDate = time;
                obj.QuantityOfCont = input.QuantityOfCont;
                dc.GLproductionorderpackingmaster.InsertOnSubmit(ConnectionData.Schema, obj);

                // The insert is only queued until SubmitChanges. The returned object is the one
                // built above, not a row reread from the view.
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
        /// <summary>
        /// Overwrites the four keys and QuantityOfCont, leaving CreateUser, CreateDate and Inactive
        /// as stored, so updating a soft-deleted row keeps it inactive. Returns false without
        /// writing when no row has the id. No duplicate-combination lookup is made here.
        /// </summary>
        public async Task<bool> Update(Guid PackingMasterId, GLProductionOrderPackingMasterV2LogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime time = dc.CurrentTime();

                GLProductionOrderPackingMaster obj = dc.GLproductionorderpackingmaster.GetObject(ConnectionData.Schema, PackingMasterId);
                if (obj != null)
                {
                    obj.FK_Packaging = input.FK_Packaging;
                    obj.FK_Volume = input.FK_Volume;
                    obj.FK_Specifications = input.FK_Specifications;
                    obj.FK_Cases = input.FK_Cases;
                    obj.QuantityOfCont = input.QuantityOfCont;
                    dc.GLproductionorderpackingmaster.Update(ConnectionData.Schema, obj);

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
        /// The row stays in the table with Inactive set, so GetDetails, GetPage and GetTuplePage
        /// still return it. False means no row had that id.
        /// </summary>
        public async Task<bool> Delete(Guid PackingMasterId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                GLProductionOrderPackingMaster obj = dc.GLproductionorderpackingmaster.GetObject(ConnectionData.Schema, PackingMasterId);
                if (obj != null)
                {
                    obj.Inactive = true;
                    dc.GLproductionorderpackingmaster.Update(ConnectionData.Schema, obj);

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
        /// When no row has the given id, a new row is inserted under a freshly generated id rather
        /// than the one passed in. On update, CreateUser and CreateDate are kept.
        /// </summary>
        public async Task<view_GLProductionOrderPackingMaster> CreateOrUpdateMasterOnly(Guid PackingMasterId, GLProductionOrderPackingMasterV2LogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime time = dc.CurrentTime();

                bool isNew = false;
                GLProductionOrderPackingMaster masterObj = dc.GLproductionorderpackingmaster.GetObject(ConnectionData.Schema, PackingMasterId);
                if (masterObj == null)
                {
                    isNew = true;
                    masterObj = new GLProductionOrderPackingMaster();
                    // Because the passed PackingMasterId is not reused, the caller learns the new
                    // id only from the returned view row.
                    masterObj.PackingMasterId = Guid.NewGuid();
                    masterObj.CreateDate = time;
                    masterObj.CreateUser = input.CreateUser;
                }
                masterObj.FK_Packaging = input.FK_Packaging;
                masterObj.FK_Volume = input.FK_Volume;
                masterObj.FK_Specifications = input.FK_Specifications;
                masterObj.FK_Cases = input.FK_Cases;
                masterObj.QuantityOfCont = input.QuantityOfCont;
                if (isNew)
                    dc.GLproductionorderpackingmaster.InsertOnSubmit(ConnectionData.Schema, masterObj);
                else
                    dc.GLproductionorderpackingmaster.Update(ConnectionData.Schema, masterObj);

                // The view is read through the same context, before SubmitChanges is called for
                // the queued insert or update.
                view_GLProductionOrderPackingMaster rs = dc.VIewglproductionorderpackingmaster.GetObject(ConnectionData.Schema, " WHERE PackingMasterId=@PackingMasterId ",
                    "@PackingMasterId", masterObj.PackingMasterId);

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

        #region Masters
        /// <summary>
        /// Each of the four lookup loaders returns a whole table for one key a packing master
        /// references, with no Inactive filter or ordering. Exceptions are rethrown with 'throw;'
        /// once finally has closed the context.
        /// </summary>
        public async Task<List<GLProductionOrderPackaging>> GetMasterFK_PackagingList()
        {
            List<GLProductionOrderPackaging> lst = new List<GLProductionOrderPackaging>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                lst = dc.GLproductionorderpackaging.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return lst;
        }

        /// <summary>
        /// Same pattern as the packaging list, over the volume table.
        /// </summary>
        public async Task<List<GLProductionOrderVolume>> GetMasterFK_VolumeList()
        {
            List<GLProductionOrderVolume> lst = new List<GLProductionOrderVolume>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                lst = dc.GLproductionordervolume.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return lst;
        }

        /// <summary>
        /// Same pattern, over the specifications table.
        /// </summary>
        public async Task<List<GLProductionOrderSpecifications>> GetMasterFK_SpecificationsList()
        {
            List<GLProductionOrderSpecifications> lst = new List<GLProductionOrderSpecifications>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                lst = dc.GLproductionorderspecifications.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return lst;
        }

        /// <summary>
        /// Same pattern, over the cases table.
        /// </summary>
        public async Task<List<GLProductionOrderCases>> GetMasterFK_CasesList()
        {
            List<GLProductionOrderCases> lst = new List<GLProductionOrderCases>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                lst = dc.GLproductionordercases.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return lst;
        }

        #endregion

        #region Nguyên vật liệu quy cách đóng gói
        /// <summary>
        /// Filters the BOM detail view on FK_MasterPacking. No Inactive, default or version
        /// condition is applied.
        /// </summary>
        public async Task<List<view_IVBOMPackingDetail>> GetBOMPackingDetailList(Guid packingMasterId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivbompackingdetail.GetListObject(ConnectionData.Schema,
                    "WHERE FK_MasterPacking=@FK_MasterPacking", "@FK_MasterPacking", packingMasterId);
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
        /// Either returns true or throws: isSuccess becomes true only after SubmitChanges, and any
        /// exception is rethrown.
        /// </summary>
        public async Task<bool> CreateBOMPacking(Guid packingMasterId, string caseName, List<IVBOMPackingDetail> lstDetail, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool isSuccess = false;
            try
            {
                dc.Open();
                DateTime now = dc.CurrentTime();

                // 1. Tạo BOM chính
                IVBOMPacking bomObj = new IVBOMPacking();
                bomObj.BOMId = Guid.NewGuid();
                // The code is 'BOM-' followed by the 14-digit timestamp yyyyMMddHHmmss, precise to
                // the second.
                bomObj.BOMCode = "BOM-" + now.ToString("yyyyMMddHHmmss");
                bomObj.BOMName = "Định mức quy cách NVL";
                bomObj.FK_MasterPacking = packingMasterId;
                // Detail quantities are stated against a base of 1 in the unit named by caseName.
                bomObj.BaseQuantity = 1;
                bomObj.UnitName = caseName;
                bomObj.Version = "1.0";
                bomObj.EffectiveDate = now;
                // The new BOM is flagged as default. Other BOMs already linked to the same master
                // are not changed here.
                bomObj.IsDefault = true;
                bomObj.Inactive = false;
                bomObj.CreateUser = userId;
                bomObj.CreateDate = now;
                bomObj.ModifyUser = userId;
                bomObj.ModifyDate = now;
                bomObj.BOMType = 0;
                dc.IVbompacking.InsertOnSubmit(ConnectionData.Schema, bomObj);

                // 2. Tạo chi tiết BOM
                int lineNumber = 1;
                // Each item supplies only FK_InventoryItemDetailId, Quantity, UnitName and Note.
                // Ids, FK_BOMId and LineNumber are replaced, and lines are numbered 1, 2, 3 in
                // list order. An empty list produces a header with no lines, and a null list
                // throws at the foreach before SubmitChanges is reached.
                foreach (IVBOMPackingDetail item in lstDetail)
                {
                    IVBOMPackingDetail detailObj = new IVBOMPackingDetail();
                    detailObj.BOMDetailId = Guid.NewGuid();
                    detailObj.FK_BOMId = bomObj.BOMId;
                    detailObj.FK_InventoryItemDetailId = item.FK_InventoryItemDetailId;
                    detailObj.Quantity = item.Quantity;
                    detailObj.UnitName = item.UnitName;
                    detailObj.LineNumber = lineNumber;
                    detailObj.Note = item.Note;
                    dc.IVbompackingdetail.InsertOnSubmit(ConnectionData.Schema, detailObj);
                    lineNumber++;
                }

                // The header and all its lines are sent in a single SubmitChanges call on one
                // context.
                dc.SubmitChanges();
                isSuccess = true;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return isSuccess;
        }
        #endregion
    }
}
