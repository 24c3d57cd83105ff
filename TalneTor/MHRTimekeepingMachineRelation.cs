/*
 * Reads and writes the HRTimekeepingMachineRelation table, whose rows hold just two GUIDs,
 * FK_InMachine and FK_OutMachine, that together identify a row. Every method builds SQL text by
 * splicing in the schema and, in some overloads, a caller's condition or column list. It runs that
 * text through the injected IDataContext, with parameters given as alternating name and value.
 * Reads return the raw DataTable, objects mapped by hand from the two columns, or objects built by
 * MapperExtensionClass. The list methods loop over the single-row insert, update and delete in
 * list order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
		/// <summary>
		/// Keeps no state besides the data context, so calls are independent and each names its
		/// schema.
		/// </summary>
		public class MHRtimekeepingmachinerelation: IHRtimekeepingmachinerelation
		{
		
		/// <summary>
		/// Runs every query and command in this class; it is assigned once in the constructor.
		/// </summary>
		private IDataContext _dataContext;
		
		public MHRtimekeepingmachinerelation(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
		
		/// <summary>
		/// Lấy danh sách
		/// </summary>
		/// <param name="schema"></param>
		/// <returns></returns>
		public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is interpolated directly into the SQL text and must be a valid schema
                // name. The query carries no parameters.
                DataTable rs = _dataContext.GetData($"SELECT * FROM {schema}.[HRTimekeepingMachineRelation]");
                return rs;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy danh sách theo điều kiện
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended verbatim with no alias, so it must start with its own
                // keyword, e.g. "WHERE FK_InMachine=@m" with parameters "@m", someGuid. Leaving it
                // empty returns every row.
                DataTable rs = _dataContext.GetData($"SELECT * FROM {schema}.[HRTimekeepingMachineRelation] {condition}", parameters);
                return rs;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy danh sách
        /// </summary>
        /// <param name="schema"></param>
        /// <returns></returns>
        public List<HRTimekeepingMachineRelation> GetListObject(string schema)
        {
            try
            {
                // Runs the same unfiltered query as GetDataTable(schema), with rows copied into
                // objects below.
                DataTable dataTable = _dataContext.GetData($"SELECT * FROM {schema}.[HRTimekeepingMachineRelation]");
                List<HRTimekeepingMachineRelation> _HRTimekeepingMachineRelations = new List<HRTimekeepingMachineRelation>();
                HRTimekeepingMachineRelation _HRTimekeepingMachineRelation;
                // Each row yields one object, so an empty table gives an empty list rather than
                // null.
                foreach(DataRow dr in dataTable.Rows)
                {
                    _HRTimekeepingMachineRelation = new HRTimekeepingMachineRelation();
                   // A NULL in either column leaves that property as the new object has it. The
                   // direct Guid cast throws InvalidCastException for any other type, and a
                   // missing column throws ArgumentException from the row indexer.
                   if (dr["FK_InMachine"] != null && dr["FK_InMachine"] != DBNull.Value) _HRTimekeepingMachineRelation.FK_InMachine = (Guid)dr["FK_InMachine"];
                   if (dr["FK_OutMachine"] != null && dr["FK_OutMachine"] != DBNull.Value) _HRTimekeepingMachineRelation.FK_OutMachine = (Guid)dr["FK_OutMachine"];
                    _HRTimekeepingMachineRelations.Add(_HRTimekeepingMachineRelation);
                }
                return _HRTimekeepingMachineRelations;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy danh sách theo điều kiện
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
          public List<HRTimekeepingMachineRelation> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias A lets the condition use A.FK_InMachine or add joins ahead of its
                // WHERE. The A.* select list keeps exactly the two columns the mapping reads.
                DataTable dataTable = _dataContext.GetData($"SELECT A.* FROM {schema}.[HRTimekeepingMachineRelation] A {condition}", parameters);
                List<HRTimekeepingMachineRelation> _HRTimekeepingMachineRelations = new List<HRTimekeepingMachineRelation>();
                HRTimekeepingMachineRelation _HRTimekeepingMachineRelation;
                foreach(DataRow dr in dataTable.Rows)
                {
                    _HRTimekeepingMachineRelation = new HRTimekeepingMachineRelation();
                   if (dr["FK_InMachine"] != null && dr["FK_InMachine"] != DBNull.Value) _HRTimekeepingMachineRelation.FK_InMachine = (Guid)dr["FK_InMachine"];
                   if (dr["FK_OutMachine"] != null && dr["FK_OutMachine"] != DBNull.Value) _HRTimekeepingMachineRelation.FK_OutMachine = (Guid)dr["FK_OutMachine"];
                    _HRTimekeepingMachineRelations.Add(_HRTimekeepingMachineRelation);
                }
                return _HRTimekeepingMachineRelations;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy danh sách theo điều kiện
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
		/// <param name="columns"></param>
		/// <param name="take"></param>
		/// <param name="skip"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public List<HRTimekeepingMachineRelation> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // A take of zero or less loads the whole filtered result and ignores skip.
                // Otherwise GetDataRows receives skip before take. Example: take 10, skip 0 calls
                // GetDataRows(sql, 0, 10, parameters), while take -1 with any skip returns all
                // rows.
                if (take <= 0 || (take == 0 && skip == 0))
                    dataTable = _dataContext.GetData($"SELECT {columns} FROM {schema}.[HRTimekeepingMachineRelation] A {condition}", parameters);
                else
                    dataTable = _dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[HRTimekeepingMachineRelation] A {condition}", skip, take, parameters);
                // The columns string is placed into the select list verbatim.
                // MapperExtensionClass.ToList then builds the objects, so only selected columns
                // can reach them.
                return MapperExtensionClass.ToList<HRTimekeepingMachineRelation>(dataTable);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy 1 đối tượng
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="FK_InMachine"></param>
		/// <param name="FK_OutMachine"></param>
        /// <returns></returns>
        public HRTimekeepingMachineRelation GetObject(string schema, Guid FK_InMachine, Guid FK_OutMachine)
        {
            try
            {
                // Looks up one row by both GUIDs together, each passed as a parameter name
                // followed by its value.
                DataTable dataTable = _dataContext.GetData($"SELECT * FROM {schema}.[HRTimekeepingMachineRelation] where FK_InMachine=@FK_InMachine and FK_OutMachine=@FK_OutMachine",
                            "@FK_InMachine", FK_InMachine,"@FK_OutMachine", FK_OutMachine);
                // No matching row returns null, not an empty object.
                if (dataTable.Rows.Count> 0) {
                    HRTimekeepingMachineRelation _HRTimekeepingMachineRelation = new HRTimekeepingMachineRelation();
                    foreach(DataRow dr in dataTable.Rows)
                    {
                   if (dr["FK_InMachine"] != null && dr["FK_InMachine"] != DBNull.Value) _HRTimekeepingMachineRelation.FK_InMachine = (Guid)dr["FK_InMachine"];
                   if (dr["FK_OutMachine"] != null && dr["FK_OutMachine"] != DBNull.Value) _HRTimekeepingMachineRelation.FK_OutMachine = (Guid)dr["FK_OutMachine"];
                   // Stops after the first row, so only one object is built even if the result
                   // holds more.
                   break;
                    }
                    return _HRTimekeepingMachineRelation;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy 1 đối tượng
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public HRTimekeepingMachineRelation GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Uses the same alias and condition rules as the list overload. When several rows
                // match, the first in result order wins, which depends on any ORDER BY in the
                // condition.
                DataTable dataTable = _dataContext.GetData($"SELECT A.* FROM {schema}.[HRTimekeepingMachineRelation] A {condition}", parameters);
                if (dataTable.Rows.Count> 0) {
                    HRTimekeepingMachineRelation _HRTimekeepingMachineRelation = new HRTimekeepingMachineRelation();
                    foreach(DataRow dr in dataTable.Rows)
                    {
                   if (dr["FK_InMachine"] != null && dr["FK_InMachine"] != DBNull.Value) _HRTimekeepingMachineRelation.FK_InMachine = (Guid)dr["FK_InMachine"];
                   if (dr["FK_OutMachine"] != null && dr["FK_OutMachine"] != DBNull.Value) _HRTimekeepingMachineRelation.FK_OutMachine = (Guid)dr["FK_OutMachine"];
                   break;
                    }
                    return _HRTimekeepingMachineRelation;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
        /// Lấy 1 đối tượng theo điều kiện
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
		/// <param name="columns"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public HRTimekeepingMachineRelation GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The row-count check returns null for an empty result before ToObject is reached.
                DataTable dataTable = _dataContext.GetData($"SELECT {columns} FROM {schema}.[HRTimekeepingMachineRelation] A {condition}", parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<HRTimekeepingMachineRelation>(dataTable);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Thêm mới 1 Record
        /// </summary>
        /// <param name="_HRTimekeepingMachineRelation">Đối tượng</param>
        /// <returns></returns>
        public bool InsertOnSubmit(string schema, HRTimekeepingMachineRelation _HRTimekeepingMachineRelation)
        {
            try
            {
                // Both GUIDs come from the object as they stand. Any exception propagates, so the
                // method returns true only after the command completes.
                _dataContext.ExecuteNonQuery($"INSERT INTO {schema}.[HRTimekeepingMachineRelation](FK_InMachine, FK_OutMachine) VALUES(@FK_InMachine, @FK_OutMachine)", 
                                                "@FK_InMachine", _HRTimekeepingMachineRelation.FK_InMachine,"@FK_OutMachine", _HRTimekeepingMachineRelation.FK_OutMachine);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Thêm mới 1 Danh sách
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="_HRTimekeepingMachineRelations"></param>
        /// <returns></returns>
        public void InsertAllSubmit(string schema, List<HRTimekeepingMachineRelation> _HRTimekeepingMachineRelations)
        {
            // Inserts in list order, one command per item. An exception stops the loop, leaving
            // later items uninserted, and a null list throws before any insert.
            foreach(HRTimekeepingMachineRelation _HRTimekeepingMachineRelation in _HRTimekeepingMachineRelations)
            {
                InsertOnSubmit(schema, _HRTimekeepingMachineRelation);
            }
        }

        /// <summary>
        /// Cập nhật 1 Record
        /// </summary>
        /// <param name="_HRTimekeepingMachineRelation">Đối tượng</param>
        /// <returns></returns>
        public int Update(string schema, HRTimekeepingMachineRelation _HRTimekeepingMachineRelation)
        {
            try
            {  
				// @FK_InMachine and @FK_OutMachine each serve in both the SET and the WHERE, so
				// the row matched is the one holding the object's pair. To give rows a different
				// pair, use the overload that takes a condition.
				return _dataContext.ExecuteNonQuery($"UPDATE {schema}.[HRTimekeepingMachineRelation] SET FK_InMachine=@FK_InMachine, FK_OutMachine=@FK_OutMachine WHERE FK_InMachine=@FK_InMachine and FK_OutMachine=@FK_OutMachine", 
				                                      "@FK_InMachine", _HRTimekeepingMachineRelation.FK_InMachine, "@FK_OutMachine", _HRTimekeepingMachineRelation.FK_OutMachine);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Cập nhật 1 Danh sách
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="_HRTimekeepingMachineRelations"></param>
        /// <returns></returns>
        public void UpdateAllSubmit(string schema, List<HRTimekeepingMachineRelation> _HRTimekeepingMachineRelations)
        {
             // Calls Update for each item in list order and discards the returned counts. An
             // exception halts the loop.
             foreach(HRTimekeepingMachineRelation _HRTimekeepingMachineRelation in _HRTimekeepingMachineRelations)
            {
                Update(schema, _HRTimekeepingMachineRelation);
            }
        }

        /// <summary>
        /// Cập nhật 1 Record theo điều kiện
        /// </summary>
        /// <param name="_HRTimekeepingMachineRelation">Đối tượng</param>
        /// <returns></returns>
        public int Update(string schema, HRTimekeepingMachineRelation _HRTimekeepingMachineRelation, string condition)
        {
            try
            {
               // Writes the object's pair into every row the condition selects, so the condition
               // must bring its own WHERE; an empty one reaches the whole table. Only
               // @FK_InMachine and @FK_OutMachine are sent, so the condition cannot use other
               // parameter names.
               return _dataContext.ExecuteNonQuery($"UPDATE {schema}.[HRTimekeepingMachineRelation] SET FK_InMachine=@FK_InMachine, FK_OutMachine=@FK_OutMachine {condition}", 
               "@FK_InMachine", _HRTimekeepingMachineRelation.FK_InMachine, "@FK_OutMachine", _HRTimekeepingMachineRelation.FK_OutMachine);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Xóa 1 Record
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="FK_InMachine"></param>
		/// <param name="FK_OutMachine"></param>
        /// <returns></returns>
        public int DeleteOnSubmit(string schema, Guid FK_InMachine, Guid FK_OutMachine)
        {
            try
            {
                // Deletes by the pair given as two GUIDs, the same key that GetObject uses.
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[HRTimekeepingMachineRelation] WHERE FK_InMachine=@FK_InMachine and FK_OutMachine=@FK_OutMachine", "@FK_InMachine", FK_InMachine, "@FK_OutMachine", FK_OutMachine);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Xóa 1 Record theo Đối tượng
        /// </summary>
        /// <param name="_HRTimekeepingMachineRelation">Đối tượng</param>
        /// <returns></returns>
        public int DeleteOnSubmit(string schema, HRTimekeepingMachineRelation _HRTimekeepingMachineRelation)
        {
            try
            {
				// Takes the pair from the object and otherwise matches the GUID overload.
				int rowDelete = _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[HRTimekeepingMachineRelation] WHERE FK_InMachine=@FK_InMachine and FK_OutMachine=@FK_OutMachine", "@FK_InMachine", _HRTimekeepingMachineRelation.FK_InMachine, "@FK_OutMachine", _HRTimekeepingMachineRelation.FK_OutMachine);
                return rowDelete;
			}
			catch
            {
                throw;
            }
        }

        /// <summary>
        /// Xóa Record theo điều kiện
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                
                // The condition is appended verbatim without an alias. An empty condition removes
                // every row.
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[HRTimekeepingMachineRelation] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Xóa 1 Record theo danh sách
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="_HRTimekeepingMachineRelations"></param>
        /// <returns></returns>
        public void DeleteAllSubmit(string schema, List<HRTimekeepingMachineRelation> _HRTimekeepingMachineRelations)
        {
             // Deletes each item through the object overload in list order and ignores the counts.
             // An exception stops further deletes.
             foreach(HRTimekeepingMachineRelation _HRTimekeepingMachineRelation in _HRTimekeepingMachineRelations)
            {
                DeleteOnSubmit(schema, _HRTimekeepingMachineRelation);
            }
        }
    }
}
