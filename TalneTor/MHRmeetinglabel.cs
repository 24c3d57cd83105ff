/*
 * Reads and writes rows of the HRMeetingLabel table in whichever schema the caller names, always
 * through the injected IDataContext. Read methods build a SELECT and get a DataTable back. They
 * then return it as is, copy its columns into HRMeetingLabel objects by hand, or leave the mapping
 * to the ToList and ToObject extensions. Write methods send INSERT, UPDATE or DELETE text with
 * values given as alternating name and value entries in an object array. The batch methods only
 * loop over the single-row ones, and the context field is the only state the methods share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json.Schema;
using TalneTor;
using ElleDor;

namespace TalneTor
{
    public class MHRmeetinglabel : IHRmeetinglabel
    {
		/// <summary>
		/// Set once by the constructor and used by every method. It is not checked for null, so a
		/// null context surfaces as a NullReferenceException on the first call.
		/// </summary>
		private IDataContext _dataContext;
		public MHRmeetinglabel(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// The schema is pasted in front of the bracketed table name, so passing dbo yields SELECT
		/// * FROM dbo.[HRMeetingLabel]; rows come back unmapped.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM "+schema+".[HRMeetingLabel]");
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
				return _dataContext.GetData("SELECT * FROM "+schema+".[HRMeetingLabel] " + condition + "", parameters);
			}
			catch
			{
				throw;
			}
        }

		/// <summary>
		/// Copies each row into a new HRMeetingLabel. A column holding DBNull is skipped, so that
		/// property keeps the value a new HRMeetingLabel starts with. An empty table gives an empty
		/// list.
		/// </summary>
		public List<HRMeetingLabel> GetListObject(string schema)
		{
			try
			{
				DataTable records = _dataContext.GetData("SELECT * FROM "+schema+".[HRMeetingLabel]");
				List<HRMeetingLabel> lst = new List<HRMeetingLabel>();
				foreach (DataRow record in records.Rows)
				{
					HRMeetingLabel _HRMeetingLabel = new HRMeetingLabel();
					// The DataRow indexer returns DBNull.Value, not null, for database nulls, so
					// the DBNull test is the one that filters. A column missing from the result
					// makes the indexer throw, and the direct Guid cast throws unless the stored
					// value is already a Guid.
					if (record["MeetingLableId"] != null && record["MeetingLableId"] != DBNull.Value)
                    {
						_HRMeetingLabel.MeetingLableId = (Guid)record["MeetingLableId"];
					}

					if (record["LableName"] != null && record["LableName"] != DBNull.Value)
                    {
						_HRMeetingLabel.LableName = Convert.ToString(record["LableName"]);
					}

					if (record["LabelColor"] != null && record["LabelColor"] != DBNull.Value)
                    {
						_HRMeetingLabel.LabelColor = Convert.ToString(record["LabelColor"]);
					}

					if (record["SortIndex"] != null && record["SortIndex"] != DBNull.Value)
                    {
						_HRMeetingLabel.SortIndex = Convert.ToInt32(record["SortIndex"]);
					}

					if (record["BackColor"] != null && record["BackColor"] != DBNull.Value)
                    {
						_HRMeetingLabel.BackColor = Convert.ToString(record["BackColor"]);
					}

					if (record["TimeColor"] != null && record["TimeColor"] != DBNull.Value)
                    {
						_HRMeetingLabel.TimeColor = Convert.ToString(record["TimeColor"]);
					}

                    lst.Add(_HRMeetingLabel);
				}
				return lst;
			}
			catch
			{
				throw;
			}
        }

		/// <summary>
		/// Same mapping as above, but the table is aliased A, so the condition may use A.SortIndex
		/// or join other tables. Only A.* is selected, so joined columns never reach the mapping.
		/// </summary>
		public List<HRMeetingLabel> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable records = _dataContext.GetData("SELECT A.* FROM "+schema+".[HRMeetingLabel] A " + condition + "", parameters);
				List<HRMeetingLabel> lst = new List<HRMeetingLabel>();
				foreach (DataRow record in records.Rows)
				{
					HRMeetingLabel _HRMeetingLabel = new HRMeetingLabel();
					if (record["MeetingLableId"] != null && record["MeetingLableId"] != DBNull.Value)
                    {
						_HRMeetingLabel.MeetingLableId = (Guid)record["MeetingLableId"];
					}

					if (record["LableName"] != null && record["LableName"] != DBNull.Value)
                    {
						_HRMeetingLabel.LableName = Convert.ToString(record["LableName"]);
					}

					if (record["LabelColor"] != null && record["LabelColor"] != DBNull.Value)
                    {
						_HRMeetingLabel.LabelColor = Convert.ToString(record["LabelColor"]);
					}

					if (record["SortIndex"] != null && record["SortIndex"] != DBNull.Value)
                    {
						_HRMeetingLabel.SortIndex = Convert.ToInt32(record["SortIndex"]);
					}

					if (record["BackColor"] != null && record["BackColor"] != DBNull.Value)
                    {
						_HRMeetingLabel.BackColor = Convert.ToString(record["BackColor"]);
					}

					if (record["TimeColor"] != null && record["TimeColor"] != DBNull.Value)
                    {
						_HRMeetingLabel.TimeColor = Convert.ToString(record["TimeColor"]);
					}

                    lst.Add(_HRMeetingLabel);
				}
				return lst;
			}
			catch
			{
				throw;
			}
        }

     
        /// <summary>
        /// The caller picks the column list, which is inserted verbatim and may use the alias A.
        /// Rows are turned into objects by the ToList extension instead of by hand.
        /// </summary>
        public List<HRMeetingLabel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable records;
				// Any take of zero or less reads everything with GetData and ignores skip, so take
				// 0 with skip 5 still returns every matching row. Take 10 with skip 20 goes to
				// GetDataRows as skip 20, take 10.
				if (take <= 0 || take == 0 && skip == 0)
					records = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[HRMeetingLabel] A " + condition + "", parameters);
				else
					records = _dataContext.GetDataRows("SELECT " + columns + " FROM "+schema+".[HRMeetingLabel] A " + condition + "", skip, take, parameters);
				return records.ToList<HRMeetingLabel>();
			}
			catch
			{
				throw;
			}
        }

		public HRMeetingLabel GetObject(string schema, Guid MeetingLableId)
		{
			try
			{
				DataTable records = _dataContext.GetData("SELECT * FROM "+schema+".[HRMeetingLabel] where "+
					"MeetingLableId=@MeetingLableId",
                    new object[]{"@MeetingLableId", MeetingLableId});

				if (records.Rows.Count > 0)
				{
					HRMeetingLabel _HRMeetingLabel = new HRMeetingLabel();
					foreach (DataRow record in records.Rows)
					{
						if (record["MeetingLableId"] != null && record["MeetingLableId"] != DBNull.Value)
                        {
							_HRMeetingLabel.MeetingLableId = (Guid)record["MeetingLableId"];
						}
						if (record["LableName"] != null && record["LableName"] != DBNull.Value)
                        {
							_HRMeetingLabel.LableName = Convert.ToString(record["LableName"]);
						}
						if (record["LabelColor"] != null && record["LabelColor"] != DBNull.Value)
                        {
							_HRMeetingLabel.LabelColor = Convert.ToString(record["LabelColor"]);
						}
						if (record["SortIndex"] != null && record["SortIndex"] != DBNull.Value)
                        {
							_HRMeetingLabel.SortIndex = Convert.ToInt32(record["SortIndex"]);
						}
						if (record["BackColor"] != null && record["BackColor"] != DBNull.Value)
                        {
							_HRMeetingLabel.BackColor = Convert.ToString(record["BackColor"]);
						}
						if (record["TimeColor"] != null && record["TimeColor"] != DBNull.Value)
                        {
							_HRMeetingLabel.TimeColor = Convert.ToString(record["TimeColor"]);
						}
						// Only the first row is mapped; any further rows are ignored.
						break;
					}
					return _HRMeetingLabel;
				}
				// No match gives null, not an empty object, so callers must check the result.
				return null;
			}
			catch
			{
				throw;
			}
        }

		/// <summary>
		/// With several matches, the first row in the order the database returns wins, so an ORDER
		/// BY in the condition makes the choice predictable.
		/// </summary>
		public HRMeetingLabel GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable records = _dataContext.GetData("SELECT A.* FROM "+schema+".[HRMeetingLabel] A " + condition + "", parameters);

				if (records.Rows.Count > 0)
				{
					HRMeetingLabel _HRMeetingLabel = new HRMeetingLabel();
					foreach (DataRow record in records.Rows)
					{
						if (record["MeetingLableId"] != null && record["MeetingLableId"] != DBNull.Value)
                        {
							_HRMeetingLabel.MeetingLableId = (Guid)record["MeetingLableId"];
						}
						if (record["LableName"] != null && record["LableName"] != DBNull.Value)
                        {
							_HRMeetingLabel.LableName = Convert.ToString(record["LableName"]);
						}
						if (record["LabelColor"] != null && record["LabelColor"] != DBNull.Value)
                        {
							_HRMeetingLabel.LabelColor = Convert.ToString(record["LabelColor"]);
						}
						if (record["SortIndex"] != null && record["SortIndex"] != DBNull.Value)
                        {
							_HRMeetingLabel.SortIndex = Convert.ToInt32(record["SortIndex"]);
						}
						if (record["BackColor"] != null && record["BackColor"] != DBNull.Value)
                        {
							_HRMeetingLabel.BackColor = Convert.ToString(record["BackColor"]);
						}
						if (record["TimeColor"] != null && record["TimeColor"] != DBNull.Value)
                        {
							_HRMeetingLabel.TimeColor = Convert.ToString(record["TimeColor"]);
						}
						break;
					}
					return _HRMeetingLabel;
				}
				return null;
			}
			catch
			{
				throw;
			}
        }

       
        /// <summary>
        /// Returns null when nothing matches; otherwise ToObject builds the result from a table
        /// holding only the columns named in columns.
        /// </summary>
        public HRMeetingLabel GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable records = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[HRMeetingLabel] A " + condition + "", parameters);
				if (records.Rows.Count > 0)
				{
					return records.ToObject<HRMeetingLabel>();
				}
				return null;
			}
			catch
			{
				throw;
			}
        }

		/// <summary>
		/// Returns true whenever it returns at all; a failed insert throws instead. No key is
		/// generated here, so the object's MeetingLableId is written as given.
		/// </summary>
		public bool InsertOnSubmit(string schema, HRMeetingLabel _HRMeetingLabel)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRMeetingLabel](MeetingLableId, LableName, LabelColor, SortIndex, BackColor, TimeColor) " + 
					  "VALUES(@MeetingLableId, @LableName, @LabelColor, @SortIndex, @BackColor, @TimeColor)", 
                    new object[]{"@MeetingLableId", _HRMeetingLabel.MeetingLableId, "@LableName", _HRMeetingLabel.LableName, "@LabelColor", _HRMeetingLabel.LabelColor, "@SortIndex", _HRMeetingLabel.SortIndex, "@BackColor", _HRMeetingLabel.BackColor, "@TimeColor", _HRMeetingLabel.TimeColor});
				return true;
			}
			catch
			{
				throw;
			}
        }

		/// <summary>
		/// One statement per label. If one throws, the loop stops there and the labels before it
		/// have already been sent. A null list throws at the foreach.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRMeetingLabel> _HRMeetingLabels)
		{
			foreach (HRMeetingLabel _HRMeetingLabel in _HRMeetingLabels)
			{
				InsertOnSubmit(schema, _HRMeetingLabel);
			}
		}
		/// <summary>
		/// Matches on MeetingLableId and rewrites the other five columns, so the key itself never
		/// changes.
		/// </summary>
		public int Update(string schema, HRMeetingLabel _HRMeetingLabel)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[HRMeetingLabel] SET "+
					"LableName=@LableName, LabelColor=@LabelColor, SortIndex=@SortIndex, BackColor=@BackColor, TimeColor=@TimeColor " + 
					"WHERE MeetingLableId=@MeetingLableId",
                    new object[]{"@LableName", _HRMeetingLabel.LableName, "@LabelColor", _HRMeetingLabel.LabelColor, "@SortIndex", _HRMeetingLabel.SortIndex, "@BackColor", _HRMeetingLabel.BackColor, "@TimeColor", _HRMeetingLabel.TimeColor, "@MeetingLableId", _HRMeetingLabel.MeetingLableId});
			}
			catch
			{
				throw;
			}
        }

		/// <summary>
		/// Each returned int is discarded, so the caller cannot tell which labels matched a row.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRMeetingLabel> _HRMeetingLabels)
		{
			foreach (HRMeetingLabel _HRMeetingLabel in _HRMeetingLabels)
			{
				Update(schema, _HRMeetingLabel);
			}

		}
		/// <summary>
		/// The SET list includes MeetingLableId and the condition supplies the WHERE clause, so
		/// every row it selects receives this object's values, key included. An empty condition
		/// applies them to the whole table, and the condition can only use the @ names already in
		/// the fixed array.
		/// </summary>
		public int Update(string schema, HRMeetingLabel _HRMeetingLabel, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[HRMeetingLabel] " + 
					"SET MeetingLableId=@MeetingLableId, LableName=@LableName, LabelColor=@LabelColor, SortIndex=@SortIndex, " +
                    "BackColor=@BackColor, TimeColor=@TimeColor " + condition + "",
                     new object[]{"@MeetingLableId", _HRMeetingLabel.MeetingLableId, "@LableName", _HRMeetingLabel.LableName, "@LabelColor", _HRMeetingLabel.LabelColor, "@SortIndex", _HRMeetingLabel.SortIndex, "@BackColor", _HRMeetingLabel.BackColor, "@TimeColor", _HRMeetingLabel.TimeColor});
			}
			catch
			{
				throw;
			}
        }
      
       
        public int DeleteOnSubmit(string schema, Guid MeetingLableId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[HRMeetingLabel] WHERE "+
					"MeetingLableId=@MeetingLableId",
                     new object[]{"@MeetingLableId", MeetingLableId});
			}
			catch
			{
				throw;
			}
        }
		/// <summary>
		/// Only MeetingLableId is read from the label; its other properties do not affect which row
		/// is deleted.
		/// </summary>
		public int DeleteOnSubmit(string schema, HRMeetingLabel _HRMeetingLabel)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[HRMeetingLabel] WHERE "+
					"MeetingLableId=@MeetingLableId",
                    new object[]{"@MeetingLableId", _HRMeetingLabel.MeetingLableId});
			}
			catch
			{
				throw;
			}
        }

        /// <summary>
        /// Appended with no alias and must hold its own WHERE; an empty condition deletes every row
        /// in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[HRMeetingLabel] " + condition + "",
                    parameters);
			}
			catch
			{
				throw;
			}
        }
	
		/// <summary>
		/// Routes each label through the overload that deletes by the object's key, stopping at the
		/// first exception.
		/// </summary>
		public  void DeleteAllSubmit(string schema, List<HRMeetingLabel> _HRMeetingLabels)
		{
			foreach (HRMeetingLabel _HRMeetingLabel in _HRMeetingLabels)
			{
				DeleteOnSubmit(schema, _HRMeetingLabel);
			}
		}
    }
}
