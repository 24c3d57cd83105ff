/*
 * Reads and writes rows of the TLPhone table in a schema chosen on each call, by building SQL text
 * and passing it to the injected IDataContext together with a flat array of parameter name and
 * value pairs. Read methods return either a raw DataTable or TLPhone objects. Full-row selects are
 * mapped by the private MapRow, and selects where the caller picks the columns go through
 * MapperExtensionClass. Write methods bind every entity field, running each date through
 * ConvertDateString first. The list variants repeat the single-item method once per element.
 * Schema and condition text are joined into the statement as given, so the condition must be
 * clause text that reads correctly right after the table name or its alias.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    
	/// <summary>
	/// Lớp truy xuất cơ sở dữ liệu của bảng TLPhone.
	/// </summary>
    public class MTLphone : ITLphone
    {
        /// <summary>
        /// Set once by the constructor and used by every query. The class holds no other state, so
        /// each call stands alone.
        /// </summary>
        private IDataContext _dataContext;

       /// <summary>
       /// Phương thức khởi tạo. 
       /// </summary>
        public MTLphone(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            return _dataContext.GetData("SELECT * FROM " + schema + ".[TLPhone]");
        }

        /// <summary>
        /// Unlike GetListObject and GetObject, this query gives the table no alias A, so a
        /// condition written as A.Column works there but not here.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            return _dataContext.GetData("SELECT * FROM " + schema + ".[TLPhone] " + condition, parameters);
        }

        public List<TLPhone> GetListObject(string schema)
        {
            DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[TLPhone]");
            return MapRows(table);
        }

        public List<TLPhone> GetListObject(string schema, string condition, params object[] parameters)
        {
            // The alias A lets the condition refer to columns as A.Name or join other tables
            // against A. Because A.* is selected, the joined columns stay out of the result.
            DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TLPhone] A " + condition, parameters);
            return MapRows(table);
        }

        public List<TLPhone> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            DataTable table;
            // Any take of zero or less reads the whole result and ignores skip, so take 0 with
            // skip 10 is still unpaged. A positive take, for example take 20 with skip 40, passes
            // skip 40 and take 20 to GetDataRows.
            if (take <= 0 || take == 0 && skip == 0)
            {
                table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TLPhone] A " + condition, parameters);
            }
            else
            {
                table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[TLPhone] A " + condition, skip, take, parameters);
            }
            // The columns argument can select fewer than the full set of columns. MapRow indexes
            // all seventeen columns by name, and the DataRow indexer throws for an unknown column
            // name, so this result is mapped through MapperExtensionClass instead.
            return MapperExtensionClass.ToList<TLPhone>(table);
        }

        public TLPhone GetObject(string schema, Guid Id)
        {
            // Parameters travel as alternating name and value entries, here one pair. When no row
            // has that Id, null is returned rather than an exception.
            DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[TLPhone] where Id=@Id", new object[] { "@Id", Id });
            if (table.Rows.Count > 0)
            {
                return MapRow(table.Rows[0]);
            }
            return null;
        }

        public TLPhone GetObject(string schema, string condition, params object[] parameters)
        {
            // Only the first returned row is mapped and the rest are dropped, so a condition that
            // can match several rows should carry its own ORDER BY to make the choice fixed.
            DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TLPhone] A " + condition, parameters);
            if (table.Rows.Count > 0)
            {
                return MapRow(table.Rows[0]);
            }
            return null;
        }

        public TLPhone GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            // The row count is checked before mapping, so an empty result yields null and never
            // reaches ToObject.
            DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TLPhone] A " + condition, parameters);
            if (table.Rows.Count > 0)
            {
                return MapperExtensionClass.ToObject<TLPhone>(table);
            }
            return null;
        }

        public bool InsertOnSubmit(string schema, TLPhone _TLPhone)
        {
            // Each of the seventeen placeholders has one name and value pair below. Date fields
            // are passed through ConvertDateString rather than bound as DateTime values.
            _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[TLPhone](Id, PhoneNumber, FK_PhoneService, NgayThanhToan, FK_AccountUsed, NgayBanGiao, NguoiBanGiao, CreateUser, CreateDate, FK_Status, ModifyUser, ModifyDate, Inactive, FK_Pay, NgayHuy, NguoiHuy, Note) VALUES(@Id, @PhoneNumber, @FK_PhoneService, @NgayThanhToan, @FK_AccountUsed, @NgayBanGiao, @NguoiBanGiao, @CreateUser, @CreateDate, @FK_Status, @ModifyUser, @ModifyDate, @Inactive, @FK_Pay, @NgayHuy, @NguoiHuy, @Note)",
                new object[]
                {
                    "@Id", _TLPhone.Id,
                    "@PhoneNumber", _TLPhone.PhoneNumber,
                    "@FK_PhoneService", _TLPhone.FK_PhoneService,
                    "@NgayThanhToan", _dataContext.ConvertDateString(_TLPhone.NgayThanhToan),
                    "@FK_AccountUsed", _TLPhone.FK_AccountUsed,
                    "@NgayBanGiao", _dataContext.ConvertDateString(_TLPhone.NgayBanGiao),
                    "@NguoiBanGiao", _TLPhone.NguoiBanGiao,
                    "@CreateUser", _TLPhone.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_TLPhone.CreateDate),
                    "@FK_Status", _TLPhone.FK_Status,
                    "@ModifyUser", _TLPhone.ModifyUser,
                    "@ModifyDate", _dataContext.ConvertDateString(_TLPhone.ModifyDate),
                    "@Inactive", _TLPhone.Inactive,
                    "@FK_Pay", _TLPhone.FK_Pay,
                    "@NgayHuy", _dataContext.ConvertDateString(_TLPhone.NgayHuy),
                    "@NguoiHuy", _TLPhone.NguoiHuy,
                    "@Note", _TLPhone.Note
                });
            // This returns true whenever ExecuteNonQuery returns, whatever count it gives back, so
            // a failed insert can only show up as an exception from the data context.
            return true;
        }

        public void InsertAllSubmit(string schema, List<TLPhone> _TLPhones)
        {
            // Items are inserted in list order, one statement each, and this method opens no
            // transaction of its own. An empty list does nothing, and a null list throws at the
            // foreach.
            foreach (TLPhone item in _TLPhones)
            {
                InsertOnSubmit(schema, item);
            }
        }

        public int Update(string schema, TLPhone _TLPhone)
        {
            // The row is matched on Id, and Id is left out of the SET list, so an entity's key
            // never changes through this overload. The result is whatever ExecuteNonQuery returns
            // for the statement.
            return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TLPhone] SET PhoneNumber=@PhoneNumber, FK_PhoneService=@FK_PhoneService, NgayThanhToan=@NgayThanhToan, FK_AccountUsed=@FK_AccountUsed, NgayBanGiao=@NgayBanGiao, NguoiBanGiao=@NguoiBanGiao, CreateUser=@CreateUser, CreateDate=@CreateDate, FK_Status=@FK_Status, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, FK_Pay=@FK_Pay, NgayHuy=@NgayHuy, NguoiHuy=@NguoiHuy, Note=@Note WHERE Id=@Id",
                new object[]
                {
                    "@PhoneNumber", _TLPhone.PhoneNumber,
                    "@FK_PhoneService", _TLPhone.FK_PhoneService,
                    "@NgayThanhToan", _dataContext.ConvertDateString(_TLPhone.NgayThanhToan),
                    "@FK_AccountUsed", _TLPhone.FK_AccountUsed,
                    "@NgayBanGiao", _dataContext.ConvertDateString(_TLPhone.NgayBanGiao),
                    "@NguoiBanGiao", _TLPhone.NguoiBanGiao,
                    "@CreateUser", _TLPhone.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_TLPhone.CreateDate),
                    "@FK_Status", _TLPhone.FK_Status,
                    "@ModifyUser", _TLPhone.ModifyUser,
                    "@ModifyDate", _dataContext.ConvertDateString(_TLPhone.ModifyDate),
                    "@Inactive", _TLPhone.Inactive,
                    "@FK_Pay", _TLPhone.FK_Pay,
                    "@NgayHuy", _dataContext.ConvertDateString(_TLPhone.NgayHuy),
                    "@NguoiHuy", _TLPhone.NguoiHuy,
                    "@Note", _TLPhone.Note,
                    "@Id", _TLPhone.Id
                });
        }

        public void UpdateAllSubmit(string schema, List<TLPhone> _TLPhones)
        {
            // Update's return values are discarded here, so an item whose Id matches no row passes
            // without notice.
            foreach (TLPhone item in _TLPhones)
            {
                Update(schema, item);
            }
        }

        public int Update(string schema, TLPhone _TLPhone, string condition)
        {
            // Unlike the Id-based Update, this one also sets Id. Its condition is appended right
            // after the SET list, so it must begin with WHERE, and an empty condition updates
            // every row. No parameters are passed for the condition, so it can use only literals
            // or the entity placeholders bound below.
            return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TLPhone] SET Id=@Id, PhoneNumber=@PhoneNumber, FK_PhoneService=@FK_PhoneService, NgayThanhToan=@NgayThanhToan, FK_AccountUsed=@FK_AccountUsed, NgayBanGiao=@NgayBanGiao, NguoiBanGiao=@NguoiBanGiao, CreateUser=@CreateUser, CreateDate=@CreateDate, FK_Status=@FK_Status, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, FK_Pay=@FK_Pay, NgayHuy=@NgayHuy, NguoiHuy=@NguoiHuy, Note=@Note " + condition,
                new object[]
                {
                    "@Id", _TLPhone.Id,
                    "@PhoneNumber", _TLPhone.PhoneNumber,
                    "@FK_PhoneService", _TLPhone.FK_PhoneService,
                    "@NgayThanhToan", _dataContext.ConvertDateString(_TLPhone.NgayThanhToan),
                    "@FK_AccountUsed", _TLPhone.FK_AccountUsed,
                    "@NgayBanGiao", _dataContext.ConvertDateString(_TLPhone.NgayBanGiao),
                    "@NguoiBanGiao", _TLPhone.NguoiBanGiao,
                    "@CreateUser", _TLPhone.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_TLPhone.CreateDate),
                    "@FK_Status", _TLPhone.FK_Status,
                    "@ModifyUser", _TLPhone.ModifyUser,
                    "@ModifyDate", _dataContext.ConvertDateString(_TLPhone.ModifyDate),
                    "@Inactive", _TLPhone.Inactive,
                    "@FK_Pay", _TLPhone.FK_Pay,
                    "@NgayHuy", _dataContext.ConvertDateString(_TLPhone.NgayHuy),
                    "@NguoiHuy", _TLPhone.NguoiHuy,
                    "@Note", _TLPhone.Note
                });
        }

        public int DeleteOnSubmit(string schema, Guid Id)
        {
            // This deletes by key alone, with the same Id pair used by GetObject.
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TLPhone] WHERE Id=@Id", new object[] { "@Id", Id });
        }

        public int DeleteOnSubmit(string schema, TLPhone _TLPhone)
        {
            // Only the entity's Id is read. Every other field is ignored when choosing the row.
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TLPhone] WHERE Id=@Id", new object[] { "@Id", _TLPhone.Id });
        }

        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            // The condition follows the table name directly with no alias. An empty condition
            // deletes every row in the table.
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TLPhone] " + condition, parameters);
        }

        public void DeleteAllSubmit(string schema, List<TLPhone> _TLPhones)
        {
            // Each item is deleted through the entity overload, so only its Id matters. Per-item
            // return values are discarded.
            foreach (TLPhone item in _TLPhones)
            {
                DeleteOnSubmit(schema, item);
            }
        }

        /// <summary>
        /// Used only for SELECT * and SELECT A.* results, where every column MapRow reads is
        /// present.
        /// </summary>
        private static List<TLPhone> MapRows(DataTable table)
        {
            List<TLPhone> result = new List<TLPhone>();
            foreach (DataRow row in table.Rows)
            {
                result.Add(MapRow(row));
            }
            return result;
        }

        private static bool HasValue(DataRow row, string column)
        {
            // Null and DBNull both count as no value. A missing column makes the indexer throw
            // instead of returning false.
            return row[column] != null && row[column] != DBNull.Value;
        }

        private static TLPhone MapRow(DataRow row)
        {
            // Columns that hold DBNull are skipped, so those properties keep whatever value a new
            // TLPhone starts with.
            TLPhone item = new TLPhone();
            if (HasValue(row, "Id"))
                item.Id = (Guid)row["Id"];
            if (HasValue(row, "PhoneNumber"))
                item.PhoneNumber = Convert.ToString(row["PhoneNumber"]);
            if (HasValue(row, "FK_PhoneService"))
                item.FK_PhoneService = Convert.ToInt32(row["FK_PhoneService"]);
            if (HasValue(row, "NgayThanhToan"))
                item.NgayThanhToan = Convert.ToDateTime(row["NgayThanhToan"]);
            if (HasValue(row, "FK_AccountUsed"))
                item.FK_AccountUsed = Convert.ToString(row["FK_AccountUsed"]);
            if (HasValue(row, "NgayBanGiao"))
                item.NgayBanGiao = Convert.ToDateTime(row["NgayBanGiao"]);
            if (HasValue(row, "NguoiBanGiao"))
                item.NguoiBanGiao = Convert.ToString(row["NguoiBanGiao"]);
            if (HasValue(row, "CreateUser"))
                item.CreateUser = Convert.ToString(row["CreateUser"]);
            if (HasValue(row, "CreateDate"))
                item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
            if (HasValue(row, "FK_Status"))
                item.FK_Status = Convert.ToInt32(row["FK_Status"]);
            if (HasValue(row, "ModifyUser"))
                item.ModifyUser = Convert.ToString(row["ModifyUser"]);
            if (HasValue(row, "ModifyDate"))
                item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
            if (HasValue(row, "Inactive"))
                item.Inactive = Convert.ToBoolean(row["Inactive"]);
            if (HasValue(row, "FK_Pay"))
                item.FK_Pay = Convert.ToInt32(row["FK_Pay"]);
            if (HasValue(row, "NgayHuy"))
                item.NgayHuy = Convert.ToDateTime(row["NgayHuy"]);
            if (HasValue(row, "NguoiHuy"))
                item.NguoiHuy = Convert.ToString(row["NguoiHuy"]);
            if (HasValue(row, "Note"))
                item.Note = Convert.ToString(row["Note"]);
            return item;
        }

    }
}
