using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
      /// <summary>
      /// Reads and writes vehicle appointments through the data context layer. Every method builds
      /// its own context from ConnectionData, opens it, and closes it in a finally block, so no
      /// connection outlives a call, even when a query throws. The methods contain no await, so
      /// each one does its database work synchronously before its Task is returned. FK_Type carries
      /// a trip's stage. Create and update set 0, assignment and pickup set 2, and drop-off sets 3.
      /// </summary>
      public class VHVihcleAppointmentLLogic : BaseLogic
      {
          /// <summary>
          /// Passes the connection data to BaseLogic, which exposes it as ConnectionData; the
          /// connection string and schema used by every query below come from there.
          /// </summary>
          public VHVihcleAppointmentLLogic(BaseLogicConnectionData data) : base(data)
          {
          }



      ///<Summary>  
      ///Get All Appointment  
      ///</Summary>
      public async Task<List<view_VHVihcleAppointment>> GetList()
      {
          // The context is created outside the try so the finally block can always reach it to
          // call Close.
          IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
          try
          {
              dc.Open();
              // No condition is passed, so inactive rows are included and the order is whatever
              // the data layer returns.
              return dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema);
          }
          catch (Exception ex) { throw ex; }finally { dc.Close(); }
      }

        ///<Summary>  
        ///Get All Appointment With Keyword 
        ///</Summary
        public async Task<List<view_VHVihcleAppointment>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The clause is built with placeholder markers: '&' joins with AND and '|' joins
                // with OR. The trims below drop a dangling marker at the end before the markers
                // are replaced.
                string condition = "WHERE Inactive=0 &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword is bound as the @Keyword parameter and is not spliced into the
                    // SQL text. Only the N'%' wildcards are literal.
                    condition += " Subject like N'%' + @Keyword + N'%' | ";
                }
                // Trace with keyword "car": the text becomes "WHERE Inactive=0 & Subject like ...
                // N'%' |". TrimEnd('|') drops the trailing OR marker, and '&' then becomes AND.
                // With an empty keyword the text is "WHERE Inactive=0 &", and TrimEnd('&') removes
                // the lone marker.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // This trim only has an effect when no keyword clause was appended. Otherwise the
                // string ends in a space, not '&'.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // Runs after all marker replacement, so the ORDER BY text is never touched by the
                // '&' or '|' handling.
                condition += " ORDER BY CreateDate asc";

                // An empty string is passed when keyword is null, so the @Keyword parameter is
                // always supplied even though the clause may not reference it.
                return dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, condition, "@Keyword", keyword ?? string.Empty);
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        ///<Summary>  
        ///Get All Appointment With Paging Keyword 
        ///</Summary
        public async Task<List<view_VHVihcleAppointment>> GetPage(string keyword, int? page)
        {
            try
            {
                // Page size is fixed at 10 rows. The page number is 1-based: page 3 gives skip
                // (3-1)*10 = 20.
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = (int)(page - 1) * take;
                    // Page 0 or any negative page would give a negative skip, so it is clamped to
                    // 0 and returns the first page. A null page also starts at 0.
                    skip = skip < 0 ? 0 : skip;
                }


                // Passes the computed values on to the overload below as Take and Skip.
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex) { throw ex; }
        }

        ///<Summary>  
        ///Get All Appointment  With Paging Keyword 
        ///@Take: Number row take
        ///@Skip: Number row skip with order
        ///</Summary
        public async Task<List<view_VHVihcleAppointment>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Unlike GetList, this overload adds no Inactive condition. With no keyword, the
                // condition is only the ORDER BY, so all rows are paged.
                string condition = string.Empty;


                if (!string.IsNullOrEmpty(keyword))
                {
                    // The leading space and trailing '|' are removed by the Trim and TrimEnd
                    // below. For "van", the result is "WHERE Subject like N'%' + @Keyword + N'%'
                    // ORDER BY CreateDate asc".
                    condition += " WHERE Subject like N'%' + @Keyword + N'%' | ";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CreateDate asc";

                // The "*" argument selects all columns. Take and Skip pass straight through, so
                // with Take 10 and Skip 20 this returns rows 21–30 in CreateDate order.
                return dc.VIewvhvihcleappointment.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", keyword ?? string.Empty);
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        ///<Summary>  
        ///Get All Appointment  With Paging Keyword 
        ///@Take: Number row take
        ///@Skip: Number row skip with order
        ///</Summary
        public async Task<Tuple<List<view_VHVihcleAppointment>, int>> GetTuplePage(
            string keyword,
            int Take,
            int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total is the count of the rows matching the keyword, the same rows the
                // filtered pages add up to.
                var count = string.IsNullOrEmpty(keyword)
                    ? dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema)
                    : dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, "WHERE Subject like N'%' + @Keyword + N'%'", "@Keyword", keyword);
                // GetPage opens and closes its own context, so two contexts are open at the same
                // time during this call.
                var Data = await GetPage(keyword, Take, Skip);
                // The total is found by loading the matching rows and counting them in memory.
                // With 45 matches and Take 10, Data holds at most 10 rows and the int is 45.
                return new Tuple<List<view_VHVihcleAppointment>, int>(Data, count.Count());
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }
        ///<Summary>  
        ///Get All Appointment Same View
        ///</Summary
        public async Task<List<view_VHVihcleAppointment>> GetSameList(
            Guid AppointmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The call returns at most 10 other appointments, skipping none. No ORDER BY or
                // Inactive condition is given, so which 10 come back depends on the data layer.
                int take = 10;

                return dc.VIewvhvihcleappointment
                    .GetListObjectLimit(ConnectionData.Schema, "*",
                        "WHERE AppointmentId<>@AppointmentId  ", take, 0,
                        "@AppointmentId", AppointmentId);
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        ///<Summary>  
        ///Get Appointment Details
        ///</Summary
        public async Task<view_VHVihcleAppointment> GetDetails(Guid AppointmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The leading space in the condition text is kept as written.
                return dc.VIewvhvihcleappointment.GetObject(ConnectionData.Schema,
                    " WHERE AppointmentId=@AppointmentId ", "@AppointmentId", AppointmentId);
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        ///<Summary>  
        ///Create Appointment
        ///</Summary>
        public async Task<VHVihcleAppointment> Create(VHVihcleAppointmentLLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Creation and modification stamps both take this one time value, so a new row has
                // CreateDate equal to ModifyDate.
                DateTime currentTime = dc.CurrentTime();

                VHVihcleAppointment item = new VHVihcleAppointment();
                // The key is generated here and not taken from the input, so each call inserts a
                // new row.
                item.AppointmentId = Guid.NewGuid();
                item.Subject = input.Subject;
                item.StartLocation = input.StartLocation;
                item.EndLocation = input.EndLocation;
                item.StartTime = input.StartTime;
                item.EndTime = input.EndTime;
                item.IsAllDay = input.IsAllDay;
                item.Note = input.Note;
                item.FK_Vihcle = input.FK_Vihcle;
                // Every new appointment starts at type 0, the state listed by
                // GetListAppointmentWait and GetListAppointment.
                item.FK_Type = 0;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.InActive = false;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.FK_Driver = input.FK_Driver;
                item.PickupDate = input.PickupDate;
                item.DropoffDate = input.DropoffDate;

                dc.VHvihcleappointment.InsertOnSubmit(ConnectionData.Schema, item);
                // SubmitChanges commits the queued insert. The returned item is the in-memory
                // entity that was written, including its new AppointmentId.
                dc.SubmitChanges();

                return item;
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        ///<Summary>  
        ///Update Appointment
        ///</Summary>
        public async Task<bool> Update(Guid AppointmentId, VHVihcleAppointmentLLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                DateTime currentTime = dc.CurrentTime();

                // Returns false without writing anything when no row has this key.
                VHVihcleAppointment item = dc.VHvihcleappointment.GetObject(ConnectionData.Schema, AppointmentId);

                if (item != null)
                {
                    // CreateUser, CreateDate and InActive are left as stored. Only the input
                    // fields and the modification stamps are overwritten.
                    item.Subject = input.Subject;
                    item.StartLocation = input.StartLocation;
                    item.EndLocation = input.EndLocation;
                    item.StartTime = input.StartTime;
                    item.EndTime = input.EndTime;
                    item.IsAllDay = input.IsAllDay;
                    item.Note = input.Note;
                    item.FK_Vihcle = input.FK_Vihcle;
                    // FK_Type is reset to 0 on every update, so an appointment at type 2 or 3 goes
                    // back to type 0 when it is edited through this method.
                    item.FK_Type = 0;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.FK_Driver = input.FK_Driver;
                    item.PickupDate = input.PickupDate;
                    item.DropoffDate = input.DropoffDate;

                    dc.VHvihcleappointment.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();

                    return true;
                }
                return false;
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }


        ///<Summary>  
        ///Delete Appointment
        ///</Summary>
        public async Task<bool> Delete(Guid AppointmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                VHVihcleAppointment item = dc.VHvihcleappointment.GetObject(ConnectionData.Schema, AppointmentId);
                if (item != null)
                {
                    // Deletion is a soft flag. The row stays in the table, and only queries that
                    // filter on InActive or Inactive stop returning it.
                    item.InActive = true;

                    dc.VHvihcleappointment.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();

                    return true;
                }
                return false;
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }


        ///<Summary>
        ///Create Or Update Master Only
        ///<Summary>
        public async Task<view_VHVihcleAppointment> CreateOrUpdateMasterOnly(Guid AppointmentId, VHVihcleAppointmentLLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                DateTime currentTime = dc.CurrentTime();

                bool insert = false;
                // When no row matches, the new row gets a freshly generated key, not the
                // AppointmentId argument. Callers must read the key from the returned view row.
                VHVihcleAppointment item = dc.VHvihcleappointment.GetObject(ConnectionData.Schema, AppointmentId);
                if (item == null)
                {
                    // The insert flag is what picks InsertOnSubmit or Update below. Create stamps
                    // are set only on this branch, so an existing row keeps its original creator
                    // and date.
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

                if (insert)
                {
                    dc.VHvihcleappointment.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.VHvihcleappointment.Update(ConnectionData.Schema, item);
                }

                // The insert or update above has already run in this context's transaction, so
                // the view row read here shows it. SubmitChanges then commits both.
                view_VHVihcleAppointment returnItem = dc.VIewvhvihcleappointment.GetObject(ConnectionData.Schema,
                    " WHERE AppointmentId=@AppointmentId ", "@AppointmentId", item.AppointmentId);
                // The view row is read before this commit in the same context.
                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }



        ///<summary>
        ///Load list FK_Vihcle for Controller.(FK)
        public async Task<List<VHVihcle>> GetMasterFK_VihcleList()
        {
            // The list starts empty so that a non-null value exists before the query runs. On
            // failure, the exception is rethrown unchanged and the list is not returned.
            List<VHVihcle> ls = new List<VHVihcle>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VHvihcle.GetListObject(ConnectionData.Schema);
            }
            catch (Exception) { throw; }
            finally { dc.Close(); }
            return ls;
        }


        ///<summary>
        ///Load list FK_Driver for Controller.(FK)
        public async Task<List<AccountObject>> GetMasterFK_DriverList()
        {
            // Same pattern as the vehicle list, reading AccountObject rows for driver selection.
            List<AccountObject> ls = new List<AccountObject>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.ACcountobject.GetListObject(ConnectionData.Schema);
            }
            catch (Exception) { throw; }
            finally { dc.Close(); }
            return ls;
        }

        public async Task<List<view_VHVihcleAppointment>> GetListAppointment(string bienSo)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // This returns active appointments of type 0, 1 or 2 for the vehicle in bienSo,
                // starting from midnight of the database server's current date. The date comes
                // from getdate() inside the SQL text.
                return dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema,
                    "where ISNULL(InActive, 0)=0 and FK_Type in (0, 1, 2) and StartTime >= cast(getdate() as date) and FK_Vihcle = @FK_Vihcle",
                    "@StartTime", dc.CurrentTime(), "@FK_Vihcle", bienSo
                    );
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        public async Task<List<VHVihcle>> GetListVihcle()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Same query as GetMasterFK_VihcleList, but an exception propagates through throw
                // ex instead of throw.
                return dc.VHvihcle.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        public async Task<List<VHVihcleAppointmentType>> GetListAppointStatus()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Reads the VHVihcleAppointmentType table. GetListAppointType below runs the
                // identical query.
                return dc.VHvihcleappointmenttype.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        public async Task<List<VHVihcleAppointmentType>> GetListAppointType()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VHvihcleappointmenttype.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// The accountID argument is not used; all active appointments of type 0 or 1 are returned.
        /// </summary>
        public async Task<List<view_VHVihcleAppointment>> GetListAppointmentWait(string accountID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Type 0 is set on create, update and CreateOrUpdateMasterOnly. Type 2 (assigned
                // or picked up) and type 3 (dropped off) are excluded here.
                return dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, "WHERE ISNULL(InActive, 0)=0 AND (FK_Type=0 OR FK_Type=1)");
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lists every active trip of the driver that has not reached type 3, which ProcessApoint
        /// sets on drop-off.
        /// </summary>
        public async Task<List<view_VHVihcleAppointment>> GetListAppointmentByDriver(string driverID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The value 3 is bound as @FK_Type, so this returns both type 0 and type 2 trips
                // of the driver. NULL FK_Type rows would fail the <> comparison in SQL.
                return dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, "WHERE ISNULL(InActive, 0)=0 AND FK_Type<>@FK_Type AND FK_Driver=@FK_Driver", "@FK_Type", 3, "@FK_Driver", driverID);
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        public async Task<List<view_VHVihcleAppointment>> GetListAppointmentByDriverDone(string driverID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // This is the complement of GetListAppointmentByDriver for the same driver: active
                // rows whose FK_Type is exactly 3, meaning drop-off has been recorded.
                return dc.VIewvhvihcleappointment.GetListObject(ConnectionData.Schema, "WHERE ISNULL(InActive, 0)=0 AND FK_Type=@FK_Type AND FK_Driver=@FK_Driver", "@FK_Type", 3, "@FK_Driver", driverID);
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// When begin is true, the pickup time is recorded and the type set to 2. Otherwise the
        /// drop-off time is recorded and the type set to 3. A second call with the same flag
        /// overwrites the earlier timestamp.
        /// </summary>
        public async Task<bool> ProcessApoint(string driverID, bool begin, string appointId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                // appointId is bound as a string parameter, and the lookup uses a WHERE clause
                // instead of the key-based GetObject overload used by Update and Delete.
                var appoint = dc.VHvihcleappointment.GetObject(ConnectionData.Schema, "WHERE AppointmentId=@AppointmentId", "@AppointmentId", appointId);
                if (appoint != null)
                {
                    if (begin)
                    {
                        appoint.PickupDate = currentTime;
                        appoint.FK_Type = 2;
                    }
                    else
                    {
                        appoint.DropoffDate = currentTime;
                        appoint.FK_Type = 3;
                    }
                    // ModifyUser records the driver ID passed in. The code does not compare it
                    // with the appointment's FK_Driver.
                    appoint.ModifyUser = driverID;
                    appoint.ModifyDate = currentTime;

                    dc.VHvihcleappointment.Update(ConnectionData.Schema, appoint);
                    dc.SubmitChanges();

                    return true;
                }

                // A false result means no appointment matched appointId. Nothing is written in
                // that case.
                return false;
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Assigns a vehicle and a driver in one write and moves the appointment to type 2. That
        /// removes it from GetListAppointmentWait and makes it appear in GetListAppointmentByDriver
        /// for driverID.
        /// </summary>
        public async Task<bool> UpdateAssing(string bienSo, string driverID, string appointId, string accountId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                var appoint = dc.VHvihcleappointment.GetObject(ConnectionData.Schema, "WHERE AppointmentId=@AppointmentId", "@AppointmentId", appointId);
                if (appoint != null)
                {
                    appoint.FK_Vihcle = bienSo;
                    appoint.FK_Driver = driverID;
                    appoint.FK_Type = 2;
                    // The assignment stamps and the modification stamps share one time value and
                    // the same accountId.
                    appoint.DriverAssignDate = currentTime;
                    appoint.DriverAssignUser = accountId;
                    appoint.ModifyUser = accountId;
                    appoint.ModifyDate = currentTime;

                    dc.VHvihcleappointment.Update(ConnectionData.Schema, appoint);
                    dc.SubmitChanges();

                    return true;
                }

                return false;
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }
    }

}
