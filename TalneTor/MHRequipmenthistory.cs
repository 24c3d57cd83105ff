/*
 * Reads and writes rows of the HREquipmentHistory table in a caller-named schema through an
 * injected IDataContext, turning DataRow columns into HREquipmentHistory objects. Read methods
 * build a SELECT by joining the schema, an optional column list and a caller-supplied clause, and
 * pass parameters as flat name/value pairs. Results are either copied field by field or handed to
 * MapperExtensionClass. Write methods send INSERT, UPDATE or DELETE through ExecuteNonQuery,
 * converting CreateDate with the context's ConvertDateString first. Batch methods loop over a list
 * and call the single-row method once per item.
 */
using System;
using ElleDor;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace TalneTor
{
    public class MHRequipmenthistory : IHRequipmenthistory
    {
        /// <summary>
        /// Set once by the constructor without a null check, so a null context only fails on the
        /// first query; every method goes through it.
        /// </summary>
        private IDataContext _dataContext;
        public MHRequipmenthistory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns all columns of all rows as a raw DataTable with no mapping.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentHistory]");
            }
            catch { throw; }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentHistory] " + condition, parameters);
            }
            catch { throw; }
        }

        public List<HREquipmentHistory> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentHistory]");
                List<HREquipmentHistory> list = new List<HREquipmentHistory>();
                HREquipmentHistory _HREquipmentHistory;
                // A DBNull column is skipped and leaves that property at whatever a new
                // HREquipmentHistory holds. A column name missing from the table makes the DataRow
                // indexer throw ArgumentException.
                foreach (DataRow row in table.Rows)
                {
                    _HREquipmentHistory = new HREquipmentHistory();
                    // Guid columns are cast directly, so a stored value of another type throws
                    // InvalidCastException. CreateDate and FK_EquipmentAction go through Convert
                    // and accept any convertible value.
                    if (row["Id"] != null && row["Id"] != DBNull.Value) _HREquipmentHistory.Id = (Guid)row["Id"];
                    if (row["FK_EquipmentStatus"] != null && row["FK_EquipmentStatus"] != DBNull.Value) _HREquipmentHistory.FK_EquipmentStatus = (Guid)row["FK_EquipmentStatus"];
                    if (row["FK_HREmployee"] != null && row["FK_HREmployee"] != DBNull.Value) _HREquipmentHistory.FK_HREmployee = (Guid)row["FK_HREmployee"];
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HREquipmentHistory.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _HREquipmentHistory.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["FK_EquipmentId"] != null && row["FK_EquipmentId"] != DBNull.Value) _HREquipmentHistory.FK_EquipmentId = (Guid)row["FK_EquipmentId"];
                    if (row["FK_EquipmentAction"] != null && row["FK_EquipmentAction"] != DBNull.Value) _HREquipmentHistory.FK_EquipmentAction = Convert.ToInt32(row["FK_EquipmentAction"]);
                    list.Add(_HREquipmentHistory);
                }
                return list;
            }
            catch { throw; }
        }

        public List<HREquipmentHistory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HREquipmentHistory] A " + condition, parameters);
                List<HREquipmentHistory> list = new List<HREquipmentHistory>();
                HREquipmentHistory _HREquipmentHistory;
                foreach (DataRow row in table.Rows)
                {
                    _HREquipmentHistory = new HREquipmentHistory();
                    if (row["Id"] != null && row["Id"] != DBNull.Value) _HREquipmentHistory.Id = (Guid)row["Id"];
                    if (row["FK_EquipmentStatus"] != null && row["FK_EquipmentStatus"] != DBNull.Value) _HREquipmentHistory.FK_EquipmentStatus = (Guid)row["FK_EquipmentStatus"];
                    if (row["FK_HREmployee"] != null && row["FK_HREmployee"] != DBNull.Value) _HREquipmentHistory.FK_HREmployee = (Guid)row["FK_HREmployee"];
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HREquipmentHistory.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _HREquipmentHistory.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["FK_EquipmentId"] != null && row["FK_EquipmentId"] != DBNull.Value) _HREquipmentHistory.FK_EquipmentId = (Guid)row["FK_EquipmentId"];
                    if (row["FK_EquipmentAction"] != null && row["FK_EquipmentAction"] != DBNull.Value) _HREquipmentHistory.FK_EquipmentAction = Convert.ToInt32(row["FK_EquipmentAction"]);
                    list.Add(_HREquipmentHistory);
                }
                return list;
            }
            catch { throw; }
        }

        /// <summary>
        /// The caller chooses the column list, e.g. "A.Id, A.CreateDate", and the rows are mapped
        /// by MapperExtensionClass instead of by hand.
        /// </summary>
        public List<HREquipmentHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less fetches the whole result and ignores skip, e.g. take=0,
                // skip=20 returns every matching row. Otherwise, take=10, skip=20 calls
                // GetDataRows with skip before take.
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREquipmentHistory] A " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HREquipmentHistory] A " + condition, skip, take, parameters);

                return MapperExtensionClass.ToList<HREquipmentHistory>(dt);
            }
            catch { throw; }
        }

        /// <summary>
        /// Looks up one record by primary key and returns null when no row has that Id.
        /// </summary>
        public HREquipmentHistory GetObject(string schema, Guid Id)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentHistory] where Id=@Id", new object[]{ "@Id", Id });
                if(table.Rows.Count>0)
                {
                    HREquipmentHistory _HREquipmentHistory = new HREquipmentHistory();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value) _HREquipmentHistory.Id = (Guid)row["Id"];
                        if (row["FK_EquipmentStatus"] != null && row["FK_EquipmentStatus"] != DBNull.Value) _HREquipmentHistory.FK_EquipmentStatus = (Guid)row["FK_EquipmentStatus"];
                        if (row["FK_HREmployee"] != null && row["FK_HREmployee"] != DBNull.Value) _HREquipmentHistory.FK_HREmployee = (Guid)row["FK_HREmployee"];
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HREquipmentHistory.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _HREquipmentHistory.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["FK_EquipmentId"] != null && row["FK_EquipmentId"] != DBNull.Value) _HREquipmentHistory.FK_EquipmentId = (Guid)row["FK_EquipmentId"];
                        if (row["FK_EquipmentAction"] != null && row["FK_EquipmentAction"] != DBNull.Value) _HREquipmentHistory.FK_EquipmentAction = Convert.ToInt32(row["FK_EquipmentAction"]);
                    // Stops after the first row, so only one row is ever copied even if several
                    // were returned.
                    break;
                    }
                    return _HREquipmentHistory;
                }
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns the first row of whatever the condition yields, or null for none. Put an ORDER
        /// BY in the condition to control which row that is.
        /// </summary>
        public HREquipmentHistory GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HREquipmentHistory] A " + condition, parameters);
                if(table.Rows.Count>0)
                {
                    HREquipmentHistory _HREquipmentHistory = new HREquipmentHistory();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value) _HREquipmentHistory.Id = (Guid)row["Id"];
                        if (row["FK_EquipmentStatus"] != null && row["FK_EquipmentStatus"] != DBNull.Value) _HREquipmentHistory.FK_EquipmentStatus = (Guid)row["FK_EquipmentStatus"];
                        if (row["FK_HREmployee"] != null && row["FK_HREmployee"] != DBNull.Value) _HREquipmentHistory.FK_HREmployee = (Guid)row["FK_HREmployee"];
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HREquipmentHistory.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _HREquipmentHistory.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["FK_EquipmentId"] != null && row["FK_EquipmentId"] != DBNull.Value) _HREquipmentHistory.FK_EquipmentId = (Guid)row["FK_EquipmentId"];
                        if (row["FK_EquipmentAction"] != null && row["FK_EquipmentAction"] != DBNull.Value) _HREquipmentHistory.FK_EquipmentAction = Convert.ToInt32(row["FK_EquipmentAction"]);
                    break;
                    }
                    return _HREquipmentHistory;
                }
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns null on an empty result, otherwise the object MapperExtensionClass.ToObject
        /// builds from the table, holding only the columns selected.
        /// </summary>
        public HREquipmentHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREquipmentHistory] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<HREquipmentHistory>(dt);
                }
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Id is written as supplied by the caller and not generated here. The method returns true
        /// whenever ExecuteNonQuery returns without throwing; the affected-row count is dropped.
        /// Any exception from the context propagates unchanged.
        /// </summary>
        public bool InsertOnSubmit(string schema, HREquipmentHistory _HREquipmentHistory)
        {
            try
            {
                // CreateDate goes through ConvertDateString rather than as a raw DateTime, and
                // Update does the same, so stored dates follow the context's conversion.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HREquipmentHistory](Id, FK_EquipmentStatus, FK_HREmployee, CreateUser, CreateDate, FK_EquipmentId, FK_EquipmentAction) VALUES(@Id, @FK_EquipmentStatus, @FK_HREmployee, @CreateUser, @CreateDate, @FK_EquipmentId, @FK_EquipmentAction)", 
						new object[] { "@Id", _HREquipmentHistory.Id, "@FK_EquipmentStatus", _HREquipmentHistory.FK_EquipmentStatus, "@FK_HREmployee", _HREquipmentHistory.FK_HREmployee, "@CreateUser", _HREquipmentHistory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HREquipmentHistory.CreateDate), "@FK_EquipmentId", _HREquipmentHistory.FK_EquipmentId, "@FK_EquipmentAction", _HREquipmentHistory.FK_EquipmentAction});
                return true;
            }
            catch { throw; }
        }

        /// <summary>
        /// One insert per item, in list order. An exception stops the loop at the failing item
        /// after earlier items have already been sent. An empty list does nothing, and a null list
        /// throws NullReferenceException.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HREquipmentHistory> _HREquipmentHistorys)
        {
            foreach (HREquipmentHistory _HREquipmentHistory in _HREquipmentHistorys)
                InsertOnSubmit(schema, _HREquipmentHistory);
        }

        /// <summary>
        /// Overwrites every column except Id on the row whose Id matches. Returns the affected-row
        /// count, which is 0 when no row has that Id.
        /// </summary>
        public int Update(string schema, HREquipmentHistory _HREquipmentHistory)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREquipmentHistory] SET FK_EquipmentStatus=@FK_EquipmentStatus, FK_HREmployee=@FK_HREmployee, CreateUser=@CreateUser, CreateDate=@CreateDate, FK_EquipmentId=@FK_EquipmentId, FK_EquipmentAction=@FK_EquipmentAction WHERE Id=@Id", 
						new object[] { "@FK_EquipmentStatus", _HREquipmentHistory.FK_EquipmentStatus, "@FK_HREmployee", _HREquipmentHistory.FK_HREmployee, "@CreateUser", _HREquipmentHistory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HREquipmentHistory.CreateDate), "@FK_EquipmentId", _HREquipmentHistory.FK_EquipmentId, "@FK_EquipmentAction", _HREquipmentHistory.FK_EquipmentAction, "@Id", _HREquipmentHistory.Id});
            }
            catch { throw; }
        }

        /// <summary>
        /// Calls Update once per item and discards each affected-row count, so rows that matched
        /// nothing go unreported.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HREquipmentHistory> _HREquipmentHistorys)
        {
            foreach (HREquipmentHistory _HREquipmentHistory in _HREquipmentHistorys)
                Update(schema, _HREquipmentHistory);
        }

        /// <summary>
        /// Unlike the keyed Update, this also sets Id, and the rows changed are chosen by the
        /// caller's condition. With an empty condition every row in the table gets the same values.
        /// </summary>
        public int Update(string schema, HREquipmentHistory _HREquipmentHistory, string condition)
        {
            try
            {
                // This overload takes no parameter array, so the condition can only use the seven
                // parameters listed here, e.g. "WHERE Id=@Id". The table has no alias here.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREquipmentHistory] SET Id=@Id, FK_EquipmentStatus=@FK_EquipmentStatus, FK_HREmployee=@FK_HREmployee, CreateUser=@CreateUser, CreateDate=@CreateDate, FK_EquipmentId=@FK_EquipmentId, FK_EquipmentAction=@FK_EquipmentAction " +condition, 
						new object[] { "@Id", _HREquipmentHistory.Id, "@FK_EquipmentStatus", _HREquipmentHistory.FK_EquipmentStatus, "@FK_HREmployee", _HREquipmentHistory.FK_HREmployee, "@CreateUser", _HREquipmentHistory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HREquipmentHistory.CreateDate), "@FK_EquipmentId", _HREquipmentHistory.FK_EquipmentId, "@FK_EquipmentAction", _HREquipmentHistory.FK_EquipmentAction});
            }
            catch { throw; }
        }

        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                // Returns the number of deleted rows: 0 for an unknown Id, at most the count of
                // rows sharing that Id.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipmentHistory] WHERE Id=@Id", new object[] { "@Id", Id });
            }
            catch { throw; }
        }

        /// <summary>
        /// Only the Id of the passed object is used; its other fields do not affect which row is
        /// deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, HREquipmentHistory _HREquipmentHistory)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipmentHistory] WHERE Id=@Id", new object[] { "@Id", _HREquipmentHistory.Id });
            }
            catch { throw;  }
        }

        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended after the bare table name, so an empty condition
                // deletes every row in the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipmentHistory] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// Deletes item by item through the object overload, so matching is by Id alone. Each
        /// deletion runs as its own call, and a failure leaves earlier deletions done.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HREquipmentHistory> _HREquipmentHistorys)
        {
            foreach (HREquipmentHistory _HREquipmentHistory in _HREquipmentHistorys)
                DeleteOnSubmit(schema, _HREquipmentHistory);
        }
    }
}
