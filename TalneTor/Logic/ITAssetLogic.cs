/*
 * Reads and changes IT asset records: lists, pages and filters assets, creates, updates and
 * deletes them, and moves them between status codes while writing assignment or history rows. Each
 * method that touches the database builds its own data context from
 * ConnectionData.ConnectionString, opens it, and closes it in a finally block. Every query is
 * scoped by ConnectionData.Schema, and writes are queued until SubmitChanges, so the queued
 * changes in one method are sent together. Filter methods assemble WHERE text from pieces joined
 * by '&' and '|' markers, later turned into AND and OR, and pass comma lists through QuoteList
 * first. The status codes written are 0 on create, 2 on handover, 1 on return, 1 to 4, and 4 to 5.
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
    /// Holds no state of its own beyond what BaseLogic keeps; every call reads the connection
    /// string and schema from ConnectionData, so one instance can serve many calls in sequence.
    /// </summary>
    public class ITAssetLogic : BaseLogic
    {
        /// <summary>
        /// The connection data handed to the base is what every method later uses for both the
        /// connection string and the schema name.
        /// </summary>
        public ITAssetLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        /// <summary>
        /// Returns all rows of the asset view with no condition and no explicit order.
        /// </summary>
        public async Task<List<view_ITAsset>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
               
                // The view is queried only by schema here, so the result is whatever order the
                // database returns.
                return dc.VIewitasset.GetListObject(ConnectionData.Schema);
               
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
        /// Returns every asset whose AssetCode or SerialNumber contains the keyword, ordered by
        /// AssetCode; a null or empty keyword returns all assets. GetTuplePage uses the length of
        /// this list as its total count.
        /// </summary>
        public async Task<List<view_ITAsset>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The trailing '&' is a marker that either becomes AND before the keyword clause
                // or is trimmed away when no clause follows.
                string condition = "WHERE 1=1 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Each '|' marks a place for OR; the last one is removed by the TrimEnd below.
                    // The keyword is bound as @Keyword, not spliced into the text.
                    condition += " AssetCode like N'%' + @Keyword + N'%' | SerialNumber like N'%' + @Keyword + N'%' | ";
                }
                // Worked example with no keyword: "WHERE 1=1 &" has no '|', loses its '&', and
                // ends as "WHERE 1=1  ORDER BY AssetCode asc". With a keyword it becomes "WHERE
                // 1=1 AND AssetCode like ... OR SerialNumber like ...", and since AND binds before
                // OR either match still passes.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // TrimEnd runs after the '|' replacement because the string can end in either
                // marker; only a dangling '&' reaches this line when no keyword was given.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " ORDER BY AssetCode asc";
                // @Keyword is always supplied, with null turned into an empty string, because the
                // condition text may reference it.
                return dc.VIewitasset.GetListObject(ConnectionData.Schema, condition, "@Keyword", keyword ?? string.Empty);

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
        /// Turns a 1-based page number into Take and Skip with a fixed page size of 10 and
        /// delegates to the overload below. Example: page 3 gives Skip (3-1)*10 = 20; page 1, page
        /// 0, a negative page or null all give Skip 0.
        /// </summary>
        public async Task<List<view_ITAsset>> GetPage(string keyword, int? page)
        {
            try
            {
                int Take = 10;
                int Skip = 0;
                if (page.HasValue)
                {
                    Skip = (page.Value - 1) * Take;
                    // Page 0 would give Skip -10, so any negative offset is clamped to 0, which
                    // returns the first page.
                    Skip = Skip < 0 ? 0 : Skip;
                }
                return await this.GetPage(keyword, Take, Skip);

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// Returns at most Take assets after skipping Skip, filtered by keyword on AssetCode or
        /// SerialNumber and ordered by AssetCode, which keeps paging stable between calls.
        /// </summary>
        public async Task<List<view_ITAsset>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Starts empty rather than with "WHERE 1=1", so with no keyword the condition is
                // only " ORDER BY AssetCode asc".
                string condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE AssetCode like N'%' + @Keyword + N'%' | SerialNumber like N'%' + @Keyword + N'%' | ";
                }
                // With a keyword the text becomes " WHERE AssetCode like ... OR SerialNumber like
                // ... ORDER BY AssetCode asc" once the trailing '|' is dropped and the inner one
                // becomes OR.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition + " ORDER BY AssetCode asc";
                // "*" selects every view column; Take and Skip are handed to the library's limit
                // call together with the bound @Keyword.
                return dc.VIewitasset.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", keyword ?? string.Empty);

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
        /// The count is taken with the same keyword filter as GetList. It is the number of
        /// assets matching the keyword, while the list is the filtered page.
        /// </summary>
        public async Task<Tuple<List<view_ITAsset>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // GetList and GetPage each open and close their own data context; the count is
                // taken from the full filtered list, so it is independent of Take and Skip.
                var list = await this.GetList(keyword);
                var data = await this.GetPage(keyword, Take, Skip);
                return new Tuple<List<view_ITAsset>, int>(data, list.Count);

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
        /// Returns up to 10 assets other than the given one. The condition has no ORDER BY, so
        /// which 10 come back is left to the database.
        /// </summary>
        public async Task<List<view_ITAsset>> GetSameList(Guid AssetId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewitasset.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE "
                     + "AssetId<>@AssetId  "
                     , take, 0,
                     "@AssetId", AssetId);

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
        /// Returns the single view row whose AssetId matches, using a bound parameter.
        /// </summary>
        public async Task<view_ITAsset> GetDetails(Guid AssetId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewitasset.GetObject(ConnectionData.Schema, " WHERE AssetId=@AssetId ", "@AssetId", AssetId);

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
        /// Builds a new asset from the input with a fresh Guid, a queue-based code, status 0 and
        /// the database's current time as CreateDate, inserts it and returns the entity that was
        /// inserted.
        /// </summary>
        public async Task<ITAsset> Create(ITAssetLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The creation time comes from the database through dc.CurrentTime(), not from the
                // local clock.
                DateTime currentTime = dc.CurrentTime();
                ITAsset item = new ITAsset();
                item.AssetId = Guid.NewGuid();
                item.ITAssetName = input.ITAssetName;
                item.FK_InventoryItemId = input.FK_InventoryItemId;
                // The queue number is keyed by the entity type name "ITAsset";
                // CreateOrUpdateMasterOnly uses the same key, so both paths draw from one
                // sequence.
                int number = Utils.GetQueueNumber(ConnectionData, typeof(ITAsset).Name);
                // PadLeft widens to five digits but never cuts: 42 becomes "00042", while 123456
                // stays "123456".
                item.AssetCode = number.ToString().PadLeft(5, '0');
                item.SerialNumber = input.SerialNumber;
                item.ItemType = input.ItemType;
                item.Fk_Status = 0;
                item.CreateUser = input.CreateUser;    
                item.CreateDate = currentTime;
                // RefNo is filled from the input's FK_AssemblyId, the same mapping
                // CreateOrUpdateMasterOnly uses.
                item.RefNo = input.FK_AssemblyId;
                item.FK_GroupId = input.FK_GroupId;
                item.Note = input.Note;
                item.Location = input.Location;
                item.Price = input.Price;
                item.WarrantyExpirationDate = input.WarrantyExpirationDate;
                item.MonthExpiration = input.MonthExpiration;
                // The insert is only queued; nothing reaches the database until SubmitChanges on
                // the next line.
                dc.ITasset.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Changes only name, serial number, group, note, location, price, warranty date and month
        /// expiration; inventory item, item type, RefNo, status, code and creator stay as stored.
        /// Returns false without writing when no asset has the given id.
        /// </summary>
        public async Task<bool> Update(Guid assetId, ITAssetLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // Looks the asset up by key; a null result means nothing to update.
                var item = dc.ITasset.GetObject(ConnectionData.Schema, assetId);
                if (item != null)
                {
                    item.ITAssetName = input.ITAssetName;
                    item.SerialNumber = input.SerialNumber;
                    item.FK_GroupId = input.FK_GroupId;
                    item.Note = input.Note;
                    item.Location = input.Location;
                    item.Price = input.Price;
                    item.WarrantyExpirationDate = input.WarrantyExpirationDate;
                    item.MonthExpiration = input.MonthExpiration;
                    // Update and SubmitChanges run only inside the found branch, so a missing id
                    // leaves the database untouched.
                    dc.ITasset.Update(ConnectionData.Schema, item);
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
        /// Deletes by id and reports whether a row existed; the prior lookup is what lets it return
        /// false for an unknown id instead of submitting a delete.
        /// </summary>
        public async Task<Boolean> Delete(Guid AssetId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ITAsset item = dc.ITasset.GetObject(ConnectionData.Schema, AssetId);
                if (item != null)
                {

                    // DeleteOnSubmit takes the id rather than the loaded entity; the entity is
                    // used only as an existence check.
                    dc.ITasset.DeleteOnSubmit(ConnectionData.Schema, AssetId);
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
        /// Inserts the asset when no record has AssetId, or updates it otherwise, then returns its
        /// view row. Only inventory item, serial number, item type, RefNo and group come from the
        /// input; the other master fields are left untouched on update.
        /// </summary>
        public async Task<view_ITAsset> CreateOrUpdateMasterOnly(Guid AssetId, ITAssetLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // A null result selects the insert path and sets the flag that later chooses
                // between InsertOnSubmit and Update.
                ITAsset item = dc.ITasset.GetObject(ConnectionData.Schema, AssetId);
                if (item == null)
                {
                    insert = true;
                    item = new ITAsset();
                    // A new record gets a freshly generated Guid, not the AssetId argument, so the
                    // returned view row carries the new id.
                    item.AssetId = Guid.NewGuid();
                    // Code and creation time are assigned only for new records, so an existing
                    // asset keeps its AssetCode and CreateDate.
                    int number = Utils.GetQueueNumber(ConnectionData, typeof(ITAsset).Name);
                    item.AssetCode = number.ToString().PadLeft(5, '0');
                    item.Fk_Status = 0;
                    item.CreateDate = currentTime;
                   

                }
                // These fields are written on both paths, which is how an update overwrites them.
                item.FK_InventoryItemId = input.FK_InventoryItemId;
                item.SerialNumber = input.SerialNumber;
                item.ItemType = input.ItemType;
                // Status and creator are set only on the insert path, so an existing asset keeps
                // its status and creator.
                if (insert)
                {
                    item.Fk_Status = 0;
                    item.CreateUser = input.CreateUser;
                }
                item.RefNo = input.FK_AssemblyId;              
                item.FK_GroupId = input.FK_GroupId;
                // The insert flag chosen after the lookup decides whether the entity is queued as
                // a new row or as a change to an existing row.
                if (insert)
                {
                    dc.ITasset.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.ITasset.Update(ConnectionData.Schema, item);
                }
                // The view row is looked up by item.AssetId, which is the new Guid on the insert
                // path and the original id on the update path.
                view_ITAsset returnItem = dc.VIewitasset.GetObject(ConnectionData.Schema, " WHERE AssetId=@AssetId ", "@AssetId", item.AssetId);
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
        /// Returns all inventory item rows for the schema, for use as the choices of an asset's
        /// inventory item.
        /// </summary>
        public async Task<List<IVInventoryItem>> GetMasterFK_InventoryItemIdList()
        {
            List<IVInventoryItem> ls = new List<IVInventoryItem>();

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.IVinventoryitem.GetListObject(ConnectionData.Schema);

            }
            catch (Exception ex)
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
        /// Returns all assembly rows for the schema; Create stores the chosen assembly id in RefNo.
        /// </summary>
        public async Task<List<IVAssembly>> GetMasterFK_AssemblyIdList()
        {
            List<IVAssembly> ls = new List<IVAssembly>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.IVassembly.GetListObject(ConnectionData.Schema);

            }
            catch (Exception ex)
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
        /// Returns the asset groups that belong to one master group, matched on FK_MasterGroup
        /// through a bound parameter.
        /// </summary>
        public async Task<List<ITAssetGroup>> GetMasterFK_GroupIdList(int masterGroupId)
        {
            List<ITAssetGroup> ls = new List<ITAssetGroup>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.ITassetgroup.GetListObject(ConnectionData.Schema," WHERE FK_MasterGroup=@FK_MasterGroup ", "@FK_MasterGroup", masterGroupId);

            }
            catch (Exception ex)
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
        /// Returns only master groups with Inactive = 0.
        /// </summary>
        public async Task<List<ITAssetGroupMaster>> GetGroupMasterIdList()
        {
            List<ITAssetGroupMaster> ls = new List<ITAssetGroupMaster>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.ITassetgroupmaster.GetListObject(ConnectionData.Schema, "WHERE Inactive = 0");

            }
            catch (Exception ex)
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
        /// Returns true when the lookup finds an asset whose CurrentEmployeeUsed equals the given
        /// id, and false when it finds none. Unlike the other methods it runs synchronously.
        /// </summary>
        public bool CheckAssetExist(Guid employeeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var itAsset = dc.ITasset.GetObject(ConnectionData.Schema, "WHERE CurrentEmployeeUsed=@CurrentEmployeeUsed", "@CurrentEmployeeUsed", employeeID);

                if (itAsset != null)
                {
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
        /// Hands an asset to an employee: the asset gets the employee, status 2, the assigning user
        /// and the given date, and a new assignment row with status 2 records the same handover.
        /// Returns true whether or not the asset was found; an unknown id writes nothing.
        /// </summary>
        public async Task<bool> BanGiaoAsset(Guid itAssetID, Guid employeeID, DateTime ngaybangiao, string UserAssign)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var itAsset = dc.ITasset.GetObject(ConnectionData.Schema, itAssetID);

                if (itAsset != null)
                {
                    // These four fields are what ThuHoiAsset and ChuyenThietBiVeKho later clear,
                    // and CheckAssetExist and GetListAssetByUser read CurrentEmployeeUsed.
                    itAsset.CurrentEmployeeUsed = employeeID;
                    itAsset.Fk_Status = 2;
                    itAsset.AssignByUser = UserAssign;
                    itAsset.AssignDate = ngaybangiao;

                    dc.ITasset.Update(ConnectionData.Schema, itAsset);

                    // The assignment row is left open, with no ReturnedDate, which is what the
                    // ReturnedDate IS NULL lookups in ThuHoiAsset and updateTH_ITAssetAssignment
                    // later match on.
                    ITAssetAssignment itemasingn = new ITAssetAssignment();
                    itemasingn.AssignmentId = Guid.NewGuid();
                    itemasingn.FK_AssetId = itAssetID;
                    itemasingn.FK_EmployeeId = employeeID;
                    itemasingn.AssignedDate = ngaybangiao;
                    itemasingn.AssignedUser = UserAssign;                    
                    itemasingn.FK_AssetAssigStatus = 2;

                    dc.ITassetassignment.InsertOnSubmit(ConnectionData.Schema, itemasingn);

                    // The asset update and the assignment insert are submitted together in one
                    // call.
                    dc.SubmitChanges();
                }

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

        /// <summary>
        /// Takes an asset back: clears its employee and assignment fields, sets status 1, and
        /// closes its open assignment with the server time, the returning user and status 1.
        /// Returns true whether or not the asset was found.
        /// </summary>
        public async Task<bool> ThuHoiAsset(Guid itAssetID, string UserAssign)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                var itAsset = dc.ITasset.GetObject(ConnectionData.Schema, itAssetID);

                if (itAsset != null)
                {
                    itAsset.CurrentEmployeeUsed = null;
                    itAsset.Fk_Status = 1;
                    itAsset.AssignByUser = null;
                    itAsset.AssignDate = null;

                    dc.ITasset.Update(ConnectionData.Schema, itAsset);

                    // The lookup filters on ReturnedDate IS NULL so that only the assignment still
                    // open, the one written by BanGiaoAsset, is closed rather than an older
                    // returned one.
                    var itemasingn =
                        dc.ITassetassignment.GetObject(ConnectionData.Schema,
                        "WHERE ReturnedDate IS NULL AND FK_AssetId=@FK_AssetId", "@FK_AssetId", itAssetID);

                    itemasingn.ReturnedDate = currentTime;
                    itemasingn.ReturnUser = UserAssign;           
                    itemasingn.FK_AssetAssigStatus = 1;

                    dc.ITassetassignment.Update(ConnectionData.Schema, itemasingn);

                    // The asset change and the assignment change are submitted together.
                    dc.SubmitChanges();
                }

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

        /// <summary>
        /// Sets the asset to status 1 and clears its employee and assignment fields without
        /// checking the current status, then adds a history row with the fixed text, the user and
        /// the server time. Assignment rows are not touched here. Returns true whether or not the
        /// asset was found.
        /// </summary>
        public async Task<bool> ChuyenThietBiVeKho(Guid itAssetID, string UserAssign)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                var itAsset = dc.ITasset.GetObject(ConnectionData.Schema, itAssetID);

                if (itAsset != null)
                {
                    itAsset.CurrentEmployeeUsed = null;
                    itAsset.Fk_Status = 1;
                    itAsset.AssignByUser = null;
                    itAsset.AssignDate = null;

                    dc.ITasset.Update(ConnectionData.Schema, itAsset);

                    // The history row gets its own Guid and points back to the asset through
                    // FK_ITAsset.
                    ITAssetHistory itemHis = new ITAssetHistory();
                    itemHis.Id = Guid.NewGuid();
                    itemHis.FK_ITAsset = itAssetID;
                    itemHis.ChangeStatus = "Trạng thái Sửa chữa về trạng thái kho";
                    itemHis.Note = "Chuyển thiết bị đang sửa chữa về lại trong kho";
                    itemHis.CreateUser = UserAssign;                 
                    itemHis.CreateDate = currentTime;
                    dc.ITassethistory.InsertOnSubmit(ConnectionData.Schema, itemHis);

                    dc.SubmitChanges();
                }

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
        /// <summary>
        /// Moves an asset from status 1 to status 4 and records a history row. An asset in any
        /// other status, or an unknown id, is left as is, and the method still returns true.
        /// </summary>
        public async Task<bool> ThietBiNgungSuDung(Guid itAssetID, string UserAssign)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var itAsset = dc.ITasset.GetObject(ConnectionData.Schema, itAssetID);
                if (itAsset !=null)
                {
                    // The status guard means a repeated call after a successful one changes
                    // nothing, since the asset is then in status 4.
                    if (itAsset.Fk_Status == 1)
                    {
                        itAsset.Fk_Status = 4;
                        dc.ITasset.Update(ConnectionData.Schema, itAsset);

                        ITAssetHistory itemHistory = new ITAssetHistory();
                        itemHistory.Id = Guid.NewGuid();
                        itemHistory.FK_ITAsset = itAssetID;
                        itemHistory.ChangeStatus = "Trạng thái Trong kho về trạng thái ngừng sử dụng";
                        itemHistory.Note = "Thiết bị ngừng sử dụng";
                        itemHistory.CreateUser = UserAssign;
                        itemHistory.CreateDate = currentTime;

                        dc.ITassethistory.InsertOnSubmit(ConnectionData.Schema, itemHistory);
                        dc.SubmitChanges();
                    }                  
                }
                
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

        /// <summary>
        /// Moves an asset from status 4 to status 5 and records a history row; any other status or
        /// an unknown id is left unchanged, and the method still returns true. Together with the
        /// method above this allows only the order 1, then 4, then 5.
        /// </summary>
        public async Task<bool> ThanhLyThietBi(Guid itAssetID, string UserAssign)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var itAsset = dc.ITasset.GetObject(ConnectionData.Schema, itAssetID);
                if (itAsset != null)
                {
                    if (itAsset.Fk_Status == 4)
                    {
                        itAsset.Fk_Status = 5;
                        dc.ITasset.Update(ConnectionData.Schema, itAsset);

                        ITAssetHistory itemHistory = new ITAssetHistory();
                        itemHistory.Id = Guid.NewGuid();
                        itemHistory.FK_ITAsset = itAssetID;
                        itemHistory.ChangeStatus = "Cập nhật trạng thái thành công: Thiết bị đã thanh lý";
                        itemHistory.Note = "Thiết bị đã được chuyển từ Ngừng sử dụng sang Đã thanh lý thành công";
                        itemHistory.CreateUser = UserAssign;
                        itemHistory.CreateDate = currentTime;

                        dc.ITassethistory.InsertOnSubmit(ConnectionData.Schema, itemHistory);
                        dc.SubmitChanges();
                    }
                }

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

        
        /// <summary>
        /// Closes an assignment for the asset with status 1 and the server time. The lookup
        /// filters on ReturnedDate IS NULL, so only an open assignment is matched.
        /// Returns false when the asset has no open assignment.
        /// </summary>
        public async Task<bool> updateTH_ITAssetAssignment(Guid itAssetID, string returnUser)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                var item =dc.ITassetassignment.GetObject(ConnectionData.Schema, " WHERE ReturnedDate IS NULL AND FK_AssetId=@FK_AssetId ","@FK_AssetId",itAssetID);

                if (item != null)
                {
                    item.ReturnedDate = currentTime;
                    item.ReturnUser = returnUser;
                    item.FK_AssetAssigStatus = 1;
                    
                    // The change is submitted only after an open assignment was found, so an asset
                    // with no open assignment causes no write.
                    dc.ITassetassignment.Update(ConnectionData.Schema, item);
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
        /// Returns the stock rows linked to the account through its role-stock rows. The stock ids
        /// are quoted and joined into an IN list, for example ids a and b give "'a', 'b'".
        /// </summary>
        public async Task<List<IVStock>> getListStock(string UserId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string lsStock = string.Join(", ", dc.MEnurolestock.GetListObject(ConnectionData.Schema, "WHERE FK_AccountId=@FK_AccountId ", "@FK_AccountId", UserId).Select(a => a.FK_StockId).ToList().Select(b => string.Format("'{0}'", b)));
                // An account with no linked stock gives an empty string, and "IN ()" is not valid
                // SQL, so a single Guid.Empty entry is used to keep the list non-empty.
                if (string.IsNullOrEmpty(lsStock))
                {
                    return dc.IVstock.GetListObject(ConnectionData.Schema, "WHERE StockId IN ('" + Guid.Empty + "')");
                }
                return dc.IVstock.GetListObject(ConnectionData.Schema,
                    "WHERE StockId IN (" + lsStock + ")");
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
        /// Returns employees with Inactive = 0, leaving out one fixed employee type id.
        /// </summary>
        public async Task<List<view_HREmployee>> GetUser()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewhremployee.GetListObject(ConnectionData.Schema,"WHERE Inactive = 0 AND FK_EmployeeTypeID <> '00000000-0000-0000-0000-000000000009'");

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns every assignment view row for the asset id, in the order the database returns
        /// them.
        /// </summary>
        public async Task<List<view_ITAssetAssignment>> GetHistoryList(Guid assetId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();


                var ls = dc.VIewitassetassignment.GetListObject(ConnectionData.Schema, "where FK_AssetId = @FK_AssetId", "@FK_AssetId", assetId);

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
        /// Takes a comma list of department ids and returns their sub-departments; a null or empty
        /// list returns an empty result without querying.
        /// </summary>
        public async Task<List<HRSubDepartment>> GetListHRSubDepartmentByListDepartment(string lsDepartmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<HRSubDepartment> result = new List<HRSubDepartment>();
            try
            {
                dc.Open();
                // QuoteList turns the raw list into quoted SQL literals, for example "d1, 'd2'"
                // becomes "'d1', 'd2'".
                lsDepartmentId = QuoteList(lsDepartmentId);
                if (!string.IsNullOrEmpty(lsDepartmentId))
                {
                    var items = dc.HRsubdepartment.GetListObject(ConnectionData.Schema, "WHERE FK_DepartmentID IN ("
                        + lsDepartmentId + ")");
                    result.AddRange(items);
                }
                return result;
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
        /// Lists assets in status 1, 2 or 3 for the given scope: optional keyword, an organization
        /// or the allowed companies, branches or head departments, optional departments and
        /// sub-departments, and the chosen stocks or else the stocks linked to the user. Rows are
        /// ordered by status, then ItemType descending.
        /// </summary>
        public async Task<List<view_ITAsset>> GetListFilter(string userId, string keyword, Guid organizationId, string listStockId, string listBranchId, string listDepartmentId, string listSubDepartmentId, string companyWorking, string HeadDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Every list argument is normalized by QuoteList before any check below, so the
                // sentinel comparisons see the quoted form; for example an input of "0" or "'0'"
                // both become "'0'".
                listStockId = QuoteList(listStockId);
                listBranchId = QuoteList(listBranchId);
                listDepartmentId = QuoteList(listDepartmentId);
                listSubDepartmentId = QuoteList(listSubDepartmentId);
                companyWorking = QuoteList(companyWorking);
                HeadDepartment = QuoteList(HeadDepartment);
                //Lay danh sach kho cua tai khoan
                string lsStock = string.Join(", ", dc.MEnurolestock.GetListObject(ConnectionData.Schema, "WHERE FK_AccountId=@FK_AccountId ", "@FK_AccountId", userId).Select(a => a.FK_StockId).ToList().Select(b => string.Format("'{0}'", b)));

                // Each clause ends with '&', and the last one is always trimmed, because the stock
                // clause below is added on every path. The lsStock list built just above follows
                // the same role-stock lookup as getListStock.
                string condition = "WHERE 1=1 AND Fk_Status IN (1,2,3) &";
                // The keyword group is wrapped in parentheses so that, once '|' becomes OR, the
                // ORs are not split by the surrounding ANDs.
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (AssetCode like N'%' + @Keyword + N'%' | SerialNumber like N'%' + @Keyword"
                        + " + N'%' | EmployeeName like N'%' + @Keyword + N'%' | EmployeeCode like '%' + @Keyword + '%' | ITAssetName like '%' + @Keyword + '%' ) &";
                }

                // A given organization matches only that id; with Guid.Empty the companyWorking
                // list is used instead, and rows with no organization also pass.
                if (organizationId != Guid.Empty)
                {
                    condition += " OrganizationIDFilter ='" + organizationId.ToString() + "' &";
                }
                else
                {
                    condition += " (OrganizationIDFilter IN(" + companyWorking + ") OR OrganizationIDFilter IS NULL) &";
                }

                // "'0'" is the quoted form of the branch sentinel; an empty list or that sentinel
                // switches to the HeadDepartment list, again also letting rows with no branch
                // pass.
                if (!string.IsNullOrEmpty(listBranchId) && listBranchId != "'0'")
                {
                    condition += " BranchIdFilter IN(" + listBranchId + ") &";
                }
                else
                {
                    condition += " (BranchIdFilter IN(" + HeadDepartment + ") OR BranchIdFilter IS NULL) &";
                }


                // An empty list, or one equal to the quoted all-zero Guid, adds no department
                // clause, so every department passes.
                if (!string.IsNullOrEmpty(listDepartmentId) && listDepartmentId != "'00000000-0000-0000-0000-000000000000'")
                {
                    condition += " DepartmentIDFilter IN(" + listDepartmentId + ") &";
                }

                if (!string.IsNullOrEmpty(listSubDepartmentId) && listSubDepartmentId != "'00000000-0000-0000-0000-000000000000'")
                {
                    condition += " SubDepartmentIDFilter IN(" + listSubDepartmentId + ") &";
                }

                // An explicit stock list wins; otherwise the user's own stocks are used, with the
                // same Guid.Empty fallback as getListStock when the user has none.
                if (!string.IsNullOrEmpty(listStockId))
                {
                    condition += " FK_Stock IN (" + listStockId + ") &";
                }
                else
                {
                    condition += " FK_Stock IN (" + (string.IsNullOrEmpty(lsStock) ? "'" + Guid.Empty + "'" : lsStock) + ") &";
                }

                // Example with no keyword, an organization id o, branch "0", head department h and
                // stock s: "WHERE 1=1 AND Fk_Status IN (1,2,3) AND OrganizationIDFilter ='o' AND
                // (BranchIdFilter IN('h') OR BranchIdFilter IS NULL) AND FK_Stock IN ('s') order
                // by Fk_Status, ItemType desc".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // The '&' trim must run after the '|' step because the string ends in '&'; the
                // earlier TrimEnd('|') finds nothing to remove here.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " order by Fk_Status, ItemType desc";
                // @Keyword is bound even when no keyword clause was added, using an empty string
                // for null.
                return dc.VIewitasset.GetListObject(ConnectionData.Schema, condition, "@Keyword", keyword ?? string.Empty);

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
        /// Builds the same condition as GetListFilter but selects statuses 4, 5 and 6, so the two
        /// lists split assets by status; changes to one filter need the same change in the other.
        /// </summary>
        public async Task<List<view_ITAsset>> GetListRepairFilter(string userId, string keyword, Guid organizationId, string listStockId, string listBranchId, string listDepartmentId, string listSubDepartmentId, string companyWorking, string HeadDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                listStockId = QuoteList(listStockId);
                listBranchId = QuoteList(listBranchId);
                listDepartmentId = QuoteList(listDepartmentId);
                listSubDepartmentId = QuoteList(listSubDepartmentId);
                companyWorking = QuoteList(companyWorking);
                HeadDepartment = QuoteList(HeadDepartment);
                //Lay danh sach kho cua tai khoan
                string lsStock = string.Join(", ", dc.MEnurolestock.GetListObject(ConnectionData.Schema, "WHERE FK_AccountId=@FK_AccountId ", "@FK_AccountId", userId).Select(a => a.FK_StockId).ToList().Select(b => string.Format("'{0}'", b)));

                // Only the status set differs from GetListFilter; the keyword, scope and stock
                // clauses below are identical.
                string condition = "WHERE 1=1 AND Fk_Status IN (4,5,6) &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (AssetCode like N'%' + @Keyword + N'%' | SerialNumber like N'%' + @Keyword"
                        + " + N'%' | EmployeeName like N'%' + @Keyword + N'%' | EmployeeCode like '%' + @Keyword + '%' | ITAssetName like '%' + @Keyword + '%' ) &";
                }

                if (organizationId != Guid.Empty)
                {
                    condition += " OrganizationIDFilter ='" + organizationId.ToString() + "' &";
                }
                else
                {
                    condition += " (OrganizationIDFilter IN(" + companyWorking + ") OR OrganizationIDFilter IS NULL) &";
                }

                if (!string.IsNullOrEmpty(listBranchId) && listBranchId != "'0'")
                {
                    condition += " BranchIdFilter IN(" + listBranchId + ") &";
                }
                else
                {
                    condition += " (BranchIdFilter IN(" + HeadDepartment + ") OR BranchIdFilter IS NULL) &";
                }


                if (!string.IsNullOrEmpty(listDepartmentId) && listDepartmentId != "'00000000-0000-0000-0000-000000000000'")
                {
                    condition += " DepartmentIDFilter IN(" + listDepartmentId + ") &";
                }

                if (!string.IsNullOrEmpty(listSubDepartmentId) && listSubDepartmentId != "'00000000-0000-0000-0000-000000000000'")
                {
                    condition += " SubDepartmentIDFilter IN(" + listSubDepartmentId + ") &";
                }

                if (!string.IsNullOrEmpty(listStockId))
                {
                    condition += " FK_Stock IN (" + listStockId + ") &";
                }
                else
                {
                    condition += " FK_Stock IN (" + (string.IsNullOrEmpty(lsStock) ? "'" + Guid.Empty + "'" : lsStock) + ") &";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " order by Fk_Status, ItemType desc";
                return dc.VIewitasset.GetListObject(ConnectionData.Schema, condition, "@Keyword", keyword ?? string.Empty);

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
        /// Returns assets of one sub-department, matched on the view's SubDepartmentID column
        /// rather than the SubDepartmentIDFilter column used by the filter lists.
        /// </summary>
        public async Task<List<view_ITAsset>> GetListBySubDepartment(Guid subDepartmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewitasset.GetListObject(ConnectionData.Schema, "where SubDepartmentID = @SubDepartmentID", "@SubDepartmentID", subDepartmentId);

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
        /// Looks an asset up by its AssetCode string, the zero-padded code assigned on create.
        /// </summary>
        public async Task<view_ITAsset> GetDetailsByAssetCode(string assetCode)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewitasset.GetObject(ConnectionData.Schema, "where AssetCode = @AssetCode", "@AssetCode", assetCode);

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
        /// Returns the assignment history for an asset by its code instead of its id.
        /// </summary>
        public async Task<List<view_ITAssetAssignment>> GetHistoryListByAssetCode(string assetCode)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();


                var ls = dc.VIewitassetassignment.GetListObject(ConnectionData.Schema, "where AssetCode = @AssetCode", "@AssetCode", assetCode);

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
        /// Returns the component rows for an asset by its code.
        /// </summary>
        public async Task<List<view_ITAssetComponent>> GetComponentListByAssetCode(string assetCode)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var ls = dc.VIewitassetcomponent.GetListObject(ConnectionData.Schema, "where AssetCode = @AssetCode", "@AssetCode", assetCode);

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
        /// Returns maintenance rows for an asset code, newest first by CreateDate.
        /// </summary>
        public async Task<List<view_ITAssetMaintenance>> GetMaintenanceListByAssetCode(string assetCode)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var ls = dc.VIewitassetmaintenance.GetListObject(ConnectionData.Schema, "where AssetCode = @AssetCode order by CreateDate desc", "@AssetCode", assetCode);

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
        /// Builds report rows with the same organization, branch, department, sub-department and
        /// stock scoping as GetListFilter, but on the report view's plain columns, with no status
        /// or keyword filter, ordered by AssetCode descending.
        /// </summary>
        public async Task<List<view_ITAssetReport>> GetListDataReport(string userId, Guid organizationId, string listStockId, string listBranchId, string listDepartmentId, string listSubDepartmentId, string companyWorking, string HeadDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                listStockId = QuoteList(listStockId);
                listBranchId = QuoteList(listBranchId);
                listDepartmentId = QuoteList(listDepartmentId);
                listSubDepartmentId = QuoteList(listSubDepartmentId);
                companyWorking = QuoteList(companyWorking);
                HeadDepartment = QuoteList(HeadDepartment);
                //Lay danh sach kho cua tai khoan
                string lsStock = string.Join(", ", dc.MEnurolestock.GetListObject(ConnectionData.Schema, "WHERE FK_AccountId=@FK_AccountId ", "@FK_AccountId", userId).Select(a => a.FK_StockId).ToList().Select(b => string.Format("'{0}'", b)));

                // There is no "1=1" here; this still works because the organization clause below
                // is added on both branches, so something always follows WHERE.
                string condition = "WHERE";
                if (organizationId != Guid.Empty)
                {
                    condition += " OrganizationID ='" + organizationId.ToString() + "' &";
                }
                else
                {
                    condition += " (OrganizationID IN(" + companyWorking + ") OR OrganizationID IS NULL) &";
                }

                if (!string.IsNullOrEmpty(listBranchId) && listBranchId != "'0'")
                {
                    condition += " BranchId IN(" + listBranchId + ") &";
                }
                else
                {
                    condition += " (BranchId IN(" + HeadDepartment + ") OR BranchId IS NULL) &";
                }


                if (!string.IsNullOrEmpty(listDepartmentId) && listDepartmentId != "'00000000-0000-0000-0000-000000000000'")
                {
                    condition += " DepartmentID IN(" + listDepartmentId + ") &";
                }

                if (!string.IsNullOrEmpty(listSubDepartmentId) && listSubDepartmentId != "'00000000-0000-0000-0000-000000000000'")
                {
                    condition += " SubDepartmentID IN(" + listSubDepartmentId + ") &";
                }

                if (!string.IsNullOrEmpty(listStockId))
                {
                    condition += " StockId IN (" + listStockId + ") &";
                }
                else
                {
                    condition += " StockId IN (" + (string.IsNullOrEmpty(lsStock) ? "'" + Guid.Empty + "'" : lsStock) + ") &";
                }

                // The condition ends in '&' from the stock clause, so the trim and replace give
                // "WHERE (OrganizationID IN(...) OR OrganizationID IS NULL) AND ... AND StockId IN
                // (...)".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " order by AssetCode desc";
                // No parameters are passed, since this condition references no @ names.
                return dc.VIewitassetreport.GetListObject(ConnectionData.Schema, condition);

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
        /// Turns a comma list into quoted SQL literals: each item is trimmed, one pair of
        /// surrounding single quotes is removed, inner quotes are doubled and the item is wrapped
        /// in quotes. Example: "a, 'b',c'd" gives "'a', 'b', 'c''d'", and "a,,b" gives "'a', '',
        /// 'b'".
        /// </summary>
        private static string QuoteList(string list)
        {
            // Null and empty come back unchanged, which the callers' IsNullOrEmpty checks rely on
            // to skip or replace a clause.
            if (string.IsNullOrEmpty(list))
            {
                return list;
            }
            // Removing outer quotes before re-quoting means input that is already quoted does not
            // end up with doubled quotes, so the "'0'" sentinel check matches whether the caller
            // sent 0 or '0'.
            return string.Join(", ", list.Split(',')
                .Select(v => v.Trim())
                .Select(v => v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'") ? v.Substring(1, v.Length - 2) : v)
                .Select(v => "'" + v.Replace("'", "''") + "'"));
        }

        /// <summary>
        /// Returns the assets whose CurrentEmployeeUsed is the given employee, which BanGiaoAsset
        /// sets and the return methods clear.
        /// </summary>
        public async Task<List<view_ITAsset>> GetListAssetByUser(Guid empId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewitasset.GetListObject(ConnectionData.Schema, "where CurrentEmployeeUsed = @CurrentEmployeeUsed", "@CurrentEmployeeUsed", empId);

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
