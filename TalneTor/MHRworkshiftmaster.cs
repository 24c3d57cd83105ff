/*
 * Reads and writes rows of the HRWorkShiftMaster table in a caller-named schema through an
 * injected IDataContext, returning either raw DataTables or HRWorkShiftMaster objects. Each
 * statement puts the schema in front of the table name and appends any caller-supplied condition
 * text. Values go to GetData, GetDataRows or ExecuteNonQuery as alternating name/value parameter
 * pairs. Reads with a fixed column set copy four columns by hand, while reads with caller-chosen
 * columns hand mapping to ToList or ToObject. The list-based insert, update and delete methods
 * call the single-item methods once per item, so an exception stops the loop at that item.
 */
namespace TalneTor
{
    using System;
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

	using System.Dynamic;
	

    /// <summary>
    /// Holds no state but the data context, so each call builds and runs its own statement.
    /// </summary>
    public class MHRworkshiftmaster:IHRworkshiftmaster
	{
		/// <summary>
		/// Set once in the constructor and used by every method; nothing in this class opens or
		/// disposes it.
		/// </summary>
		private IDataContext _dataContext;
	
		public MHRworkshiftmaster(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }


		/// <summary>
		/// The schema text is placed as-is before the table name, e.g. "dbo" gives "SELECT * FROM
		/// dbo.[HRWorkShiftMaster]", with no filter.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[HRWorkShiftMaster]");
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
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRWorkShiftMaster] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// A property is set only when its column is neither null nor DBNull, so null columns leave
		/// the HRWorkShiftMaster defaults in place.
		/// </summary>
		public List<HRWorkShiftMaster> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRWorkShiftMaster]");
				List<HRWorkShiftMaster> list = new List<HRWorkShiftMaster>();
				foreach (DataRow dr in dt.Rows)
				{
					var item = new HRWorkShiftMaster();
					// The value is cast straight to Guid, so the column must hold a
					// uniqueidentifier; any other type throws InvalidCastException.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
				{
                        item.Id = (Guid)dr["Id"];
                    }
					if (dr["MitaCode"] != null && dr["MitaCode"] != DBNull.Value)
				{
                        item.MitaCode = Convert.ToString(dr["MitaCode"]);
                    }
					if (dr["WorkShiftName"] != null && dr["WorkShiftName"] != DBNull.Value)
				{
                        item.WorkShiftName = Convert.ToString(dr["WorkShiftName"]);
                    }
					if (dr["WorkShiftDetail"] != null && dr["WorkShiftDetail"] != DBNull.Value)
				{
                        item.WorkShiftDetail = Convert.ToString(dr["WorkShiftDetail"]);
                    }
                    list.Add(item);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}
	
		/// <summary>
		/// The table is aliased A, so condition can refer to A.Column or join other tables, and A.*
		/// keeps only this table's columns in the result.
		/// </summary>
		public List<HRWorkShiftMaster> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRWorkShiftMaster] A " + condition, parameters);
				List<HRWorkShiftMaster> list = new List<HRWorkShiftMaster>();
				foreach (DataRow dr in dt.Rows)
				{
					var item = new HRWorkShiftMaster();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
				{
                        item.Id = (Guid)dr["Id"];
                    }
					if (dr["MitaCode"] != null && dr["MitaCode"] != DBNull.Value)
				{
                        item.MitaCode = Convert.ToString(dr["MitaCode"]);
                    }
					if (dr["WorkShiftName"] != null && dr["WorkShiftName"] != DBNull.Value)
				{
                        item.WorkShiftName = Convert.ToString(dr["WorkShiftName"]);
                    }
					if (dr["WorkShiftDetail"] != null && dr["WorkShiftDetail"] != DBNull.Value)
				{
                        item.WorkShiftDetail = Convert.ToString(dr["WorkShiftDetail"]);
                    }
                    list.Add(item);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Because columns can be any subset, mapping is left to the ToList extension instead of
		/// the hand-written copy used above.
		/// </summary>
		public List<HRWorkShiftMaster> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less fetches every matching row and ignores skip; otherwise
				// GetDataRows gets skip and take, e.g. skip 20 and take 10 for the third page of
				// ten.
				if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRWorkShiftMaster] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRWorkShiftMaster] A " + condition, skip, take, parameters);
                }
				return dt.ToList<HRWorkShiftMaster>();
			}
			catch
			{
				throw;
			}
		}

		public HRWorkShiftMaster GetObject(string schema, Guid Id)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRWorkShiftMaster] where Id=@Id", "@Id", Id);
				if (dt.Rows.Count > 0)
				{
                    var item = new HRWorkShiftMaster();
					// The loop ends with break, so only the first returned row is copied into
					// item.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
				{
                        item.Id = (Guid)dr["Id"];
                    }
					if (dr["MitaCode"] != null && dr["MitaCode"] != DBNull.Value)
				{
                        item.MitaCode = Convert.ToString(dr["MitaCode"]);
                    }
					if (dr["WorkShiftName"] != null && dr["WorkShiftName"] != DBNull.Value)
				{
                        item.WorkShiftName = Convert.ToString(dr["WorkShiftName"]);
                    }
					if (dr["WorkShiftDetail"] != null && dr["WorkShiftDetail"] != DBNull.Value)
				{
                        item.WorkShiftDetail = Convert.ToString(dr["WorkShiftDetail"]);
                    }
                        break;
					}
					return item;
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
		/// When condition matches several rows, the first row in the returned order is used and the
		/// rest are ignored.
		/// </summary>
		public HRWorkShiftMaster GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRWorkShiftMaster] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
                    var item = new HRWorkShiftMaster();
					foreach (DataRow dr in dt.Rows)
					{
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
				{
                        item.Id = (Guid)dr["Id"];
                    }
					if (dr["MitaCode"] != null && dr["MitaCode"] != DBNull.Value)
				{
                        item.MitaCode = Convert.ToString(dr["MitaCode"]);
                    }
					if (dr["WorkShiftName"] != null && dr["WorkShiftName"] != DBNull.Value)
				{
                        item.WorkShiftName = Convert.ToString(dr["WorkShiftName"]);
                    }
					if (dr["WorkShiftDetail"] != null && dr["WorkShiftDetail"] != DBNull.Value)
				{
                        item.WorkShiftDetail = Convert.ToString(dr["WorkShiftDetail"]);
                    }
                        break;
					}
					return item;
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
        /// Null when nothing matches; otherwise ToObject builds the result from the table holding
        /// only the selected columns.
        /// </summary>
        public HRWorkShiftMaster GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRWorkShiftMaster] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<HRWorkShiftMaster>();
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
		/// Id is taken from the object and not generated here; true is returned whenever
		/// ExecuteNonQuery does not throw, whatever the affected count.
		/// </summary>
		public Boolean InsertOnSubmit(string schema, HRWorkShiftMaster _HRWorkShiftMaster)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRWorkShiftMaster]" +
										"(Id, MitaCode, WorkShiftName, WorkShiftDetail)" +
										" VALUES(@Id, @MitaCode, @WorkShiftName, @WorkShiftDetail)", "@Id", _HRWorkShiftMaster.Id
										, "@MitaCode", _HRWorkShiftMaster.MitaCode
										, "@WorkShiftName", _HRWorkShiftMaster.WorkShiftName
										, "@WorkShiftDetail", _HRWorkShiftMaster.WorkShiftDetail
										);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Items are inserted in list order; rows sent before a failing item stay sent by their own
		/// statements.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRWorkShiftMaster> _HRWorkShiftMasters)
		{
			foreach (HRWorkShiftMaster item in _HRWorkShiftMasters)
			{
				InsertOnSubmit(schema, item);
			}
		}

		/// <summary>
		/// Matches on Id and overwrites the other three columns; the result is the affected row
		/// count, 0 when no row has that Id.
		/// </summary>
		public int Update(string schema, HRWorkShiftMaster _HRWorkShiftMaster)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRWorkShiftMaster] SET MitaCode=@MitaCode, WorkShiftName=@WorkShiftName, WorkShiftDetail=@WorkShiftDetail" +
										" WHERE Id=@Id", "@MitaCode", _HRWorkShiftMaster.MitaCode
										, "@WorkShiftName", _HRWorkShiftMaster.WorkShiftName
										, "@WorkShiftDetail", _HRWorkShiftMaster.WorkShiftDetail
										, "@Id", _HRWorkShiftMaster.Id
										);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The row counts from Update are not gathered, so the caller cannot tell how many items
		/// matched.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRWorkShiftMaster> _HRWorkShiftMasters)
		{
			foreach (HRWorkShiftMaster item in _HRWorkShiftMasters)
			{
				Update(schema, item);
			}
		}
		
		/// <summary>
		/// All four columns, Id included, are set on every row condition selects, and with no WHERE
		/// in condition every row is changed. condition has no parameter list of its own, so it can
		/// only use these four bound names or literal values.
		/// </summary>
		public int Update(string schema, HRWorkShiftMaster _HRWorkShiftMaster, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRWorkShiftMaster] SET Id=@Id, MitaCode=@MitaCode, WorkShiftName=@WorkShiftName, WorkShiftDetail=@WorkShiftDetail " +
										condition, "@Id", _HRWorkShiftMaster.Id
										, "@MitaCode", _HRWorkShiftMaster.MitaCode
										, "@WorkShiftName", _HRWorkShiftMaster.WorkShiftName
										, "@WorkShiftDetail", _HRWorkShiftMaster.WorkShiftDetail
										);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the number of rows deleted, 0 when the key is absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRWorkShiftMaster] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Only the object's Id is used; its other properties play no part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRWorkShiftMaster _HRWorkShiftMaster)
        {
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRWorkShiftMaster] WHERE Id=@Id", "@Id", _HRWorkShiftMaster.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// condition supplies the whole WHERE clause; an empty condition deletes every row in the
		/// table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRWorkShiftMaster] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Each item is deleted by its Id through its own statement, in list order.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRWorkShiftMaster> _HRWorkShiftMasters)
		{
			foreach (HRWorkShiftMaster item in _HRWorkShiftMasters)
			{
				DeleteOnSubmit(schema, item);
			}
		}
	}
}
