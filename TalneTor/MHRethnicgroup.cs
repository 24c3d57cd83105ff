/*
 * Reads and writes rows of the HREthnicGroup table in a schema the caller chooses, through an
 * injected IDataContext, with the same method shapes as MHRequipmentstatus. Its key, EthnicId, is
 * a string, and each row carries only a name and a SortIndex. Read paths return raw tables,
 * hand-mapped lists and single objects, or column-limited results built by the ToList/ToObject
 * extensions. Write paths bind alternating name/value parameters, and the batch methods loop over
 * the single-row versions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
	public class MHRethnicgroup : IHRethnicgroup
	{
		private IDataContext _dataContext;
		public MHRethnicgroup(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[HREthnicGroup]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is appended with no alias, so it must name columns unqualified.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[HREthnicGroup] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Columns holding DBNull leave properties at the defaults of a new HREthnicGroup.
		/// SortIndex goes through Convert.ToInt32, so a non-numeric string there throws
		/// FormatException.
		/// </summary>
		public List<HREthnicGroup> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HREthnicGroup]");
				List<HREthnicGroup> _HREthnicGroups = new List<HREthnicGroup>();
				foreach (DataRow _HREthnicGroupRow in dt.Rows)
				{
					HREthnicGroup _HREthnicGroup = new HREthnicGroup();
					if(_HREthnicGroupRow["EthnicId"] != null && _HREthnicGroupRow["EthnicId"] != System.DBNull.Value)
					{
						_HREthnicGroup.EthnicId = Convert.ToString(_HREthnicGroupRow["EthnicId"]);
					}
					if(_HREthnicGroupRow["EthnicName"] != null && _HREthnicGroupRow["EthnicName"] != System.DBNull.Value)
					{
						_HREthnicGroup.EthnicName = Convert.ToString(_HREthnicGroupRow["EthnicName"]);
					}
					if(_HREthnicGroupRow["SortIndex"] != null && _HREthnicGroupRow["SortIndex"] != System.DBNull.Value)
					{
						_HREthnicGroup.SortIndex = Convert.ToInt32(_HREthnicGroupRow["SortIndex"]);
					}
					_HREthnicGroups.Add(_HREthnicGroup);
				}

				return _HREthnicGroups;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The table is aliased A, so the condition may qualify columns as A.Column. No match gives
		/// an empty list rather than null.
		/// </summary>
		public List<HREthnicGroup> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HREthnicGroup] A " + condition, parameters);
				List<HREthnicGroup> _HREthnicGroups = new List<HREthnicGroup>();
				foreach (DataRow _HREthnicGroupRow in dt.Rows)
				{
					HREthnicGroup _HREthnicGroup = new HREthnicGroup();
					if(_HREthnicGroupRow["EthnicId"] != null && _HREthnicGroupRow["EthnicId"] != System.DBNull.Value)
					{
						_HREthnicGroup.EthnicId = Convert.ToString(_HREthnicGroupRow["EthnicId"]);
					}
					if(_HREthnicGroupRow["EthnicName"] != null && _HREthnicGroupRow["EthnicName"] != System.DBNull.Value)
					{
						_HREthnicGroup.EthnicName = Convert.ToString(_HREthnicGroupRow["EthnicName"]);
					}
					if(_HREthnicGroupRow["SortIndex"] != null && _HREthnicGroupRow["SortIndex"] != System.DBNull.Value)
					{
						_HREthnicGroup.SortIndex = Convert.ToInt32(_HREthnicGroupRow["SortIndex"]);
					}
					_HREthnicGroups.Add(_HREthnicGroup);
				}

				return _HREthnicGroups;
			}
			catch
			{
				throw;
			}
		}

		public List<HREthnicGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less returns all matching rows and ignores skip. For example,
				// take 25 with skip 50 calls GetDataRows with skip 50 and take 25.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREthnicGroup] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HREthnicGroup] A " + condition, skip, take, parameters);
				}

				return dt.ToList<HREthnicGroup>();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Matches EthnicId as a bound string parameter and returns null when no row matches. The
		/// break maps only the first row if several are returned.
		/// </summary>
		public HREthnicGroup GetObject(string schema, string EthnicId)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HREthnicGroup] where EthnicId=@EthnicId", "@EthnicId", EthnicId);
				if (dt.Rows.Count > 0)
				{
					HREthnicGroup _HREthnicGroup = new HREthnicGroup();
					foreach (DataRow _HREthnicGroupRow in dt.Rows)
					{
						if(_HREthnicGroupRow["EthnicId"] != null && _HREthnicGroupRow["EthnicId"] != System.DBNull.Value)
						{
							_HREthnicGroup.EthnicId = Convert.ToString(_HREthnicGroupRow["EthnicId"]);
						}
						if(_HREthnicGroupRow["EthnicName"] != null && _HREthnicGroupRow["EthnicName"] != System.DBNull.Value)
						{
							_HREthnicGroup.EthnicName = Convert.ToString(_HREthnicGroupRow["EthnicName"]);
						}
						if(_HREthnicGroupRow["SortIndex"] != null && _HREthnicGroupRow["SortIndex"] != System.DBNull.Value)
						{
							_HREthnicGroup.SortIndex = Convert.ToInt32(_HREthnicGroupRow["SortIndex"]);
						}
						break;
					}
					return _HREthnicGroup;
				}

				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition applies to alias A. Only the first returned row is mapped, so any ordering
		/// in the condition decides which row comes back.
		/// </summary>
		public HREthnicGroup GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HREthnicGroup] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					HREthnicGroup _HREthnicGroup = new HREthnicGroup();
					foreach (DataRow _HREthnicGroupRow in dt.Rows)
					{
						if(_HREthnicGroupRow["EthnicId"] != null && _HREthnicGroupRow["EthnicId"] != System.DBNull.Value)
						{
							_HREthnicGroup.EthnicId = Convert.ToString(_HREthnicGroupRow["EthnicId"]);
						}
						if(_HREthnicGroupRow["EthnicName"] != null && _HREthnicGroupRow["EthnicName"] != System.DBNull.Value)
						{
							_HREthnicGroup.EthnicName = Convert.ToString(_HREthnicGroupRow["EthnicName"]);
						}
						if(_HREthnicGroupRow["SortIndex"] != null && _HREthnicGroupRow["SortIndex"] != System.DBNull.Value)
						{
							_HREthnicGroup.SortIndex = Convert.ToInt32(_HREthnicGroupRow["SortIndex"]);
						}
						break;
					}
					return _HREthnicGroup;
				}

				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null on an empty table. Otherwise ToObject builds the result from the selected
		/// columns only.
		/// </summary>
		public HREthnicGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREthnicGroup] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<HREthnicGroup>();
				}

				return null;
			}
			catch
			{
				throw;
			}
		}      

		/// <summary>
		/// Returns true whenever ExecuteNonQuery raises no exception, whatever the count; database
		/// errors propagate to the caller.
		/// </summary>
		public bool InsertOnSubmit(string schema, HREthnicGroup _HREthnicGroup)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HREthnicGroup](EthnicId, EthnicName, SortIndex) VALUES(@EthnicId, @EthnicName, @SortIndex)", "@EthnicId", _HREthnicGroup.EthnicId, "@EthnicName", _HREthnicGroup.EthnicName, "@SortIndex", _HREthnicGroup.SortIndex);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts one item at a time with no transaction opened here. An exception stops the loop
		/// and keeps the earlier inserts.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HREthnicGroup> _HREthnicGroups)
		{
			foreach (HREthnicGroup _HREthnicGroup in _HREthnicGroups)
			{
				InsertOnSubmit(schema, _HREthnicGroup);
			}
		}
        
		/// <summary>
		/// Updates the name and SortIndex by EthnicId and returns the affected count, which is 0
		/// when no row has that id.
		/// </summary>
		public int Update(string schema, HREthnicGroup _HREthnicGroup)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREthnicGroup] SET EthnicName=@EthnicName, SortIndex=@SortIndex WHERE EthnicId=@EthnicId", "@EthnicName", _HREthnicGroup.EthnicName, "@SortIndex", _HREthnicGroup.SortIndex, "@EthnicId", _HREthnicGroup.EthnicId);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<HREthnicGroup> _HREthnicGroups)
		{
			foreach (HREthnicGroup _HREthnicGroup in _HREthnicGroups)
			{
				Update(schema, _HREthnicGroup);
			}
		}
        
		public int Update(string schema, HREthnicGroup _HREthnicGroup, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREthnicGroup] SET EthnicId=@EthnicId, EthnicName=@EthnicName, SortIndex=@SortIndex " + condition, "@EthnicId", _HREthnicGroup.EthnicId, "@EthnicName", _HREthnicGroup.EthnicName, "@SortIndex", _HREthnicGroup.SortIndex);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the number of rows removed, which is 0 when the id is absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, string EthnicId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREthnicGroup] WHERE EthnicId=@EthnicId", "@EthnicId", EthnicId);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, HREthnicGroup _HREthnicGroup)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREthnicGroup] WHERE EthnicId=@EthnicId", "@EthnicId", _HREthnicGroup.EthnicId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// No alias is applied here. An empty condition deletes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREthnicGroup] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
        
		/// <summary>
		/// Deletes through each object's EthnicId only. Counts are discarded, and an exception
		/// stops the loop after the earlier deletes.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HREthnicGroup> _HREthnicGroups)
		{
			foreach (HREthnicGroup _HREthnicGroup in _HREthnicGroups)
			{
				DeleteOnSubmit(schema, _HREthnicGroup);
			}
		}
	}
}
