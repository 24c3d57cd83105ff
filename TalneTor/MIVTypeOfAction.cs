/*
 * Reads and writes rows of the IVTypeOfAction table in a schema the caller names, through an
 * injected IDataContext, and converts between DataRows and IVTypeOfAction objects. The SQL text is
 * the schema and any caller condition joined around the table name, and values are sent as
 * alternating name/value pairs. Fixed-column reads copy eight columns by hand, while the
 * column-subset reads rely on the ToList and ToObject extensions. Writes are keyed on the integer
 * TypeId, the batch methods loop over the single-row ones, and exceptions are rethrown unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Implements IIVtypeofaction and holds no state apart from the data context; each call carries
    /// its own schema.
    /// </summary>
    public class MIVtypeofaction : IIVtypeofaction
    {
        /// <summary>
        /// Set once by the constructor and never reassigned; it is not null-checked, so a null
        /// context fails on first use.
        /// </summary>
        IDataContext _dataContext;
        public MIVtypeofaction(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns the rows of every column without mapping them; schema is spliced in verbatim,
        /// e.g. "inv" gives SELECT * FROM inv.[IVTypeOfAction].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVTypeOfAction]");
            }
            catch
            {
                throw;
            }
        }


        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVTypeOfAction] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row in table order; an empty result returns an empty list.
        /// </summary>
        public List<IVTypeOfAction> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[IVTypeOfAction]");
                List<IVTypeOfAction> _IVTypeOfActions = new List<IVTypeOfAction>();
                foreach (DataRow row in table.Rows)
                {
                    IVTypeOfAction _IVTypeOfAction = new IVTypeOfAction();
                    // TypeId goes through Convert.ToInt32, so a smallint or bigint column also
                    // maps, but a bigint above Int32.MaxValue throws OverflowException.
                    if (row["TypeId"] != null && row["TypeId"] != DBNull.Value)
                    {
                        _IVTypeOfAction.TypeId = Convert.ToInt32(row["TypeId"]);
                    }
                    if (row["FK_TransactionTypeId"] != null && row["FK_TransactionTypeId"] != DBNull.Value)
                    {
                        // FK_TransactionTypeId is read as text, so the column need not be a string
                        // type: a numeric 5 becomes "5".
                        _IVTypeOfAction.FK_TransactionTypeId = Convert.ToString(row["FK_TransactionTypeId"]);
                    }
                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                    {
                        _IVTypeOfAction.TypeName = Convert.ToString(row["TypeName"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bit column's bool and also numbers, where 0
                        // gives false and any other value gives true.
                        _IVTypeOfAction.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _IVTypeOfAction.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _IVTypeOfAction.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    // A DBNull in this or any other tested column leaves the property at its
                    // default instead of throwing.
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        _IVTypeOfAction.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        _IVTypeOfAction.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    _IVTypeOfActions.Add(_IVTypeOfAction);
                }
                return _IVTypeOfActions;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Aliases the table as A and selects only A.*, so condition can join other tables by
        /// A.-qualified names while the name lookups below still find these columns.
        /// </summary>
        public List<IVTypeOfAction> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVTypeOfAction] A " + condition, parameters);
                List<IVTypeOfAction> _IVTypeOfActions = new List<IVTypeOfAction>();
                foreach (DataRow row in table.Rows)
                {
                    IVTypeOfAction _IVTypeOfAction = new IVTypeOfAction();
                    if (row["TypeId"] != null && row["TypeId"] != DBNull.Value)
                    {
                        _IVTypeOfAction.TypeId = Convert.ToInt32(row["TypeId"]);
                    }
                    if (row["FK_TransactionTypeId"] != null && row["FK_TransactionTypeId"] != DBNull.Value)
                    {
                        _IVTypeOfAction.FK_TransactionTypeId = Convert.ToString(row["FK_TransactionTypeId"]);
                    }
                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                    {
                        _IVTypeOfAction.TypeName = Convert.ToString(row["TypeName"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _IVTypeOfAction.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _IVTypeOfAction.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _IVTypeOfAction.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        _IVTypeOfAction.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        _IVTypeOfAction.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    _IVTypeOfActions.Add(_IVTypeOfAction);
                }
                return _IVTypeOfActions;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Reads a chosen column list mapped by ToList, e.g. columns "A.TypeId, A.TypeName";
        /// properties for columns not selected are not filled from the query.
        /// </summary>
        public List<IVTypeOfAction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table = new DataTable();
                // A take of zero or less returns all matching rows and skip is unused, e.g. take 0
                // with skip 5 still reads from the first row.
                if (take <= 0 || (take == 0 && skip == 0))
                {    // Get All Tow
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVTypeOfAction] A " + condition, parameters);
                }
                else
                {    // Get Limit Row Tow
                    // The arguments reach GetDataRows as skip then take, the reverse of this
                    // method's own parameter order.
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVTypeOfAction] A " + condition, skip, take, parameters);
                }
                return table.ToList<IVTypeOfAction>();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// The break below means only the first returned row is copied; zero rows return null
        /// rather than an empty object.
        /// </summary>
        public IVTypeOfAction GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVTypeOfAction] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    IVTypeOfAction _IVTypeOfAction = new IVTypeOfAction();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["TypeId"] != null && row["TypeId"] != DBNull.Value)
                        {
                            _IVTypeOfAction.TypeId = Convert.ToInt32(row["TypeId"]);
                        }
                        if (row["FK_TransactionTypeId"] != null && row["FK_TransactionTypeId"] != DBNull.Value)
                        {
                            _IVTypeOfAction.FK_TransactionTypeId = Convert.ToString(row["FK_TransactionTypeId"]);
                        }
                        if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                        {
                            _IVTypeOfAction.TypeName = Convert.ToString(row["TypeName"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _IVTypeOfAction.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _IVTypeOfAction.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _IVTypeOfAction.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _IVTypeOfAction.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _IVTypeOfAction.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        break;
                    }
                    return _IVTypeOfAction;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works like GetObject but for a chosen column list, mapped by ToObject; returns null when
        /// nothing matches.
        /// </summary>
        public IVTypeOfAction GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVTypeOfAction] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<IVTypeOfAction>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// TypeId is inserted from the object, so the caller supplies the key. Both dates pass
        /// through ConvertDateString. The method returns true whenever ExecuteNonQuery completes,
        /// so failures surface as exceptions, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVTypeOfAction _IVTypeOfAction)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVTypeOfAction](TypeId, FK_TransactionTypeId, TypeName, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate) VALUES(@TypeId, @FK_TransactionTypeId, @TypeName, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)",
                       "@TypeId", _IVTypeOfAction.TypeId, "@FK_TransactionTypeId", _IVTypeOfAction.FK_TransactionTypeId, "@TypeName", _IVTypeOfAction.TypeName, "@Inactive", _IVTypeOfAction.Inactive, "@CreateUser", _IVTypeOfAction.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVTypeOfAction.CreateDate), "@ModifyUser", _IVTypeOfAction.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVTypeOfAction.ModifyDate));
                return true;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Sends one insert per item in order, with no transaction opened here. An exception
        /// mid-list stops the loop after the earlier items were sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVTypeOfAction> _IVTypeOfActions)
        {
            foreach (IVTypeOfAction _IVTypeOfAction in _IVTypeOfActions)
            {
                InsertOnSubmit(schema, _IVTypeOfAction);
            }
        }

        /// <summary>
        /// Matches on TypeId and rewrites the other seven columns, so TypeId itself cannot be
        /// changed this way. It returns ExecuteNonQuery's int result.
        /// </summary>
        public int Update(string schema, IVTypeOfAction _IVTypeOfAction)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVTypeOfAction] SET FK_TransactionTypeId=@FK_TransactionTypeId, TypeName=@TypeName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE TypeId=@TypeId",
                       "@FK_TransactionTypeId", _IVTypeOfAction.FK_TransactionTypeId, "@TypeName", _IVTypeOfAction.TypeName, "@Inactive", _IVTypeOfAction.Inactive, "@CreateUser", _IVTypeOfAction.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVTypeOfAction.CreateDate), "@ModifyUser", _IVTypeOfAction.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVTypeOfAction.ModifyDate), "@TypeId", _IVTypeOfAction.TypeId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update for each item and discards each return value.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVTypeOfAction> _IVTypeOfActions)
        {
            foreach (IVTypeOfAction _IVTypeOfAction in _IVTypeOfActions)
            {
                Update(schema, _IVTypeOfAction);
            }
        }

        public int Update(string schema, IVTypeOfAction _IVTypeOfAction, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVTypeOfAction] SET TypeId=@TypeId, FK_TransactionTypeId=@FK_TransactionTypeId, TypeName=@TypeName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition,
                       "@TypeId", _IVTypeOfAction.TypeId, "@FK_TransactionTypeId", _IVTypeOfAction.FK_TransactionTypeId, "@TypeName", _IVTypeOfAction.TypeName, "@Inactive", _IVTypeOfAction.Inactive, "@CreateUser", _IVTypeOfAction.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVTypeOfAction.CreateDate), "@ModifyUser", _IVTypeOfAction.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVTypeOfAction.ModifyDate));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses only the object's TypeId; every other field of the object is ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVTypeOfAction _IVTypeOfAction)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVTypeOfAction] WHERE TypeId=@TypeId", "@TypeId", _IVTypeOfAction.TypeId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the table name with no alias; an empty condition deletes
        /// every row of the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVTypeOfAction] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its TypeId through the entity overload, one statement per item,
        /// stopping at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVTypeOfAction> _IVTypeOfActions)
        {
            foreach (IVTypeOfAction _IVTypeOfAction in _IVTypeOfActions)
            {
                DeleteOnSubmit(schema, _IVTypeOfAction);
            }
        }
    }
}
