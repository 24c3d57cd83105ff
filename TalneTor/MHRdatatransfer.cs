/*
 * Reads and writes rows of the HRDataTransfer table in a schema the caller names, mapping its five
 * columns Id, DataConnection, DataName, Inactive and ConvertMaMay to HRDataTransfer objects and
 * back. Each method joins the schema, the table name and any SQL fragment from the caller into one
 * statement and sends it through the single IDataContext given to the constructor, with parameters
 * as a flat array of alternating name and value. Single-row reads return null on an empty result
 * and map only the first row, list reads return an empty list, and the batch methods repeat the
 * single-row calls in list order.
 */
using System.Data;
using ElleDor;
using System.Collections.Generic;
using System;
namespace TalneTor
{
	public class MHRdatatransfer : IHRdatatransfer
	{
		/// <summary>
		/// Set once by the constructor; every method goes through it, and nothing else is kept
		/// between calls.
		/// </summary>
		private IDataContext _dataContext;
		
        public MHRdatatransfer(IDataContext dataContext)
		{            
		    _dataContext = dataContext;
		}
		public DataTable GetDataTable(string schema)
		{
			try{
				return _dataContext.GetData("SELECT * FROM " +schema+ ".[HRDataTransfer]", new object[] { });
			}
			catch { throw; }
		}

