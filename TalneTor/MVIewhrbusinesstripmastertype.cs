/*
 * Reads the view_HRBusinessTripMasterType view in a schema the caller chooses, through the
 * IDataContext passed to the constructor, and returns rows as a DataTable, a list of objects or
 * one object. Each query string joins the schema, an optional column list and a condition tail,
 * and passes the parameters array to the data context unchanged. GetListObject and GetObject copy
 * nine columns by hand, including modifier fields. The Limit methods rely on the ToList and
 * ToObject extensions, and they page only when take is positive.
 */
namespace TalneTor
{
	using ElleDor;
	using System;
	using System.Collections.Generic;
	using System.Data;

	public class MVIewhrbusinesstripmastertype : IVIewhrbusinesstripmastertype
	{
		#region "Construction"

		/// <summary>
		/// The only field; every method issues its query through it.
		/// </summary>
		private IDataContext _dataContext;

		public MVIewhrbusinesstripmastertype(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}

		#endregion
		#region "Methods"

		public DataTable GetDataTable(string schema)
		{
			try
			{
				string strSQL = "SELECT * FROM " + schema + ".[view_HRBusinessTripMasterType]";
				return _dataContext.GetData(strSQL);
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
				// There is no alias A in this query, so the condition cannot use A.-prefixed
				// column names.
				string strSQL = "SELECT * FROM " + schema + ".[view_HRBusinessTripMasterType] " + condition;
				return _dataContext.GetData(strSQL, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<view_HRBusinessTripMasterType> GetListObject(string schema)
		{
			try
			{
				string strSQL = "SELECT * FROM " + schema + ".[view_HRBusinessTripMasterType]";
				DataTable dt = _dataContext.GetData(strSQL);
				List<view_HRBusinessTripMasterType> objResults = new List<view_HRBusinessTripMasterType>();
				// An empty result yields an empty list; each row gives exactly one new object.
				foreach (DataRow dr in dt.Rows)
				{
					view_HRBusinessTripMasterType item = new view_HRBusinessTripMasterType();
					// Every listed column must exist in the result, or the DataRow indexer throws
					// ArgumentException. A DBNull value is skipped, so that property keeps its
					// default.
					if (dr["BusinessMaterId"] != null && dr["BusinessMaterId"] != DBNull.Value)
					{
						item.BusinessMaterId = Convert.ToInt32(dr["BusinessMaterId"]);
					}

					if (dr["BusinessMasterName"] != null && dr["BusinessMasterName"] != DBNull.Value)
					{
						item.BusinessMasterName = Convert.ToString(dr["BusinessMasterName"]);
					}

					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						// Convert.ToBoolean maps a bit value, a non-zero number or the text True
						// to true.
						item.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}

					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						item.CreateUser = Convert.ToString(dr["CreateUser"]);
					}

					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}

					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						item.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}

					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						// Convert.ToDateTime accepts a DateTime or a parseable string; any other
						// value throws.
						item.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}

					if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
					{
						item.CreateFullName = Convert.ToString(dr["CreateFullName"]);
					}

					if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
					{
						item.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
					}

					objResults.Add(item);
				}

				return objResults;
			}
			catch
			{
				throw;
			}
		}

		public List<view_HRBusinessTripMasterType> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The alias A lets the condition filter with A.Column or add joins, while A.*
				// limits the result to the view's own columns.
				string strSQL = "SELECT A.* FROM " + schema + ".[view_HRBusinessTripMasterType] A " + condition;
				DataTable dt = _dataContext.GetData(strSQL, parameters);
				List<view_HRBusinessTripMasterType> objResults = new List<view_HRBusinessTripMasterType>();
				foreach (DataRow dr in dt.Rows)
				{
					view_HRBusinessTripMasterType item = new view_HRBusinessTripMasterType();
					if (dr["BusinessMaterId"] != null && dr["BusinessMaterId"] != DBNull.Value)
					{
						item.BusinessMaterId = Convert.ToInt32(dr["BusinessMaterId"]);
					}

					if (dr["BusinessMasterName"] != null && dr["BusinessMasterName"] != DBNull.Value)
					{
						item.BusinessMasterName = Convert.ToString(dr["BusinessMasterName"]);
					}

					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						item.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}

					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						item.CreateUser = Convert.ToString(dr["CreateUser"]);
					}

					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}

					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						item.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}

					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						item.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}

					if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
					{
						item.CreateFullName = Convert.ToString(dr["CreateFullName"]);
					}

					if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
					{
						item.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
					}

					objResults.Add(item);
				}

				return objResults;
			}
			catch
			{
				throw;
			}
		}

		public List<view_HRBusinessTripMasterType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Only a positive take pages the result. Take 0 or -1 returns every matching row,
				// whatever skip is.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					string strSQL = "SELECT " + columns + " FROM " + schema + ".[view_HRBusinessTripMasterType] A " + condition;
					dt = _dataContext.GetData(strSQL, parameters);
				}
				else
				{
					string strSQL = "SELECT " + columns + " FROM " + schema + ".[view_HRBusinessTripMasterType] A " + condition;
					// Skip comes before take in the GetDataRows call, so skip 40, take 20 passes
					// 40 and then 20.
					dt = _dataContext.GetDataRows(strSQL, skip, take, parameters);
				}

				// The ToList extension maps whatever columns the caller selected, instead of the
				// fixed column set used by GetListObject.
				return dt.ToList<view_HRBusinessTripMasterType>();
			}
			catch
			{
				throw;
			}
		}

		public view_HRBusinessTripMasterType GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string strSQL = "SELECT A.* FROM " + schema + ".[view_HRBusinessTripMasterType] A " + condition;
				DataTable dt = _dataContext.GetData(strSQL, parameters);
				// With no rows the method returns null.
				if (dt.Rows.Count > 0)
				{
					view_HRBusinessTripMasterType objResult = new view_HRBusinessTripMasterType();
					// The break after the first pass keeps only the first returned row, even when
					// the condition matches several.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["BusinessMaterId"] != null && dr["BusinessMaterId"] != DBNull.Value)
						{
							objResult.BusinessMaterId = Convert.ToInt32(dr["BusinessMaterId"]);
						}

						if (dr["BusinessMasterName"] != null && dr["BusinessMasterName"] != DBNull.Value)
						{
							objResult.BusinessMasterName = Convert.ToString(dr["BusinessMasterName"]);
						}

						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							objResult.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}

						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							objResult.CreateUser = Convert.ToString(dr["CreateUser"]);
						}

						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objResult.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}

						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							objResult.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}

						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							objResult.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}

						if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
						{
							objResult.CreateFullName = Convert.ToString(dr["CreateFullName"]);
						}

						if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
						{
							objResult.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
						}

						break;
					}

					return objResult;
				}

				return null;
			}
			catch
			{
				throw;
			}
		}

		public view_HRBusinessTripMasterType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string strSQL = "SELECT " + columns + " FROM " + schema + ".[view_HRBusinessTripMasterType] A " + condition;
				DataTable dt = _dataContext.GetData(strSQL, parameters);
				// This row-count check is what makes the result null when nothing matches;
				// otherwise ToObject builds the object from the table.
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<view_HRBusinessTripMasterType>();
				}

				return null;
			}
			catch
			{
				throw;
			}
		}

		#endregion
	}
}
