/*
 * Reads and writes the upload records of order files through a data context built from the base
 * class's connection string and schema. Each method that touches the database creates and opens
 * its own context, runs its query or change, and closes it in a finally block, so no connection or
 * state is shared between calls. Read methods query view_GLOrderFileUpload with SQL condition
 * strings and named parameters. Write methods change GLOrderFileUpload rows or add log rows, and
 * several also add a GLOrderHistory row describing the action before one SubmitChanges call.
 * Deletion only marks a row Inactive, and the per-order listings skip such rows.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Upload-record logic for order files; schema and connection come from the inherited
    /// ConnectionData on every call.
    /// </summary>
    public class GLOrderFileUploadLogic : BaseLogic
    {
        /// <summary>
        /// Hands the connection data to the base class; nothing else is set up here.
        /// </summary>
        public GLOrderFileUploadLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        /// <summary>
        /// Returns every row of the view with no filter or ordering, inactive rows included; since
        /// nothing is awaited, the method runs synchronously and returns an already completed task.
        /// </summary>
        public async Task<List<view_GLOrderFileUpload>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewglorderfileupload.GetListObject(ConnectionData.Schema);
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
        /// Lists the active files of one order, sorted by GroupFile; when showTK is false, design
        /// source files are left out.
        /// </summary>
        public async Task<List<view_GLOrderFileUpload>> GetList(Guid IdOrder, bool showTK = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = string.Empty;
                if (showTK)
                {
                    condition = "WHERE Inactive=0 AND FK_Order=@FK_Order";
                }
                else
                {
                    // Without showTK, a row named "logo.psd" or "cover.ai" is dropped by the NOT
                    // LIKE patterns, while "logo.png" is kept; the test matches only the end of
                    // FileNameWithExt.
                    condition = "WHERE Inactive=0 AND FK_Order=@FK_Order AND FileNameWithExt NOT LIKE '%.ai' AND FileNameWithExt NOT LIKE '%.psd'";
                }
                // The ORDER BY is appended after either filter, so both branches return rows in
                // GroupFile order.
                condition += " ORDER BY GroupFile asc";



                // The order id is bound as the @FK_Order parameter rather than spliced into the
                // SQL text.
                return dc.VIewglorderfileupload.GetListObject(ConnectionData.Schema, condition, "@FK_Order", IdOrder);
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
        /// Synchronous copy of the per-order GetList, with the same filter, the same showTK rule
        /// and the same sorting, for callers that cannot await.
        /// </summary>
        public List<view_GLOrderFileUpload> GetListFile(Guid IdOrder, bool showTK = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = string.Empty;
                if (showTK)
                {
                    condition = "WHERE Inactive=0 AND FK_Order=@FK_Order";
                }
                else
                {
                    condition = "WHERE Inactive=0 AND FK_Order=@FK_Order AND FileNameWithExt NOT LIKE '%.ai' AND FileNameWithExt NOT LIKE '%.psd'";
                }
                condition += " ORDER BY GroupFile asc";



                return dc.VIewglorderfileupload.GetListObject(ConnectionData.Schema, condition, "@FK_Order", IdOrder);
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
        /// Converts a 1-based page number into a skip count, with a fixed page size of 10.
        /// </summary>
        public async Task<List<view_GLOrderFileUpload>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    // Page 3 gives skip (3 - 1) * 10 = 20, so rows 21 to 30 come back; a null page
                    // leaves skip at 0, which is the first page.
                    skip = (page.Value - 1) * take;
                    // Page 0 or a negative page would give a negative skip, which is clamped to 0
                    // so the first page is returned instead.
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
        /// Returns one slice of the view ordered by Id, filtered by a substring match on Id when a
        /// keyword is given.
        /// </summary>
        public async Task<List<view_GLOrderFileUpload>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Each filter term ends with a "|" separator that the next steps turn into OR
                    // between terms; with this single term no separator is left.
                    condition += @" WHERE Id like @keyword | ";
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                // Trace for the keyword "ab": " WHERE Id like @keyword | " trims to "WHERE Id like
                // @keyword |", TrimEnd removes the trailing "|", and Replace finds nothing,
                // leaving "WHERE Id like @keyword " bound to "%ab%".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");



                //Sắp xếp tăng dần
                condition += " ORDER BY Id asc";
                // An empty keyword leaves only " ORDER BY Id asc" with an empty parameter array,
                // so all rows are paged; Take and Skip limit the slice.
                return dc.VIewglorderfileupload.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// Returns the page from GetPage together with the number of rows that match the same
        /// keyword, for building page links.
        /// </summary>
        public async Task<Tuple<List<view_GLOrderFileUpload>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total counts the rows that match the keyword filter, or every row when no
                // keyword is given. It is the total that goes with the page, and it is read on a
                // separate connection from the one GetPage opens.
                var countAll = string.IsNullOrEmpty(keyword)
                    ? dc.VIewglorderfileupload.GetListObject(ConnectionData.Schema)
                    : dc.VIewglorderfileupload.GetListObject(ConnectionData.Schema, "WHERE Id like @keyword", "@keyword", "%" + keyword + "%");
                // The page itself is awaited from GetPage, which builds its filter the same way as
                // the count query above, so the two agree on which rows match.
                var data = await GetPage(keyword, Take, Skip);
                // The count is the size of the fully loaded list of matching rows; no separate
                // COUNT query is run.
                return new Tuple<List<view_GLOrderFileUpload>, int>(data, countAll.Count);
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
        /// Returns up to 10 rows whose Id differs from the given one, with no ordering and skip 0.
        /// </summary>
        public async Task<List<view_GLOrderFileUpload>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewglorderfileupload.GetListObjectLimit(ConnectionData.Schema, "*", $"WHERE Id<>@Id  ", take, 0, "@Id", Id);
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
        /// Writes one LogDownloadFile row for a public download; with no catch block, any failure
        /// goes straight to the caller after the context is closed.
        /// </summary>
        public void LogPublicDownload(string fullPath, string UserId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var log = new LogDownloadFile();
                log.Id = Guid.NewGuid();
                // The timestamp comes from the data context's CurrentTime rather than from the
                // local clock.
                log.DownloadDate = dc.CurrentTime();
                log.FullFilePath = fullPath;
                log.UserShare = UserId;
                dc.LOgdownloadfile.InsertOnSubmit(ConnectionData.Schema, log);
                dc.SubmitChanges();
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Records one cloud download of a file. It writes a history row for the file's order and
        /// lowers the file's CloudCount by one, both in one SubmitChanges call.
        /// </summary>
        public void LogCloudDownLoadFile(Guid fileuploadId, string tenfile, string UserId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var file = dc.GLorderfileupload.GetObject(ConnectionData.Schema, fileuploadId);
                if (file != null)
                {
                    // The user id must match an account row; otherwise the method throws before
                    // anything is written.
                    var account = dc.ACcountobject.GetObject(ConnectionData.Schema, UserId);
                    if (account == null)
                    {
                        throw new Exception("Lỗi xác thực tài khoản! Không tìm thấy thông tin User chia sẽ");
                    }
                    var log = new GLOrderHistory();
                    log.Id = Guid.NewGuid();
                    log.FK_OrderId = file.FK_Order;
                    log.CreateDate = dc.CurrentTime();
                    log.CreateUser = UserId;
                    log.BeforeUpdate = "Download file từ cloud share link";
                    // The message shows the count left after this download: a CloudCount of 5
                    // gives "4" in AfterUpdate.
                    log.AfterUpdate = tenfile + " (Còn lại: " + ((file.CloudCount ?? 0) - 1).ToString() + " lần download)";
                    // ComputerInfo is a fixed label here, since this path has no caller machine
                    // name to record.
                    log.ComputerInfo = "EMS Cloud";
                    dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, log);


                    // The stored counter is decremented by the same step that the history text
                    // reports.
                    file.CloudCount = file.CloudCount - 1;
                    dc.GLorderfileupload.Update(ConnectionData.Schema, file);
                    dc.SubmitChanges();
                }
                else
                {
                    // An unknown file id is reported as an exception, unlike the reset and clear
                    // methods below, which do nothing in that case.
                    throw new Exception("Không tìm thấy file trên Cloud!");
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
        /// Sets a file's remaining cloud downloads to DownloadCount and logs the new value in the
        /// order history; an unknown file id writes nothing and throws nothing.
        /// </summary>
        public void ResetCloudDownLoadFile(Guid fileuploadId, string tenfile, string UserId, string computer, int DownloadCount)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var file = dc.GLorderfileupload.GetObject(ConnectionData.Schema, fileuploadId);
                if (file != null)
                {
                    var log = new GLOrderHistory();
                    log.Id = Guid.NewGuid();
                    log.FK_OrderId = file.FK_Order;
                    log.CreateDate = dc.CurrentTime();
                    log.CreateUser = UserId;
                    log.BeforeUpdate = "Reset số lần download";
                    // The history text uses the caller-supplied file name tenfile, not the stored
                    // FileNameWithExt.
                    log.AfterUpdate = tenfile + " (Còn lại: " + DownloadCount.ToString() + " lần download)";
                    log.ComputerInfo = computer;
                    dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, log);


                    // The counter is overwritten, not added to: a file with 2 left and a
                    // DownloadCount of 5 ends with 5.
                    file.CloudCount = DownloadCount;
                    dc.GLorderfileupload.Update(ConnectionData.Schema, file);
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
        /// Blocks further cloud downloads by setting CloudCount to 0 and logging that, with the
        /// same silent no-op as the reset when the file id is unknown.
        /// </summary>
        public void ClearCloudDownLoadFile(Guid fileuploadId, string tenfile, string UserId, string computer)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var file = dc.GLorderfileupload.GetObject(ConnectionData.Schema, fileuploadId);
                if (file != null)
                {
                    var log = new GLOrderHistory();
                    log.Id = Guid.NewGuid();
                    log.FK_OrderId = file.FK_Order;
                    log.CreateDate = dc.CurrentTime();
                    log.CreateUser = UserId;
                    log.BeforeUpdate = "Chặn không cho download từ Cloud";
                    log.AfterUpdate = tenfile + " (Còn lại: " + "0 lần download)";
                    log.ComputerInfo = computer;
                    dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, log);


                    file.CloudCount = 0;
                    dc.GLorderfileupload.Update(ConnectionData.Schema, file);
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
        /// Logs a local download of a design file against an order id given by the caller; no file
        /// row is read or changed.
        /// </summary>
        public void LogDownloadFile(Guid orderId, string tenfile, string UserId, string computer)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var log = new GLOrderHistory();
                log.Id = Guid.NewGuid();
                log.FK_OrderId = orderId;
                log.CreateDate = dc.CurrentTime();
                log.CreateUser = UserId;
                log.BeforeUpdate = "Download file thiết kế về máy";
                log.AfterUpdate = tenfile;
                log.ComputerInfo = computer;
                dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, log);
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
        public async Task<view_GLOrderFileUpload> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewglorderfileupload.GetObject(ConnectionData.Schema, $" WHERE Id=@Id ", "@Id", Id);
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
        /// Inserts a new active upload row and an "Upload file" history entry for its order, saved
        /// together by one SubmitChanges call.
        /// </summary>
        public async Task<GLOrderFileUpload> Create(GLOrderFileUploadLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                GLOrderFileUpload item = new GLOrderFileUpload();

                // One timestamp is reused so the file's CreateDate and the history row's
                // CreateDate are identical.
                DateTime currentDate = dc.CurrentTime();
                // The Id comes from the input rather than being generated, so the caller decides
                // the key and must keep it unique.
                item.Id = input.Id;
                item.FK_Order = input.FK_Order;
                item.Title = input.Title;
                item.FilePath = input.FilePath;
                item.CreateDate = currentDate;
                item.CreateUser = input.CreateUser;
                item.Inactive = false;
                item.FileNameWithExt = input.FileName;
                item.GroupFile = input.GroupFile;

                GLOrderHistory history = new GLOrderHistory();
                history.Id = Guid.NewGuid();
                history.FK_OrderId = item.FK_Order;
                history.BeforeUpdate = "Upload file";
                // AfterUpdate reads like "Title (name.ext)", the same format that Delete writes.
                history.AfterUpdate = item.Title + " (" + item.FileNameWithExt + ")";
                history.ComputerInfo = input.ComputerWorking;
                history.CreateDate = currentDate;
                history.CreateUser = input.CreateUser;
                dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, history);

                dc.GLorderfileupload.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Only Title is changed; all other fields in the input are ignored. Returns false when no
        /// row has that Id.
        /// </summary>
        public async Task<bool> Update(Guid Id, GLOrderFileUploadLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                GLOrderFileUpload item = dc.GLorderfileupload.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Title = input.Title;



                    dc.GLorderfileupload.Update(ConnectionData.Schema, item);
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
        /// Soft delete: the row stays in the table with Inactive set, and a history entry records
        /// it. Returns false when the Id is unknown.
        /// </summary>
        public async Task<bool> Delete(Guid Id, string ComputerWorking, string UserId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                GLOrderFileUpload item = dc.GLorderfileupload.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // With Inactive set to true, the Inactive=0 filter of the per-order listings
                    // hides the file from then on.
                    item.Inactive = true;
                    dc.GLorderfileupload.Update(ConnectionData.Schema, item);

                    DateTime currentDate = dc.CurrentTime();
                    GLOrderHistory history = new GLOrderHistory();
                    history.Id = Guid.NewGuid();
                    history.FK_OrderId = item.FK_Order;
                    history.BeforeUpdate = "Xóa file";
                    history.AfterUpdate = item.Title + " (" + item.FileNameWithExt + ")";
                    history.ComputerInfo = ComputerWorking;
                    history.CreateDate = currentDate;
                    history.CreateUser = UserId;
                    dc.GLorderhistory.InsertOnSubmit(ConnectionData.Schema, history);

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
        /// Inserts or updates an upload row using only FK_Order, Title and FilePath, without
        /// writing any history.
        /// </summary>
        public async Task<view_GLOrderFileUpload> CreateOrUpdateMasterOnly(Guid Id, GLOrderFileUploadLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                bool insert = false;
                DateTime currentTime = dc.CurrentTime();
                GLOrderFileUpload item = dc.GLorderfileupload.GetObject(ConnectionData.Schema, Id);
                // When no row has the given Id, a new row is built under a freshly generated Id,
                // so the Id passed in is not used as the new key.
                if (item == null)
                {
                    insert = true;
                    item = new GLOrderFileUpload();
                    item.Id = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                // These three fields are set on both paths. Inactive, FileNameWithExt and
                // GroupFile are not set here, so a new row leaves them at their defaults.
                item.FK_Order = input.FK_Order;
                item.Title = input.Title;
                item.FilePath = input.FilePath;
                if (insert)
                {
                    dc.GLorderfileupload.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.GLorderfileupload.Update(ConnectionData.Schema, item);
                }



                // The returned object is read from the view by the row's Id, so it carries the
                // view's shape rather than the table entity.
                view_GLOrderFileUpload returnItem = dc.VIewglorderfileupload.GetObject(ConnectionData.Schema, $" WHERE Id=@Id ", "@Id", item.Id);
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
