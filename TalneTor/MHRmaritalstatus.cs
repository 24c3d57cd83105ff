/*
 * Reads and writes rows of the HRMaritalStatus table, keyed by the string StatusId, through the
 * IDataContext given to the constructor. SQL is built by joining the schema, the table and an
 * optional condition, and parameters go as alternating names and values. Mapping copies StatusId,
 * StatusName and SortIndex and skips DBNull columns, and each batch method calls the single-row
 * insert, update or delete once per list item. Every catch here rethrows the original exception.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	public class MHRmaritalstatus : IHRmaritalstatus
	{
		#region Variables
		/// <summary>
		/// Set once in the constructor; every query of an instance runs through it.
		/// </summary>
		private IDataContext _dataContext;
		#endregion

		public MHRmaritalstatus(IDataContext dataContext)
		{
			_dataContext=dataContext;
		}

		#region GetDataTable
		public DataTable GetDataTable(string schema)
		{
			try
			{
				string sql="SELECT * FROM "+schema+".[HRMaritalStatus]";
				return _dataContext.GetData(sql);
			}
			catch(Exception)
			{
				throw;
			}
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql="SELECT * FROM "+schema+".[HRMaritalStatus] "+condition;
				return _dataContext.GetData(sql,parameters);
			}
			catch(Exception)
			{
				throw;
			}
		}
		#endregion

		#region GetListObject HRMaritalStatus
		public List<HRMaritalStatus> GetListObject(string schema)
		{
			try
			{
				string sql="SELECT * FROM "+schema+".[HRMaritalStatus]";
				DataTable dt = _dataContext.GetData(sql);
				List<HRMaritalStatus> list=new List<HRMaritalStatus>();
				HRMaritalStatus _HRMaritalStatus;
				foreach(DataRow dr in dt.Rows)
				{
					_HRMaritalStatus=new HRMaritalStatus();
					// Convert.ToString yields the key as a string whatever type the provider
					// returns for the column.
					if(dr["StatusId"]!=null && dr["StatusId"]!=DBNull.Value) 		_HRMaritalStatus.StatusId=Convert.ToString(dr["StatusId"]);
					if(dr["StatusName"]!=null && dr["StatusName"]!=DBNull.Value) 		_HRMaritalStatus.StatusName=Convert.ToString(dr["StatusName"]);
					// Convert.ToInt32 accepts numeric values and numeric strings; a value outside
					// the Int32 range throws OverflowException.
					if(dr["SortIndex"]!=null && dr["SortIndex"]!=DBNull.Value) 		_HRMaritalStatus.SortIndex=Convert.ToInt32(dr["SortIndex"]);
					list.Add(_HRMaritalStatus);
				}
				return list;
			}
			catch(Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// The table is aliased A for the condition; e.g. "ORDER BY A.SortIndex" returns the
		/// statuses in their sort order.
		/// </summary>
		public List<HRMaritalStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql="SELECT A.* FROM "+schema+".[HRMaritalStatus] A "+condition;
				DataTable dt = _dataContext.GetData(sql,parameters);
				List<HRMaritalStatus> list=new List<HRMaritalStatus>();
				HRMaritalStatus _HRMaritalStatus;
				foreach(DataRow dr in dt.Rows)
				{
					_HRMaritalStatus=new HRMaritalStatus();
					if(dr["StatusId"]!=null && dr["StatusId"]!=DBNull.Value) 		_HRMaritalStatus.StatusId=Convert.ToString(dr["StatusId"]);
					if(dr["StatusName"]!=null && dr["StatusName"]!=DBNull.Value) 		_HRMaritalStatus.StatusName=Convert.ToString(dr["StatusName"]);
					if(dr["SortIndex"]!=null && dr["SortIndex"]!=DBNull.Value) 		_HRMaritalStatus.SortIndex=Convert.ToInt32(dr["SortIndex"]);
					list.Add(_HRMaritalStatus);
				}
				return list;
			}
			catch(Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// A take of zero or less returns the full result and ignores skip; take=10, skip=0 goes
		/// through GetDataRows for the first 10 rows. Mapping is left to the ToList extension.
		/// </summary>
		public List<HRMaritalStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt ;
				if(take<=0 || (take==0 && skip==0))
				{
				    string sql="SELECT "+columns+" FROM "+schema+".[HRMaritalStatus] A "+condition;
				    dt = _dataContext.GetData(sql,parameters);
				}
                else
                {
				    string sql="SELECT "+columns+" FROM "+schema+".[HRMaritalStatus] A "+condition;
				    dt = _dataContext.GetDataRows(sql,skip,take,parameters);
                }
				return dt.ToList<HRMaritalStatus>();
			}
			catch(Exception)
			{
				throw;
			}
		}
		#endregion

		#region GetObject HRMaritalStatus
		/// <summary>
		/// StatusId is bound as a parameter; returns null when absent, and the break maps only the
		/// first matching row.
		/// </summary>
		public HRMaritalStatus GetObject(string schema, string StatusId)
		{
			try
			{
				string sql="SELECT * FROM "+schema+".[HRMaritalStatus] where StatusId=@StatusId";
				DataTable dt = _dataContext.GetData(sql,
				new object[]{"@StatusId",StatusId});
				if(dt.Rows.Count>0)
				{
					HRMaritalStatus _HRMaritalStatus=new HRMaritalStatus();
					foreach(DataRow dr in dt.Rows)
					{
					    if(dr["StatusId"]!=null && dr["StatusId"]!=DBNull.Value) 		_HRMaritalStatus.StatusId=Convert.ToString(dr["StatusId"]);
					    if(dr["StatusName"]!=null && dr["StatusName"]!=DBNull.Value) 		_HRMaritalStatus.StatusName=Convert.ToString(dr["StatusName"]);
					    if(dr["SortIndex"]!=null && dr["SortIndex"]!=DBNull.Value) 		_HRMaritalStatus.SortIndex=Convert.ToInt32(dr["SortIndex"]);
						break;
					}
					return _HRMaritalStatus;
				}
				return null;
			}
			catch(Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// When several rows match, only the first returned is mapped, so which one depends on any
		/// ORDER BY in the condition.
		/// </summary>
		public HRMaritalStatus GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql="SELECT A.* FROM "+schema+".[HRMaritalStatus] A "+condition;
				DataTable dt = _dataContext.GetData(sql,parameters);
				if(dt.Rows.Count>0)
				{
					HRMaritalStatus _HRMaritalStatus=new HRMaritalStatus();
					foreach(DataRow dr in dt.Rows)
					{
					    if(dr["StatusId"]!=null && dr["StatusId"]!=DBNull.Value) 		_HRMaritalStatus.StatusId=Convert.ToString(dr["StatusId"]);
					    if(dr["StatusName"]!=null && dr["StatusName"]!=DBNull.Value) 		_HRMaritalStatus.StatusName=Convert.ToString(dr["StatusName"]);
					    if(dr["SortIndex"]!=null && dr["SortIndex"]!=DBNull.Value) 		_HRMaritalStatus.SortIndex=Convert.ToInt32(dr["SortIndex"]);
						break;
					}
					return _HRMaritalStatus;
				}
				return null;
			}
			catch(Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null for no rows; otherwise ToObject maps from only the selected columns.
		/// </summary>
		public HRMaritalStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string sql="SELECT "+columns+" FROM "+schema+".[HRMaritalStatus] A "+condition;
				DataTable dt = _dataContext.GetData(sql,parameters);
				if(dt.Rows.Count>0)
				{
					return dt.ToObject<HRMaritalStatus>();
				}
				return null;
			}
			catch(Exception)
			{
				throw;
			}
		}
		#endregion

		#region Insert and InsertAll

		/// <summary>
		/// Inserts all three columns, key included; returns true once the statement has run, and a
		/// failure arrives as the rethrown exception.
		/// </summary>
		public bool InsertOnSubmit(string schema, HRMaritalStatus _HRMaritalStatus)
		{
			try
			{
				string sql="INSERT INTO "+schema+".[HRMaritalStatus](StatusId, StatusName, SortIndex)" + " VALUES(@StatusId, @StatusName, @SortIndex)";

				_dataContext.ExecuteNonQuery(sql,
				new object[]{"@StatusId", _HRMaritalStatus.StatusId, "@StatusName" , _HRMaritalStatus.StatusName, "@SortIndex", _HRMaritalStatus.SortIndex});
				return true;
			}
			catch(Exception)
			{
				throw;
			}
		}

        /// <summary>
        /// Runs one insert per item in list order; an exception from one item stops the loop before
        /// the rest.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRMaritalStatus> _HRMaritalStatuss)
		{
			foreach(HRMaritalStatus _HRMaritalStatus in _HRMaritalStatuss)
			{
				InsertOnSubmit(schema, _HRMaritalStatus);
			}
		}

		#endregion

		#region Update and UpdateAll

		/// <summary>
		/// Changes the name and sort index of the row with this StatusId and returns the affected
		/// count, 0 if absent; the key itself cannot be changed this way.
		/// </summary>
		public int Update(string schema, HRMaritalStatus _HRMaritalStatus)
		{
			try
			{
				string sql="UPDATE "+schema+".[HRMaritalStatus] SET StatusName=@StatusName, SortIndex=@SortIndex WHERE StatusId=@StatusId";
				return _dataContext.ExecuteNonQuery(sql, new object[] { "@StatusName", _HRMaritalStatus.StatusName, "@SortIndex", _HRMaritalStatus.SortIndex, "@StatusId", _HRMaritalStatus.StatusId });
			}
			catch(Exception)
			{
				throw;
			}
		}

        public void UpdateAllSubmit(string schema, List<HRMaritalStatus> _HRMaritalStatuss)
		{
			foreach(HRMaritalStatus _HRMaritalStatus in _HRMaritalStatuss)
			{
				Update(schema, _HRMaritalStatus);
			}
		}

		/// <summary>
		/// Also rewrites StatusId, so every matched row gets the same three values; the condition
		/// has no alias, and an empty one applies to the whole table.
		/// </summary>
		public int Update(string schema, HRMaritalStatus _HRMaritalStatus, string condition)
		{
			try
			{
				string sql="UPDATE "+schema+".[HRMaritalStatus] SET StatusId=@StatusId, StatusName=@StatusName, SortIndex=@SortIndex "+condition;
				return _dataContext.ExecuteNonQuery(sql, new object[] { "@StatusId", _HRMaritalStatus.StatusId, "@StatusName", _HRMaritalStatus.StatusName, "@SortIndex", _HRMaritalStatus.SortIndex });
			}
			catch(Exception)
			{
				throw;
			}
		}

		#endregion

		#region Delete and DeleteAll

		/// <summary>
		/// Returns the number of rows deleted, 0 when no row has this StatusId.
		/// </summary>
		public int DeleteOnSubmit(string schema, string StatusId)
		{
			try
			{
				string sql="DELETE FROM "+schema+".[HRMaritalStatus] WHERE StatusId=@StatusId";
				return _dataContext.ExecuteNonQuery(sql,
				new object[]{"@StatusId",StatusId});
			}
			catch(Exception)
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, HRMaritalStatus _HRMaritalStatus)
		{
			try
			{
				string sql="DELETE FROM "+schema+".[HRMaritalStatus] WHERE StatusId=@StatusId";
				return _dataContext.ExecuteNonQuery(sql,
				new object[]{"@StatusId",_HRMaritalStatus.StatusId});
			}
			catch(Exception)
			{
				throw;
			}
		}
		

		/// <summary>
		/// The condition is appended without an alias; an empty condition deletes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql="DELETE FROM "+schema+".[HRMaritalStatus] "+condition;
				return _dataContext.ExecuteNonQuery(sql,parameters);
			}
			catch(Exception)
			{
				throw;
			}
		}
		

		/// <summary>
		/// Deletes by each item's StatusId, one statement per item; the returned counts are
		/// discarded.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRMaritalStatus> _HRMaritalStatuss)
		{
			foreach(HRMaritalStatus _HRMaritalStatus in _HRMaritalStatuss)
			{
				DeleteOnSubmit(schema, _HRMaritalStatus);
			}
		}
		#endregion

	}
}
