/*
 * Reads and writes proforma records and their detail lines through a data context, and supplies
 * lookup lists and a report data set for them. Each method that touches the database builds its
 * own context from ConnectionData.ConnectionString, opens it, passes ConnectionData.Schema to
 * every call and closes it in a finally block, so no connection or state is shared between calls.
 * Reads go to the view_CRProforma and view_CRProformaDetail views, while writes go to the
 * CRProforma and CRProformaDetail tables and end with SubmitChanges. Updates of a master row or of
 * an existing detail line are compared field by field and any changes are sent to AddMongoLog.
 * Apart from the GetPage overload that takes a page number and GetTuplePage, the async methods
 * contain no await, so they do all their work synchronously before returning a completed task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor.MongoDb;
using ElleDor.Models;

using System.Data;

namespace TalneTor.Logic
{
    /// <summary>
    /// Declares no fields of its own. The connection string and schema come from the inherited
    /// ConnectionData, which the constructor hands to BaseLogic.
    /// </summary>
    public class CRProformaLogic:BaseLogic
    {
        /// <summary>
        /// Only forwards the connection data to BaseLogic. Every method reads ConnectionString and
        /// Schema from it each time it is called.
        /// </summary>
        public CRProformaLogic(BaseLogicConnectionData data):base(data)
        {

        }
        /// <summary>
        /// Lấy danh sách view, không phân trang, không truyền keyword
        /// </summary>
        /// <returns></returns>
        public async Task<List<ElleDor.view_CRProforma>> GetList()
        {
            // A new context is created for each call and closed in the finally block, so the
            // connection is released even when the query throws.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                // No condition is passed, so every row of the view comes back, including rows that
                // Delete has marked Inactive.
                return dc.VIewcrproforma.GetListObject(ConnectionData.Schema);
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
        /// Lấy danh sách view, truyền keyword, không phân trang
        /// </summary>
        /// <returns></returns>
        public async Task<List<ElleDor.view_CRProforma>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                // The condition is written with '&' for AND and '|' for OR, and these are
                // converted after trimming. Starting with '&' lets the empty-keyword case trim the
                // dangling joiner away.
                string condition = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                  {
                    condition += " (ProformaTypeName like N'%' + @keyword + N'%' | ProformaCode like N'%' + @keyword + N'%' | LoadingPortName like N'%' + @keyword + N'%') ";              }
                // Worked example. With no keyword, "WHERE Inactive=0 &" becomes "WHERE
                // Inactive=0". With a keyword, the text ends in ')', so the trims leave it alone.
                // Each " | " then becomes " OR " and the '&' becomes "AND", giving "WHERE
                // Inactive=0 AND (... OR ... OR ...)".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY ProformaTypeName asc, ProformaCode asc";
                // The keyword is bound only as the @keyword parameter and never spliced into the
                // condition text. A null keyword is sent as an empty string.
                return dc.VIewcrproforma.GetListObject(ConnectionData.Schema, condition, "@keyword", keyword ?? string.Empty);           }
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
        /// Lấy danh sách view, phân trang (có keyword)
        /// </summary>
        /// <returns></returns>
        public async Task<List<ElleDor.view_CRProforma>> GetPage(string keyword, int? page)
        {
              try
             {
                // The page size is fixed at 10 rows.
                int Take = 10;
                int Skip = 0;
                // Example: page 3 gives Skip (3-1)*10 = 20. A null page keeps Skip at 0. Page 0 or
                // a negative page gives a negative Skip, which the next line clamps to 0, so it
                // returns the first page.
                if (page != null)
                  {                    Skip = (page.Value - 1) * Take;
                    Skip = Skip < 0 ? 0 : Skip;
                }
                // Delegates to the Take/Skip overload, which opens its own context.
                return await GetPage(keyword, Take, Skip);           }
            catch (Exception ex)
            {
              throw ex;
            }
        }
        public async Task<List<ElleDor.view_CRProforma>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                // Unlike GetList(keyword), there is no Inactive filter here, so soft-deleted rows
                // can appear on a page.
                string condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword)) {
                    condition += " WHERE ProformaTypeName like N'%' + @keyword + N'%' | ProformaCode like N'%' + @keyword + N'%' | LoadingPortName like N'%' + @keyword + N'%' | ";              }
                // Worked example with a keyword. The text becomes "WHERE A | B | C |", the
                // trailing '|' is trimmed, and the remaining bars become OR. The result is "WHERE
                // A OR B OR C " followed by the ORDER BY. With no keyword, only the ORDER BY is
                // left.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY ProformaTypeName asc, ProformaCode asc";
                // Take and Skip are handed to GetListObjectLimit together with the ordering, so
                // the page boundaries follow ProformaTypeName and then ProformaCode.
                return dc.VIewcrproforma.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", keyword ?? string.Empty);           }
            catch (Exception ex)
            {
              throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        public async Task<System.Tuple<List<ElleDor.view_CRProforma>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                // The count uses GetPage's keyword filter and no Inactive filter. It is
                // the number of rows that match the keyword.
                List<ElleDor.view_CRProforma> list= string.IsNullOrEmpty(keyword)
                    ? dc.VIewcrproforma.GetListObject(ConnectionData.Schema)
                    : dc.VIewcrproforma.GetListObject(ConnectionData.Schema, "WHERE ProformaTypeName like N'%' + @keyword + N'%' OR ProformaCode like N'%' + @keyword + N'%' OR LoadingPortName like N'%' + @keyword + N'%'", "@keyword", keyword);
                // GetPage opens a second context, so two connections are open at this point. The
                // tuple pairs the page rows with the total match count, for example 10 rows and a
                // count of 45, for pager calculations.
                List<ElleDor.view_CRProforma> data = await GetPage(keyword, Take, Skip);
                return  Tuple.Create(data, list.Count);           }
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
        /// Lấy danh sách view cùng cấp,  không phân trang
        /// </summary>
        /// <returns></returns>
        public async Task<List<ElleDor.view_CRProforma>> GetSameList(Guid ProformaId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                int Take = 10;
                // Returns at most 10 rows other than the given proforma. No ordering and no
                // Inactive filter are passed.
                return dc.VIewcrproforma.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE ProformaId<>@ProformaId  ", Take, 0, "@ProformaId", ProformaId);           }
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
        /// Trả về thông tin (view) chi tiết
        /// </summary>
        /// <param name="ProformaId"></param>
        /// <returns></returns>
        public async Task<ElleDor.view_CRProforma> GetDetails(Guid ProformaId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                // Looks up a single view row by its primary key.
                return dc.VIewcrproforma.GetObject(ConnectionData.Schema, " WHERE ProformaId=@ProformaId ", "@ProformaId", ProformaId);           }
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
        /// Trả về thông tin (view) chi tiết
        /// </summary>
        /// <param name="ProformaId"></param>
        /// <returns></returns>
        public async Task<List<ElleDor.view_CRProformaDetail>> GetChildList(Guid ProformaId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns the detail lines whose FK_CRProformaId is the given master id.
                return dc.VIewcrproformadetail.GetListObject(ConnectionData.Schema, "WHERE FK_CRProformaId=@FK_CRProformaId", "@FK_CRProformaId", ProformaId);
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
        /// Trả về thông tin (view) chi tiết
        /// </summary>
        /// <param name="ProformaId"></param>
        /// <returns></returns>
        public async Task<ElleDor.view_CRProformaDetail> GetChildDetails(Guid ProformaId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The argument is matched against ProformaDetailId, so callers must pass a detail
                // line id despite the parameter name.
                return dc.VIewcrproformadetail.GetObject(ConnectionData.Schema, " WHERE ProformaDetailId=@ProformaId", "@ProformaId", ProformaId);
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
        /// Tạo mới thông tin
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<ElleDor.CRProforma> Create(CRProformaLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                // The timestamp comes from the data context and is used for both CreateDate and
                // ModifyDate, so the two match on a new row.
                DateTime currentTime = dc.CurrentTime();
                ElleDor.CRProforma item = new ElleDor.CRProforma();

                // The id is generated here rather than taken from input, so the children below can
                // reference it before anything is saved.
                item.ProformaId = Guid.NewGuid();
                item.FK_ProformaTypeId = input.FK_ProformaTypeId;
                item.FK_OrganizationId = input.FK_OrganizationId;
                item.FK_DestinationId = input.FK_DestinationId;
                item.FK_CountryOfOriginId = input.FK_CountryOfOriginId;
                item.MoreInformation = input.MoreInformation;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.Inactive = false;
                item.ProformaCode = input.ProformaCode;
                item.DeliveryDate = input.DeliveryDate;
                item.FK_StatusId = input.FK_StatusId;
                item.FK_LoadingPortId = input.FK_LoadingPortId;

                // input.lsCRProformaDetail must not be null, or foreach throws. An empty list
                // creates the master row with no lines.
                foreach (childCRProformaLogicInputDto child in input.lsCRProformaDetail)
                {
                    ElleDor.CRProformaDetail childInsert = new ElleDor.CRProformaDetail();
                    childInsert.ProformaDetailId = Guid.NewGuid();
                    childInsert.NameOfGoods = child.NameOfGoods;
                    childInsert.Specification = child.Specification;
                    childInsert.Quantity = child.Quantity;
                    childInsert.UnitPriceFOB = child.UnitPriceFOB;
                    childInsert.TotalAmount = child.TotalAmount;
                    childInsert.Remark = child.Remark;
                    // Every line gets its own new id and is linked to the master id generated
                    // above.
                    childInsert.FK_CRProformaId =item.ProformaId;
                    dc.CRproformadetail.InsertOnSubmit(ConnectionData.Schema,childInsert);
                }





                // The detail lines are queued before the master, and a single SubmitChanges call
                // follows for all of them.
                dc.CRproforma.InsertOnSubmit(ConnectionData.Schema,item);
                dc.SubmitChanges();
                // Returns the table entity built here, not the view row.
                return item;           }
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
        /// Cập nhật thông tin
        /// </summary>
        /// <param name="ProformaId"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<bool> Update(Guid ProformaId, CRProformaLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // If no row has this id, nothing is written and the method returns false.
                ElleDor.CRProforma item = dc.CRproforma.GetObject(ConnectionData.Schema, ProformaId);
                if (item != null)
                 {
                    // The comparison runs before the assignments below, so the log captures old
                    // against new values for the seven listed fields only. A change to
                    // MoreInformation or ProformaCode alone is saved but produces no log entry.
                    MgAuditLog log = AuditHelper.CompareObjectInclude(item, input
                        , new List<System.Linq.Expressions.Expression<Func<ElleDor.CRProforma, object>>>() {
                                                    e => e.FK_ProformaTypeId
                                                    , e => e.FK_OrganizationId
                                                    , e => e.FK_DestinationId
                                                    , e => e.FK_CountryOfOriginId
                                                    , e => e.DeliveryDate
                                                    , e => e.FK_StatusId
                                                    , e => e.FK_LoadingPortId
                        }
                        );

                    // CreateUser, CreateDate and Inactive are left untouched. Detail lines are not
                    // changed by this method.
                    item.FK_ProformaTypeId= input.FK_ProformaTypeId;
                    item.FK_OrganizationId= input.FK_OrganizationId;
                    item.FK_DestinationId= input.FK_DestinationId;
                    item.FK_CountryOfOriginId= input.FK_CountryOfOriginId;
                    item.MoreInformation= input.MoreInformation;
                    item.ModifyUser= input.ModifyUser;
                    item.ModifyDate= currentTime;
                    item.ProformaCode= input.ProformaCode;
                    item.DeliveryDate= input.DeliveryDate;
                    item.FK_StatusId= input.FK_StatusId;
                    item.FK_LoadingPortId= input.FK_LoadingPortId;
                    List<ElleDor.view_CRProformaDetail> lsOldDetail = dc.VIewcrproformadetail.GetListObject(ConnectionData.Schema, "WHERE FK_CRProformaId=@FK_CRProformaId", "@FK_CRProformaId", ProformaId);
                    dc.CRproforma.Update(ConnectionData.Schema,item);
                    dc.SubmitChanges();

                    // The log is written only after SubmitChanges returns. If the save throws, no
                    // audit entry is added.
                    if (log.ChangedColumns.Count > 0)
                    {
                        log.ChangedAt = currentTime;
                        log.TableName = "CRProforma";
                        log.RefId = item.ProformaId.ToString();
                        log.ChangedBy = input.ModifyUser;
                        AddMongoLog(log);
                    }
                    return true;           }        else
                  return false;      }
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
        /// Xóa thông tin
        /// </summary>
        /// <param name="ProformaId"></param>
        /// <returns></returns>
        public async Task<bool> Delete(Guid ProformaId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                ElleDor.CRProforma item = dc.CRproforma.GetObject(ConnectionData.Schema, ProformaId);
                if (item != null)
                 {
                    // This is a soft delete: the row stays and only Inactive is set. Calling it
                    // again on the same id still returns true. Only GetList(keyword) filters on
                    // Inactive.
                    item.Inactive = true;
                    dc.CRproforma.Update(ConnectionData.Schema,item);
                    dc.SubmitChanges();
                    return true;           }        else
                  return false;      }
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
        /// Xóa thông tin
        /// </summary>
        /// <param name="ProformaDetailId"></param>
        /// <returns></returns>
        public async Task<bool> DeleteChild(Guid ProformaDetailId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The existence check lets a missing id return false instead of issuing a delete.
                ElleDor.CRProformaDetail item = dc.CRproformadetail.GetObject(ConnectionData.Schema, ProformaDetailId);
                if (item != null)
                {
                    // Unlike Delete, this removes the detail row outright, using a parameterised
                    // condition on its id.
                    dc.CRproformadetail.DeleteOnSubmit(ConnectionData.Schema, "WHERE ProformaDetailId=@ProformaDetailId", "@ProformaDetailId", ProformaDetailId);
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
        /// Thêm nhanh thông tin
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<ElleDor.view_CRProforma> CreateOrUpdateMasterOnly(Guid ProformaId, CRProformaLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // When no row has the given id, a new row is built with a freshly generated id, so
                // the passed id is not reused. CreateUser and CreateDate are set only on this
                // insert path, and Inactive is not assigned here.
                ElleDor.CRProforma item = dc.CRproforma.GetObject(ConnectionData.Schema, ProformaId);
                if (item == null) {
                    insert = true;
                    item = new ElleDor.CRProforma();
                    item.ProformaId = Guid.NewGuid();
                    item.CreateUser = input.CreateUser;
                    item.CreateDate = currentTime;
                }
                item.FK_ProformaTypeId = input.FK_ProformaTypeId;
                item.FK_OrganizationId = input.FK_OrganizationId;
                item.FK_DestinationId = input.FK_DestinationId;
                item.FK_CountryOfOriginId = input.FK_CountryOfOriginId;
                item.MoreInformation = input.MoreInformation;

                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.ProformaCode = input.ProformaCode;
                item.DeliveryDate = input.DeliveryDate;
                item.FK_StatusId = input.FK_StatusId;
                item.FK_LoadingPortId = input.FK_LoadingPortId;
                // The same field assignments serve both paths, and only this choice between insert
                // and update differs.
                if (insert)
                     dc.CRproforma.InsertOnSubmit(ConnectionData.Schema,item);
                else
                     dc.CRproforma.Update(ConnectionData.Schema,item);
                // The view is read by item.ProformaId, which on insert is the new id rather than
                // the passed one.
                ElleDor.view_CRProforma returnItem = dc.VIewcrproforma.GetObject(ConnectionData.Schema, " WHERE ProformaId=@ProformaId ", "@ProformaId", item.ProformaId);
                dc.SubmitChanges();
                return returnItem;           }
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
        /// Thêm nhanh thông tin
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<ElleDor.view_CRProformaDetail> CreateOrUpdateChildOnly(Guid ProformaDetailId, childCRProformaLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // This snapshot of the master's lines is taken before the change, to serve as the
                // "old" side of the audit comparison.
                List<ElleDor.CRProformaDetail> listDetailOld = dc.CRproformadetail.GetListObject(ConnectionData.Schema, "WHERE FK_CRProformaId=@FK_CRProformaId", "@FK_CRProformaId", input.FK_CRProformaId);
                // A missing detail id leads to an insert with a new id. The passed id is used only
                // for this lookup.
                ElleDor.CRProformaDetail item = dc.CRproformadetail.GetObject(ConnectionData.Schema, ProformaDetailId);
                if (item == null)
                {
                    insert = true;
                    item = new ElleDor.CRProformaDetail();
                    item.ProformaDetailId = Guid.NewGuid();
                }
                item.NameOfGoods = input.NameOfGoods;
                item.Specification = input.Specification;
                item.Quantity = input.Quantity;
                item.UnitPriceFOB = input.UnitPriceFOB;
                item.TotalAmount = input.TotalAmount;
                item.Remark = input.Remark;
                // FK_CRProformaId is taken from input on both paths, so the line belongs to
                // whichever master the input names.
                item.FK_CRProformaId = input.FK_CRProformaId;
                if (insert)
                    dc.CRproformadetail.InsertOnSubmit(ConnectionData.Schema, item);
                else
                    dc.CRproformadetail.Update(ConnectionData.Schema, item);

                List<ElleDor.CRProformaDetail> listDetailNew = dc.CRproformadetail.GetListObject(ConnectionData.Schema, "WHERE FK_CRProformaId=@FK_CRProformaId", "@FK_CRProformaId", input.FK_CRProformaId);

                // Old and new lines are paired by ProformaDetailId as a string. Only the six
                // listed fields are compared.
                List<MgDetailChangeLog> logDetail = AuditHelper.CompareDetailsInclude<ElleDor.CRProformaDetail>(listDetailOld, listDetailNew
                   , a => a.ProformaDetailId.ToString()
                   , new List<System.Linq.Expressions.Expression<Func<ElleDor.CRProformaDetail, object>>>() {
                                    e => e.NameOfGoods
                                    ,e => e.Specification
                                    ,e => e.Quantity
                                    ,e => e.UnitPriceFOB
                                    ,e => e.TotalAmount
                                    ,e => e.Remark
                   }
                   );

                // The lookup uses item.ProformaDetailId, not the passed ProformaDetailId. After an
                // insert these two ids differ.
                ElleDor.view_CRProformaDetail returnItem = dc.VIewcrproformadetail.GetObject(ConnectionData.Schema, "WHERE ProformaDetailId=@ProformaDetailId","@ProformaDetailId", item.ProformaDetailId);
                dc.SubmitChanges();

                // No log is written for an insert, even if the comparison found differences.
                if (insert == false) // chỉ ghi chp khi sửa
               {
                    if (logDetail.Count > 0)
                    {
                        ElleDor.MongoDb.MgAuditLog log = new ElleDor.MongoDb.MgAuditLog();
                        log.ChangedAt = currentTime;
                        log.TableName = "CRProforma";
                        // The entry is filed under table "CRProforma" with the master id as RefId,
                        // so detail changes are grouped with their parent's audit history.
                        log.RefId = item.FK_CRProformaId.ToString();
                        log.DetailChanges = logDetail;
                        AddMongoLog(log);
                    }
                }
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
        /// Like the other lookup loaders below, this returns the whole table with no filter. A bare
        /// throw rethrows any failure unchanged.
        /// </summary>
        public async Task<List<ElleDor.HROrganization>> GetMasterFK_OrganizationIdList() {
            List<ElleDor.HROrganization> ls = new List<ElleDor.HROrganization>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                ls = dc.HRorganization.GetListObject(ConnectionData.Schema);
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
        /// Reads the same CRcountry table as GetMasterFK_CountryOfOriginIdList, so both lists hold
        /// the same countries.
        /// </summary>
        public async Task<List<ElleDor.CRCountry>> GetMasterFK_DestinationIdList() {
            List<ElleDor.CRCountry> ls = new List<ElleDor.CRCountry>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                ls = dc.CRcountry.GetListObject(ConnectionData.Schema);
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
        public async Task<List<ElleDor.CRCountry>> GetMasterFK_CountryOfOriginIdList() {
            List<ElleDor.CRCountry> ls = new List<ElleDor.CRCountry>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                ls = dc.CRcountry.GetListObject(ConnectionData.Schema);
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
        /// Loads every loading port, for choosing FK_LoadingPortId.
        /// </summary>
        public async Task<List<ElleDor.CRLoadingPort>> GetMasterFK_LoadingPortIdList() {
            List<ElleDor.CRLoadingPort> ls = new List<ElleDor.CRLoadingPort>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                ls = dc.CRloadingport.GetListObject(ConnectionData.Schema);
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
        /// Thêm nhanh thông tin
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<ElleDor.view_CRProformaDetail> ParteChildOnly(childCRProformaLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // Always inserts a new line with a fresh id, whatever the input. No existing-row
                // check and no audit log are involved, unlike CreateOrUpdateChildOnly.
                ElleDor.CRProformaDetail item = new ElleDor.CRProformaDetail();
                item.ProformaDetailId = Guid.NewGuid();
                item.NameOfGoods = input.NameOfGoods;
                item.Specification = input.Specification;
                item.Quantity = input.Quantity;
                item.UnitPriceFOB = input.UnitPriceFOB;
                item.TotalAmount = input.TotalAmount;
                item.Remark = input.Remark;
                item.FK_CRProformaId = input.FK_CRProformaId;
                dc.CRproformadetail.InsertOnSubmit(ConnectionData.Schema, item);
                ElleDor.view_CRProformaDetail returnItem = dc.VIewcrproformadetail.GetObject(ConnectionData.Schema, "WHERE ProformaDetailId=@ProformaDetailId", "@ProformaDetailId", item.ProformaDetailId);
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


        private DataTable GetChildData(Guid ProformaId){
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
                {
                    dc.Open();
                    // STT is a running number over the master's lines, ordered by NameOfGoods. The
                    // schema is joined into the SQL text, while the master id is passed as a
                    // parameter.
                    return dc.GetData("SELECT ROW_NUMBER() OVER (ORDER BY A.NameOfGoods ASC) AS STT, * FROM " + ConnectionData.Schema + ".[view_CRProformaDetail] A "
                        + "WHERE A.FK_CRProformaId=@FK_CRProformaId",
                        "@FK_CRProformaId", ProformaId);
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

          public async Task<DataSet> GetDataReport(Guid ProformaId){
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
                {
                    dc.Open();
                    DataSet dsReport = new DataSet();
                    DataTable dtProforma = new DataTable();
                    DataTable dtProformaDetail = new DataTable();
                    // The master row comes back as a DataTable, so a report can bind to its
                    // columns by name.
                    dtProforma = dc.VIewcrproforma.GetDataTable(ConnectionData.Schema,"WHERE ProformaId=@ProformaId","@ProformaId", ProformaId);
                    // STT is numbered by NameOfGoods, but the rows are returned ordered by
                    // Specification. Example: goods B with specification 1 and goods A with
                    // specification 2 come out as B with STT 2, then A with STT 1.
                    dtProformaDetail = dc.GetData("SELECT ROW_NUMBER() OVER (ORDER BY A.NameOfGoods ASC) AS STT, * FROM " + ConnectionData.Schema + ".[view_CRProformaDetail] A " +
                        "WHERE A.FK_CRProformaId=@FK_CRProformaId " +
                        "ORDER BY A.Specification",
                        "@FK_CRProformaId", ProformaId);

                    // Consumers of the DataSet locate the two tables by these names, so they must
                    // stay as they are.
                    dtProforma.TableName = "dtProforma";
                    dtProformaDetail.TableName = "dtProformaDetail";

                    dsReport.Tables.Add(dtProforma);
                    dsReport.Tables.Add(dtProformaDetail);
                    return dsReport;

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
         /// Loads every proforma type, for choosing FK_ProformaTypeId.
         /// </summary>
         public async Task<List<ElleDor.CRProformaType>> GetMasterFK_ProformaTypeList() {
            List<ElleDor.CRProformaType> ls = new List<ElleDor.CRProformaType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
             {
                dc.Open();
                ls = dc.CRproformatype.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
              throw;
            }
            finally
            {
              dc.Close();
            }
            return ls;         }
    }
}