		/// <summary>
		/// The condition follows the unaliased table name, so unlike the other conditioned reads it
		/// cannot refer to A.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try{
				return _dataContext.GetData("SELECT * FROM " +schema+ ".[HRDataTransfer] " + condition, parameters);
			}
			catch { throw; }
        }
		/// <summary>
		/// Builds one object per row in row order; a table with no rows gives an empty list.
		/// </summary>
		public List<HRDataTransfer> GetListObject(string schema)
		{
			try{
				DataTable tbl = _dataContext.GetData("SELECT * FROM " +schema+ ".[HRDataTransfer]", new object[] {});
				var convertedList = new List<HRDataTransfer>();
				HRDataTransfer entity;
				foreach(DataRow dr in tbl.Rows)
                {
					entity = new HRDataTransfer();
					// Id is cast directly, so a value that is not a Guid throws
					// InvalidCastException; each check leaves a null or DBNull column at whatever
					// the new object already holds.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value) entity.Id = (System.Guid) dr["Id"];
					if (dr["DataConnection"] != null && dr["DataConnection"] != DBNull.Value) entity.DataConnection = Convert.ToString(dr["DataConnection"]);
					if (dr["DataName"] != null && dr["DataName"] != DBNull.Value) entity.DataName = Convert.ToString(dr["DataName"]);
					// Convert.ToBoolean maps numeric values to true when they are non-zero and
					// accepts the strings True and False; any other string throws FormatException.
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) entity.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if (dr["ConvertMaMay"] != null && dr["ConvertMaMay"] != DBNull.Value) entity.ConvertMaMay = Convert.ToString(dr["ConvertMaMay"]);

					convertedList.Add(entity);
				}
				return convertedList;

			}
			catch { throw; }
		}

		/// <summary>
		/// Alias A lets the condition name columns as A.Column or join other tables, while A.*
		/// keeps the mapped columns in the result.
		/// </summary>
		public List<HRDataTransfer> GetListObject(string schema, string condition, params object[] parameters) 
		{
			try{ 
				DataTable tbl = _dataContext.GetData("SELECT A.* FROM " +schema+ ".[HRDataTransfer] A " +condition, parameters);
				var convertedList = new List<HRDataTransfer>();
				HRDataTransfer entity;
				foreach(DataRow dr in tbl.Rows)
				{
					entity = new HRDataTransfer();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value) entity.Id = (System.Guid) dr["Id"];
					if (dr["DataConnection"] != null && dr["DataConnection"] != DBNull.Value) entity.DataConnection = Convert.ToString(dr["DataConnection"]);
					if (dr["DataName"] != null && dr["DataName"] != DBNull.Value) entity.DataName = Convert.ToString(dr["DataName"]);
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) entity.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if (dr["ConvertMaMay"] != null && dr["ConvertMaMay"] != DBNull.Value) entity.ConvertMaMay = Convert.ToString(dr["ConvertMaMay"]);

					convertedList.Add(entity);
				}
				return convertedList;

			}
			catch { throw; }
		}

		/// <summary>
		/// A take of zero or below fetches every matching row through GetData and ignores skip; a
		/// positive take calls GetDataRows with skip before take, so take 5 and skip 15 passes 15
		/// and then 5.
		/// </summary>
		public List<HRDataTransfer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) 
		{
			try{ 

				DataTable tbl;
				if (take <= 0 || (take == 0 && skip == 0))
				tbl = _dataContext.GetData("SELECT " +columns+ " FROM " +schema+ ".[HRDataTransfer] A " +condition, parameters);
				else
				tbl = _dataContext.GetDataRows("SELECT " +columns+ " FROM " +schema+ ".[HRDataTransfer] A " +condition, skip, take, parameters);

				return tbl.ToList<HRDataTransfer>();

			}
			catch { throw; }
		}

		/// <summary>
		/// Looks up the row by Id and returns null if none matches; the break below stops after the
		/// first row.
		/// </summary>
		public HRDataTransfer GetObject(string schema, Guid Id)
		{
			try{ 
				DataTable tbl = _dataContext.GetData("SELECT * FROM " +schema+ ".[HRDataTransfer] where Id=@Id",
				new object[] { "@Id", Id });
				if (tbl.Rows.Count > 0) {
					var entity = new HRDataTransfer();
					foreach(DataRow dr in tbl.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value) entity.Id = (System.Guid) dr["Id"];
						if (dr["DataConnection"] != null && dr["DataConnection"] != DBNull.Value) entity.DataConnection = Convert.ToString(dr["DataConnection"]);
						if (dr["DataName"] != null && dr["DataName"] != DBNull.Value) entity.DataName = Convert.ToString(dr["DataName"]);
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) entity.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if (dr["ConvertMaMay"] != null && dr["ConvertMaMay"] != DBNull.Value) entity.ConvertMaMay = Convert.ToString(dr["ConvertMaMay"]);

						break;
					}

					return entity;
				} else {  return null; }
			}
			catch { throw; }
		}		
		/// <summary>
		/// Uses the same first-row mapping as the keyed lookup but selects by the condition;
		/// without an ORDER BY, the database chooses which row comes first.
		/// </summary>
		public HRDataTransfer GetObject(string schema, string condition, params object[] parameters) 
		{
			try{ 
				DataTable tbl = _dataContext.GetData("SELECT A.* FROM " +schema+ ".[HRDataTransfer] A " +condition, parameters);
				if (tbl.Rows.Count > 0) {
					var entity = new HRDataTransfer();
					foreach(DataRow dr in tbl.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value) entity.Id = (System.Guid) dr["Id"];
						if (dr["DataConnection"] != null && dr["DataConnection"] != DBNull.Value) entity.DataConnection = Convert.ToString(dr["DataConnection"]);
						if (dr["DataName"] != null && dr["DataName"] != DBNull.Value) entity.DataName = Convert.ToString(dr["DataName"]);
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) entity.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if (dr["ConvertMaMay"] != null && dr["ConvertMaMay"] != DBNull.Value) entity.ConvertMaMay = Convert.ToString(dr["ConvertMaMay"]);


						break;
					}

					return entity;
				} else {  return null; }
			}
			catch { throw; }
		}
		
		 /// <summary>
		 /// Returns null for an empty result before handing the table to ToObject with the column
		 /// list the caller gave.
		 /// </summary>
		 public HRDataTransfer GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
			 try{ 
               DataTable tbl = _dataContext.GetData("SELECT " +columns+ " FROM " +schema+ ".[HRDataTransfer] A " + condition, parameters);

			   if (tbl.Rows.Count > 0) {
			         return tbl.ToObject<HRDataTransfer>();
               } else {  return null; }
			}
			catch { throw; }
        }
		
		/// <summary>
		/// Inserts all five columns with the Id the caller supplies and returns true whenever
		/// ExecuteNonQuery returns; a failure arrives only as its exception.
		/// </summary>
		public bool InsertOnSubmit(string schema, HRDataTransfer _HRDataTransfer)
		{
			try{
				_dataContext.ExecuteNonQuery("INSERT INTO " +schema+ ".[HRDataTransfer](Id, DataConnection, DataName, Inactive, ConvertMaMay) VALUES(@Id, @DataConnection, @DataName, @Inactive, @ConvertMaMay)",
				new object[] { "@Id", _HRDataTransfer.Id,
"@DataConnection", _HRDataTransfer.DataConnection,
"@DataName", _HRDataTransfer.DataName,
"@Inactive", _HRDataTransfer.Inactive,
"@ConvertMaMay", _HRDataTransfer.ConvertMaMay }
				);
				return true;
			}
			catch { throw; }
        }

		/// <summary>
		/// Inserts in list order; the first exception stops the loop, and a null list throws
		/// NullReferenceException.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRDataTransfer> _HRDataTransfers)
		{
			foreach (var _HRDataTransfer in _HRDataTransfers)
				InsertOnSubmit(schema, _HRDataTransfer);
		}

		/// <summary>
		/// Keyed by Id, which is absent from the SET list, so this overload cannot change the Id.
		/// </summary>
		public int Update(string schema, HRDataTransfer _HRDataTransfer)
		{
			try{ 
				return _dataContext.ExecuteNonQuery("UPDATE " +schema+ ".[HRDataTransfer] SET DataConnection=@DataConnection, DataName=@DataName, Inactive=@Inactive, ConvertMaMay=@ConvertMaMay WHERE Id=@Id",
				new object[] { "@DataConnection", _HRDataTransfer.DataConnection,
"@DataName", _HRDataTransfer.DataName,
"@Inactive", _HRDataTransfer.Inactive,
"@ConvertMaMay", _HRDataTransfer.ConvertMaMay,
"@Id", _HRDataTransfer.Id }
				);
			}
			catch { throw; }
        }
		
		/// <summary>
		/// Uses the same loop and stops at the first update that fails.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRDataTransfer> _HRDataTransfers)
		{
			foreach (var _HRDataTransfer in _HRDataTransfers)
				Update(schema, _HRDataTransfer);
		}

		 /// <summary>
		 /// Writes Id along with the other columns to every row the condition selects, so several
		 /// matched rows end up sharing one Id, and an empty condition updates the whole table; the
		 /// condition can use only these five placeholder names, because no further parameters are
		 /// accepted.
		 /// </summary>
		 public int Update(string schema, HRDataTransfer _HRDataTransfer, string condition) { 
			try{ 
               return _dataContext.ExecuteNonQuery("UPDATE " +schema+ ".[HRDataTransfer] SET Id=@Id, DataConnection=@DataConnection, DataName=@DataName, Inactive=@Inactive, ConvertMaMay=@ConvertMaMay " + condition,
			   new object[] { "@Id", _HRDataTransfer.Id,
"@DataConnection", _HRDataTransfer.DataConnection,
"@DataName", _HRDataTransfer.DataName,
"@Inactive", _HRDataTransfer.Inactive,
"@ConvertMaMay", _HRDataTransfer.ConvertMaMay }
			   );
			}
			catch { throw; }
        }
		
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try{ 
				return _dataContext.ExecuteNonQuery("DELETE FROM " +schema+ ".[HRDataTransfer] WHERE Id=@Id",
				new object[] { "@Id", Id }
				);
			}
			catch { throw; }
        }

		/// <summary>
		/// Only the Id property is read, so the rest of the object has no effect on which row is
		/// deleted.
		/// </summary>
		public int DeleteOnSubmit(string schema, HRDataTransfer _HRDataTransfer)
		{
			try{ 
				return _dataContext.ExecuteNonQuery("DELETE FROM " +schema+ ".[HRDataTransfer] WHERE Id=@Id",
				new object[] { "@Id", _HRDataTransfer.Id }
				);
			}
			catch { throw; }
        }
		
		
		/// <summary>
		/// Deletes every row the condition selects; an empty condition deletes the whole table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{ 
			try{ 
				return _dataContext.ExecuteNonQuery("DELETE FROM " +schema+ ".[HRDataTransfer] " +condition, parameters);
			}
			catch { throw; }
        }

		/// <summary>
		/// Deletes through the object overload one item at a time, halting at the first exception.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRDataTransfer> _HRDataTransfers)
		{
			foreach (var _HRDataTransfer in _HRDataTransfers)
				DeleteOnSubmit(schema, _HRDataTransfer);
		}

	}
}
