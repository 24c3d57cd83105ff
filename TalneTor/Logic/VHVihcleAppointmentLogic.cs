/*
 * Reads and writes vehicle appointment records, plus the vehicle, group and driver lists that go
 * with them. Each public method builds its own data context from ConnectionData, opens it, runs
 * its queries or an insert or update followed by SubmitChanges, and closes it in a finally block,
 * so no connection is shared between calls. Filters are written as SQL WHERE text, and user values
 * are mostly passed as alternating name and value parameters. Several methods join clauses with
 * '&' and '|' placeholders, which are trimmed and then replaced by AND and OR at the end. Paging
 * runs from GetPage(keyword, page) into GetPage(keyword, take, skip), GetTuplePage adds a total
 * count, and Update writes a four-column audit log once its change is submitted.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Holds no state of its own beyond what BaseLogic keeps; every method reads ConnectionString
    /// and Schema from the inherited ConnectionData.
    /// </summary>
    public class VHVihcleAppointmentLogic : BaseLogic
    {
        public VHVihcleAppointmentLogic(BaseLogicConnectionData data) : base(data)
        {

        }

        /// <summary>
        /// Returns the active vehicle groups, for example to fill a selection list. When getAll is
        /// true, a placeholder with GroupId 0 and the name "ALL" comes first. GroupId 0 is the same
        /// value that GetListVihcle(int) and GetListByGroup read as "no group filter".
        /// </summary>
        public List<VHVihcleGroup> GetListGroup(bool getAll = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<VHVihcleGroup> result = new List<VHVihcleGroup>();
            try
            {
                dc.Open();
                if (getAll)
                {
                    VHVihcleGroup selectAll = new VHVihcleGroup();
                    selectAll.GroupId = 0;
                    selectAll.GroupName = "ALL";
                    result.Add(selectAll);
                }
                // The placeholder is added before the database rows, so it stays at index 0.
                result.AddRange(dc.VHvihclegroup.GetListObject(ConnectionData.Schema, "WHERE Inactive=0"));
            }
            catch (Exception ex)
            {
                // Any failure goes back to the caller, and the finally block still closes the
                // context.
                throw ex;
            }
            finally
            {
                dc.Close();
            }
            return result;
        }

        /// <summary>
        /// Returns the active vehicles from view_VHVihcle, limited to one group when vehicleGroupId
        /// is not 0, with an optional "ALL" placeholder first.
        /// </summary>
        public List<view_VHVihcle> GetListVihcle(int vehicleGroupId,bool getAll = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_VHVihcle> result = new List<view_VHVihcle>();
            // The trailing "& " leaves room for one more clause. Worked example: with group 5 the
            // text becomes "WHERE Inactive=0 & FK_Group = '5'", then "WHERE Inactive=0 AND
            // FK_Group = '5'". With group 0 it stays "WHERE Inactive=0 & ", and the trims below
            // cut it back to "WHERE Inactive=0".
            string condition = "WHERE Inactive=0 & ";
            try
            {
                dc.Open();
                if (getAll)
                {
                    // The placeholder has an empty BienSo and TenXe set to "ALL", so callers can
                    // tell it apart from a real vehicle.
                    view_VHVihcle selectAll = new view_VHVihcle();
                    selectAll.BienSo = string.Empty;
                    selectAll.TenXe = "ALL";
                    result.Add(selectAll);
                }
                if (vehicleGroupId != 0)
                {
                    condition += "FK_Group = '" + vehicleGroupId.ToString() + "'";
                }
                // Trim has to run before TrimEnd('&'). While the trailing space is still there,
                // TrimEnd would find no '&' at the end, and the dangling '&' would then become a
                // trailing AND.
                condition = condition.Trim();
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                result.AddRange(dc.VIewvhvihcle.GetListObject(ConnectionData.Schema, condition));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
            return result;
        }

        /// <summary>
        /// Looks up one active vehicle row by its BienSo value, which is passed as a parameter.
        /// Whatever GetObject gives back for no match is returned unchanged.
        /// </summary>
        public async Task<view_VHVihcle> CheckVihcleStatus(string bienSo)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                view_VHVihcle result = dc.VIewvhvihcle.GetObject(ConnectionData.Schema, "WHERE Inactive=0 AND BienSo=@BienSo", "@BienSo", bienSo);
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
        /// Returns active appointments that start after the beginning of today. The list can be
        /// narrowed to one vehicle (FK_Vihcle equal to bienSo) and to one creator (CreateUser equal
        /// to accountId). The four branches cover each mix of an empty or set bienSo and accountId.
        /// </summary>
        public List<view_VHVihcleAppointment> GetListVihcle(string bienSo,string accountId = "")
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The cutoff is midnight at the start of the context's current day, inlined as
                // text. If the current time is 14:30, the cutoff is today at 00:00:00. Anything
                // starting later today or after is kept, but an appointment starting exactly at
                // midnight is not, because the test is a strict '>'.
                string currentDateTime = string.Format("{0:yyyy-MM-dd 00:00:00}", dc.CurrentTime());
                if (string.IsNullOrEmpty(bienSo))
                {
                    if(string.IsNullOrEmpty(accountId))
                    {
                        return dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND StartTime>'" + currentDateTime + "'");
                    }
                    else
                    {
                        return dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, "WHERE CreateUser=@CreateUser AND Inactive=0 AND StartTime>'" + currentDateTime + "'", "@CreateUser", accountId);
                    }
                    
                }
                else
                {
                    if (string.IsNullOrEmpty(accountId))
                    {
                        return dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND StartTime>'" + currentDateTime + "' AND FK_Vihcle=@FK_Vihcle", "@FK_Vihcle", bienSo);
                    }
                    else
                    {
                        return dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, "WHERE CreateUser=@CreateUser AND Inactive=0 AND StartTime>'" + currentDateTime + "' AND FK_Vihcle=@FK_Vihcle", "@FK_Vihcle", bienSo, "@CreateUser", accountId);
                    }
                    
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
        /// Returns every vehicle whose FK_Group matches groupId, with no Inactive filter. A
        /// placeholder with an empty BienSo and TenXe "ALL" is always put first, whatever
        /// getAll-style need the caller has.
        /// </summary>
        public async Task<List<VHVihcle>> GetListVihcleSelect(string groupId,string accountId="")
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<VHVihcle> items = dc.VHvihcle.GetListObject(ConnectionData.Schema, "where FK_Group = @FK_Group", "@FK_Group", groupId);
                VHVihcle selectAll = new VHVihcle();
                selectAll.BienSo = string.Empty;
                selectAll.TenXe = "ALL";
                List<VHVihcle> result = new List<VHVihcle>();
                result.Add(selectAll);
                result.AddRange(items);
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
        /// Works like GetListVihcle(string, string), but narrows by the view's GroupId instead of
        /// the vehicle. GroupId 0 means every group, and the same start-of-today cutoff and
        /// optional creator filter apply.
        /// </summary>
        public List<view_VHVihcleAppointment> GetListByGroup(int GroupId,string accountId="")
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // ToString with this pattern gives the same text as the string.Format used in
                // GetListVihcle(string, string), so both methods use the same cutoff.
                string currentDateTime = dc.CurrentTime().ToString("yyyy-MM-dd 00:00:00");
                if (GroupId == 0)
                {
                    if (string.IsNullOrEmpty(accountId))
                    {
                        var result = dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND StartTime>'" + currentDateTime + "'");
                        return result;
                    }
                    else
                    {
                        var result = dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, "WHERE CreateUser=@CreateUser AND Inactive=0 AND StartTime>'" + currentDateTime + "'","@CreateUser",accountId);
                        return result;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(accountId))
                    {
                        // The unary plus in front of GroupId leaves the int value unchanged, so
                        // the parameter is passed as an int.
                        var result = dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND StartTime>'" + currentDateTime + "' AND GroupId=@GroupId","@GroupId",  + GroupId);
                        return result;
                    }
                    else
                    {
                        var result = dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, "WHERE CreateUser=@CreateUser AND Inactive=0 AND StartTime>'" + currentDateTime + "' AND GroupId=@GroupId", "@GroupId", +GroupId, "@CreateUser", accountId);
                        return result;
                    }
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
        /// Returns every row of the appointment view, inactive ones included. No WHERE or ORDER BY
        /// is applied.
        /// </summary>
        public async Task<List<view_VHVihcleAppointment>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_VHVihcleAppointment> result = dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema);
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
        /// Returns active appointments whose Subject contains the keyword, or all active ones when
        /// the keyword is empty. They are sorted by FK_Type ascending, then by StartTime with the
        /// newest first.
        /// </summary>
        public async Task<List<view_VHVihcleAppointment>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Trace with keyword "bus": the text becomes "WHERE Inactive=0 & Subject like ...
                // @Keyword ... N'%' | ". Trim exposes the '|', TrimEnd('|') removes it, and the
                // '&' becomes AND. With an empty keyword, TrimEnd('&') removes the only
                // placeholder. The keyword itself goes in as a parameter, so any '&' or '|' it
                // contains is never rewritten.
                string condition = "WHERE Inactive=0 &";
                List<object> parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The '%' wildcards are joined to the parameter inside SQL, which gives a
                    // contains-match. The N prefix makes the literals Unicode.
                    condition += " Subject like N'%' + @Keyword + N'%' | ";
                    parameters.Add("@Keyword");
                    parameters.Add(keyword);
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY FK_Type ASC, StartTime DESC";
                return dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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
        /// Turns a 1-based page number into take and skip, with 10 rows per page. Page 3 gives skip
        /// 20. Page 0 or a negative page gives a negative skip, which is clamped to 0. A null page
        /// also starts at the first row.
        /// </summary>
        public async Task<List<view_VHVihcleAppointment>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    skip = (page.Value - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await this.GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one slice of the appointment view, optionally filtered on Subject and ordered by
        /// CreateDate with the newest first. Inactive rows are not filtered out here.
        /// GetListObjectLimit receives "*" as the column list, along with Take and Skip.
        /// </summary>
        public async Task<List<view_VHVihcleAppointment>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                List<object> parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The leading space and the trailing '|' are removed by the Trim and TrimEnd
                    // below. With an empty keyword, the condition is only " ORDER BY CreateDate
                    // desc".
                    condition += " WHERE Subject like N'%' + @Keyword + N'%' | ";
                    parameters.Add("@Keyword");
                    parameters.Add(keyword);
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CreateDate desc";
                return dc.VIewvhvihcleappointment.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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
        /// The count in the tuple is the number of rows that matched the keyword, with no Inactive
        /// filter, as in the page. GetPage opens a second context of its own for the data.
        /// </summary>
        public async Task<Tuple<List<view_VHVihcleAppointment>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total is found by loading every matching row and counting it in memory. The
                // keyword test matches GetPage, so the count agrees with the pages it returns.
                List<view_VHVihcleAppointment> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema)
                    : dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, "WHERE Subject like N'%' + @Keyword + N'%'", new object[] { "@Keyword", keyword });
                List<view_VHVihcleAppointment> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_VHVihcleAppointment>, int>(data, list.Count);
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
        /// Returns at most 10 view rows other than the given appointment. The condition has no
        /// ORDER BY and no Inactive filter, so which ten come back is not fixed by this code.
        /// </summary>
        public async Task<List<view_VHVihcleAppointment>> GetSameList(Guid AppointmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewvhvihcleappointment.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE AppointmentId<>@AppointmentId  ", take, 0, "@AppointmentId", AppointmentId);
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
        /// Looks up one view row by AppointmentId, whether it is active or not.
        /// </summary>
        public async Task<view_VHVihcleAppointment> GetDetails(Guid AppointmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                view_VHVihcleAppointment item = dc.VIewvhvihcleappointment.GetObject(ConnectionData.Schema, " WHERE AppointmentId=@AppointmentId ", "@AppointmentId", AppointmentId);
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
        /// Creates and saves a new appointment from the input, with a fresh Guid and a generated
        /// code. It returns the entity object that was inserted, not the view row.
        /// </summary>
        public async Task<VHVihcleAppointment> Create(VHVihcleAppointmentLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                VHVihcleAppointment item = new VHVihcleAppointment();
                // The number comes from Utils.GetQueueNumber, keyed by the type name
                // "VHVihcleAppointment". It is padded to at least five digits: 42 becomes
                // "VH00042", and 123456 becomes "VH123456" because PadLeft never cuts the string.
                int number = Utils.GetQueueNumber(ConnectionData, typeof(VHVihcleAppointment).Name, Guid.Empty, 1);

                item.AppointmentId = Guid.NewGuid();
                item.AppointmentCode = "VH" + number.ToString().PadLeft(5, '0');
                item.Subject = input.Subject;
                item.StartLocation = input.StartLocation;
                item.EndLocation = input.EndLocation;
                item.StartTime = input.StartTime;
                item.EndTime = input.EndTime;
                item.IsAllDay = input.IsAllDay;
                item.Note = input.Note;
                item.FK_Vihcle = input.FK_Vihcle;
                // FK_Type starts at 0 and changes only in the driver branch below. Across this
                // class, FK_Type is set to 0 on create and update, 1 when created with a driver,
                // and 4 on delete.
                item.FK_Type = 0;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.InActive = false;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                // When a driver is given, FK_Type becomes 1 and the assignment date gets the same
                // timestamp as CreateDate. DriverAssignUser is filled with the driver's id itself.
                if (!string.IsNullOrEmpty(input.FK_Driver))
                {
                    item.FK_Driver = input.FK_Driver;
                    item.DriverAssignDate = currentTime;
                    item.DriverAssignUser = input.FK_Driver;
                    item.FK_Type = 1;
                }
                item.PickupDate = input.PickupDate;
                item.DropoffDate = input.DropoffDate;
                item.ContactPhone = input.ContactPhone;
                item.ContactName = input.ContactName;
                dc.VHvihcleappointment.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Overwrites an appointment's editable fields from the input. It returns false if the id
        /// is not found. Otherwise it submits the change, writes an audit log and returns true.
        /// </summary>
        public async Task<bool> Update(Guid AppointmentId, VHVihcleAppointmentLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                VHVihcleAppointment item = dc.VHvihcleappointment.GetObject(ConnectionData.Schema, AppointmentId);
                if (item != null)
                {
                    // The log is filled before the fields are overwritten, so OldValues hold the
                    // stored values. If these lines moved after the assignments, old and new would
                    // be identical. All four columns are logged every time, even when a value has
                    // not changed.
                    ElleDor.MongoDb.MgAuditLog log = new ElleDor.MongoDb.MgAuditLog();
                    string propST = AuditHelper.GetPropertyName<VHVihcleAppointment>(e => e.StartTime);
                    log.ChangedColumns.Add(propST);
                    log.OldValues.Add(AuditHelper.FormatValue(item.StartTime));
                    log.NewValues.Add(AuditHelper.FormatValue(input.StartTime));

                    string propET = AuditHelper.GetPropertyName<VHVihcleAppointment>(e => e.EndTime);
                    log.ChangedColumns.Add(propET);
                    log.OldValues.Add(AuditHelper.FormatValue(item.EndTime));
                    log.NewValues.Add(AuditHelper.FormatValue(input.EndTime));

                    string propD = AuditHelper.GetPropertyName<VHVihcleAppointment>(e => e.FK_Driver);
                    log.ChangedColumns.Add(propD);
                    log.OldValues.Add(AuditHelper.FormatValue(item.FK_Driver));
                    log.NewValues.Add(AuditHelper.FormatValue(input.FK_Driver));

                    string propAD = AuditHelper.GetPropertyName<VHVihcleAppointment>(e => e.IsAllDay);
                    log.ChangedColumns.Add(propAD);
                    log.OldValues.Add(AuditHelper.FormatValue(item.IsAllDay));
                    log.NewValues.Add(AuditHelper.FormatValue(input.IsAllDay));

                    log.ChangedAt = currentTime;
                    log.ChangedBy = input.ModifyUser;
                    log.TableName = "VHVihcleAppointment";
                    log.RefId = item.AppointmentId.ToString();

                    item.Subject = input.Subject;
                    item.StartLocation = input.StartLocation;
                    item.EndLocation = input.EndLocation;
                    item.StartTime = input.StartTime;
                    item.EndTime = input.EndTime;
                    item.IsAllDay = input.IsAllDay;
                    item.Note = input.Note;
                    item.FK_Vihcle = input.FK_Vihcle;
                    // FK_Type is reset to 0 on every update, even when a driver is set or the row
                    // had another type. CreateUser, CreateDate, AppointmentCode and InActive are
                    // left as they were.
                    item.FK_Type = 0;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.FK_Driver = input.FK_Driver;
                    item.PickupDate = input.PickupDate;
                    item.DropoffDate = input.DropoffDate;
                    item.ContactPhone = input.ContactPhone;
                    item.ContactName = input.ContactName;
                    dc.VHvihcleappointment.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    // The audit log is added only after SubmitChanges returns. A failed submit
                    // throws before this line, so no log is written for it.
                    this.AddMongoLog(log);
                    return true;
                }
                else
                {
                    return false;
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
        /// Soft-deletes an appointment: it sets InActive and FK_Type 4 and keeps the row. Queries
        /// with Inactive=0 no longer return it, but GetList(), GetPage and GetDetails still do. It
        /// returns false for an unknown id.
        /// </summary>
        public async Task<bool> Delete(Guid AppointmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                VHVihcleAppointment item = dc.VHvihcleappointment.GetObject(ConnectionData.Schema, AppointmentId);
                if (item != null)
                {
                    item.InActive = true;
                    item.FK_Type = 4;
                    dc.VHvihcleappointment.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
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
        /// An unknown AppointmentId creates a new row under a freshly generated id, not the one
        /// passed in. Either way the returned view row is looked up by item.AppointmentId.
        /// CreateUser is set only on insert. No AppointmentCode is assigned on this path.
        /// </summary>
        public async Task<view_VHVihcleAppointment> CreateOrUpdateMasterOnly(Guid AppointmentId, VHVihcleAppointmentLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                // This flag, not the id, decides below whether the row is inserted or updated.
                bool insert = false;
                VHVihcleAppointment item = dc.VHvihcleappointment.GetObject(ConnectionData.Schema, AppointmentId);
                if (item == null)
                {
                    insert = true;
                    item = new VHVihcleAppointment();
                    item.AppointmentId = Guid.NewGuid();
                    item.FK_Type = 0;
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.Subject = input.Subject;
                item.StartLocation = input.StartLocation;
                item.EndLocation = input.EndLocation;
                item.StartTime = input.StartTime;
                item.EndTime = input.EndTime;
                item.IsAllDay = input.IsAllDay;
                item.Note = input.Note;
                item.FK_Vihcle = input.FK_Vihcle;
                item.FK_Type = 0;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.FK_Driver = input.FK_Driver;
                item.PickupDate = input.PickupDate;
                item.DropoffDate = input.DropoffDate;
                item.ContactPhone = input.ContactPhone;
                item.ContactName = input.ContactName;
                // On the update path, CreateUser and CreateDate keep their stored values, because
                // only the insert branch above sets them.
                if (insert)
                {
                    dc.VHvihcleappointment.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.VHvihcleappointment.Update(ConnectionData.Schema, item);
                }
                view_VHVihcleAppointment returnItem = dc.VIewvhvihcleappointment.GetObject(ConnectionData.Schema, " WHERE AppointmentId=@AppointmentId ", "@AppointmentId", item.AppointmentId);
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
        /// Returns every vehicle row without a filter, for use as a lookup list.
        /// </summary>
        public async Task<List<VHVihcle>> GetMasterFK_VihcleList()
        {
            List<VHVihcle> ls = new List<VHVihcle>();

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VHvihcle.GetListObject(ConnectionData.Schema);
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
        /// Returns every AccountObject row without a filter.
        /// </summary>
        public async Task<List<AccountObject>> GetMasterFK_DriverList()
        {
            List<AccountObject> ls = new List<AccountObject>();

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.ACcountobject.GetListObject(ConnectionData.Schema);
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
        /// Finds an active appointment for the same vehicle (FK_Vihcle equal to bienSo) that
        /// overlaps the requested period. A caller can use a match to refuse a booking. In all-day
        /// mode, an existing booking that starts at 15:00 on the day of EndDate does not clash,
        /// because both sides are cut to that day and the '&lt;' is strict.
        /// </summary>
        public async Task<VHVihcleAppointment> CheckAppointment(string bienSo, DateTime StartDate, DateTime EndDate, bool isAllDay)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                if (!isAllDay)
                {
                    // Both sides of each comparison are cut to whole minutes by FORMAT and
                    // CONVERT, so seconds are ignored. Intervals that only touch do not overlap.
                    // An existing booking from 08:00 to 10:00 and a request from 10:00 to 11:00
                    // pass, because 10:00 > 10:00 is false, and the same holds for an end time of
                    // 10:00:45.
                    return dc.VHvihcleappointment.GetObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_Vihcle=@FK_Vihcle " +
                    "AND CONVERT(DATETIME, FORMAT(StartTime, 'yyyy-MM-dd HH:mm:00')) < CONVERT(DATETIME, FORMAT(@EndDate, 'yyyy-MM-dd HH:mm:00')) " +
                    "AND CONVERT(DATETIME, FORMAT(EndTime, 'yyyy-MM-dd HH:mm:00')) > CONVERT(DATETIME, FORMAT(@StartDate, 'yyyy-MM-dd HH:mm:00'))", "@FK_Vihcle", bienSo, "@StartDate", StartDate, "@EndDate", EndDate);
                }
                // For all-day requests the request covers whole days. An existing booking from the
                // 1st to midnight of the 3rd does not clash with a request from the 3rd to the 4th,
                // but one that ends at 10:00 on the 3rd does.
                return dc.VHvihcleappointment.GetObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_Vihcle=@FK_Vihcle " +
                    "AND CONVERT(DATETIME, FORMAT(StartTime, 'yyyy-MM-dd 00:00:00')) < CONVERT(DATETIME, FORMAT(@EndDate, 'yyyy-MM-dd 00:00:00')) " +
                    "AND EndTime > CONVERT(DATETIME, FORMAT(@StartDate, 'yyyy-MM-dd 00:00:00'))",
                    "@FK_Vihcle", bienSo, "@StartDate", StartDate, "@EndDate", EndDate);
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
        /// Returns a DataTable of six columns for the active vehicles, read with a fixed SQL
        /// statement from view_VHVihcle. This query does not use ConnectionData.Schema.
        /// </summary>
        public async Task<DataTable> GetMultiFK_VihcleList()
        {
            DataTable dt = new DataTable();

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                dt = dc.GetData("SELECT BienSo, TenXe, SoChoNgoi, KLCCP, VihcleTypeName, StatusName" +
                    " FROM view_VHVihcle WHERE Inactive=0");
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return dt;
        }

        /// <summary>
        /// Copies the vehicle, driver, FK_Type and assignment user from the input entity onto the
        /// stored appointment. It stamps both DriverAssignDate and ModifyDate with the current
        /// time. An unknown id changes nothing and reports nothing.
        /// </summary>
        public async Task AssignAppointment(Guid appoitmentId, VHVihcleAppointment input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                VHVihcleAppointment item = dc.VHvihcleappointment.GetObject(ConnectionData.Schema, appoitmentId);
                if (item != null)
                {
                    item.FK_Vihcle = input.FK_Vihcle;
                    item.FK_Driver = input.FK_Driver;
                    item.FK_Type = input.FK_Type;
                    item.DriverAssignUser = input.DriverAssignUser;
                    item.DriverAssignDate = currentTime;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    dc.VHvihcleappointment.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception that carries only the original message. The
                // original exception object is not attached to it.
                throw new Exception(ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }


        /// <summary>
        /// Returns the accounts whose FK_group equals the fixed value 'TAIXE'. When getAll is true,
        /// a placeholder with an empty FK_AccountObject and FullName "ALL" comes first.
        /// </summary>
        public async Task<List<view_SysFunctionGroupAccount>> GetDriverAccount(bool getAll = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_SysFunctionGroupAccount> ls = new List<view_SysFunctionGroupAccount>();

            try
            {
                dc.Open();
                if (getAll)
                {
                    view_SysFunctionGroupAccount item = new view_SysFunctionGroupAccount();
                    item.FK_AccountObject = string.Empty;
                    item.FullName = "ALL";
                    ls.Add(item);
                }
                ls.AddRange(dc.VIewsysfunctiongroupaccount.GetListObject(ConnectionData.Schema, "WHERE FK_group = 'TAIXE'"));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }

        /// <summary>
        /// Builds one AND-joined filter over active appointments: an optional keyword, a required
        /// time window, and optional group, vehicle and driver filters. Results are sorted by
        /// FK_Type, then by StartTime with the newest first.
        /// </summary>
        public async Task<List<view_VHVihcleAppointment>> GetFilterData(string keyword, DateTime startTime, DateTime endTime, int vehivleGroupId, string vehicleId, string driverId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_VHVihcleAppointment> ls = new List<view_VHVihcleAppointment>();
            string condition = "WHERE Inactive=0 & ";
            List<object> parameters = new List<object>();
            try
            {
                dc.Open();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword clauses are wrapped in parentheses, so the ORs made from '|'
                    // stay grouped inside the AND chain. One @Keyword parameter serves all five
                    // LIKE tests.
                    condition += "(Subject like N'%' + @Keyword + N'%' | AppointmentCode LIKE N'%' + @Keyword + N'%' | FK_Vihcle LIKE N'%' + @Keyword + N'%' | ContactName LIKE N'%' + @Keyword + N'%' | ContactPhone LIKE N'%' + @Keyword + N'%') & ";
                    parameters.Add("@Keyword");
                    parameters.Add(keyword);
                }
                // An appointment is kept only if it lies wholly inside the window: it starts at or
                // after startTime and ends at or before endTime. One that crosses either edge is
                // left out. Both bounds are cut to the minute and inlined as text.
                condition += "StartTime >= '" + startTime.ToString("yyyy-MM-dd HH:mm:00") + "' & ";
                condition +=  "EndTime <= '" + endTime.ToString("yyyy-MM-dd HH:mm:00") + "' & ";
                if (vehivleGroupId != 0)
                {
                    // The group id is an int, so the quoted literal holds only its digits and
                    // sign. A value of 0 skips this filter.
                    condition += "GroupId = '" + vehivleGroupId.ToString() + "' & ";
                }
                if (!string.IsNullOrEmpty(vehicleId))
                {
                    condition += "FK_Vihcle = @VehicleId & ";
                    parameters.Add("@VehicleId");
                    parameters.Add(vehicleId);
                }
                if (!string.IsNullOrEmpty(driverId))
                {
                    condition += "FK_Driver = @DriverId & ";
                    parameters.Add("@DriverId");
                    parameters.Add(driverId);
                }
                // The condition always ends in "& " here, so the TrimEnd('|') has no effect. The
                // Trim followed by TrimEnd('&') removes the last placeholder before the remaining
                // '&' become AND.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY FK_Type ASC, StartTime DESC";
                ls = dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }

        /// <summary>
        /// Returns every vehicle whose FuelSensor column equals 1, with no Inactive filter.
        /// </summary>
        public async Task<List<VHVihcle>> GetVihcleDumpingAndSuctionList()
        {
            List<VHVihcle> ls = new List<VHVihcle>();

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VHvihcle.GetListObject(ConnectionData.Schema, "WHERE FuelSensor  = 1");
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
    }
}
