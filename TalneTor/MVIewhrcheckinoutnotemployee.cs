/*
 * Reads rows from the view_HRCheckInOutNotEmployee view in a caller-chosen schema through an
 * injected IDataContext, returning DataTables or view_HRCheckInOutNotEmployee objects. SQL is
 * built by joining the schema, an optional column list and a condition, and parameters are passed
 * to GetData or GetDataRows. The full-row methods map each column by hand and skip null values,
 * while the Limit methods leave mapping to ToList and ToObject. The data context from the
 * constructor is the only state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using ElleDor;
namespace TalneTor
{
	public class MVIewhrcheckinoutnotemployee: IVIewhrcheckinoutnotemployee
	{
		#region MVIew_HRCheckInOutNotEmployee()
		/// <summary>
		/// Every method queries through this context. It is stored without a check, so a null
		/// context fails on the first call.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewhrcheckinoutnotemployee(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRCheckInOutNotEmployee]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// No alias A is declared here, so the condition must name columns without a prefix.
		/// </summary>
		public DataTable GetDataTable(string schema,string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRCheckInOutNotEmployee] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<view_HRCheckInOutNotEmployee> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRCheckInOutNotEmployee]");
				List<view_HRCheckInOutNotEmployee> lst = new List<view_HRCheckInOutNotEmployee>();
				view_HRCheckInOutNotEmployee item;
				// Each column is read by name, so SELECT * must return all six mapped columns or
				// the DataRow indexer throws. No rows gives an empty list.
				foreach (DataRow dr in dt.Rows)
				{
					item = new view_HRCheckInOutNotEmployee();
					// CCCode and MachineCode go through Convert.ToInt32, which accepts other
					// numeric types such as a bigint that fits in Int32 and throws
					// OverflowException when the value is larger. A null or DBNull value leaves
					// the property at its default.
					if (dr["CCCode"] != null && dr["CCCode"]!= DBNull.Value)
					{
						item.CCCode = Convert.ToInt32(dr["CCCode"]);
					}
					if (dr["CheckDateTime"] != null && dr["CheckDateTime"]!= DBNull.Value)
					{
						item.CheckDateTime = Convert.ToDateTime(dr["CheckDateTime"]);
					}
					if (dr["MachineCode"] != null && dr["MachineCode"]!= DBNull.Value)
					{
						item.MachineCode = Convert.ToInt32(dr["MachineCode"]);
					}
					if (dr["MachineName"] != null && dr["MachineName"]!= DBNull.Value)
					{
						item.MachineName = Convert.ToString(dr["MachineName"]);
					}
					if (dr["Location"] != null && dr["Location"]!= DBNull.Value)
					{
						item.Location = Convert.ToString(dr["Location"]);
					}
					if (dr["IsComming"] != null && dr["IsComming"]!= DBNull.Value)
					{
						item.IsComming = Convert.ToBoolean(dr["IsComming"]);
					}
					lst.Add(item);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}
		public List<view_HRCheckInOutNotEmployee> GetListObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				// The A alias lets the condition use A.CCCode or A.CheckDateTime. Each returned
				// row becomes one object.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRCheckInOutNotEmployee] A " + condition, parameters);
				List<view_HRCheckInOutNotEmployee> lst = new List<view_HRCheckInOutNotEmployee>();
				view_HRCheckInOutNotEmployee item;
				foreach (DataRow dr in dt.Rows)
				{
					item = new view_HRCheckInOutNotEmployee();
					if (dr["CCCode"] != null && dr["CCCode"]!= DBNull.Value)
					{
						item.CCCode = Convert.ToInt32(dr["CCCode"]);
					}
					if (dr["CheckDateTime"] != null && dr["CheckDateTime"]!= DBNull.Value)
					{
						item.CheckDateTime = Convert.ToDateTime(dr["CheckDateTime"]);
					}
					if (dr["MachineCode"] != null && dr["MachineCode"]!= DBNull.Value)
					{
						item.MachineCode = Convert.ToInt32(dr["MachineCode"]);
					}
					if (dr["MachineName"] != null && dr["MachineName"]!= DBNull.Value)
					{
						item.MachineName = Convert.ToString(dr["MachineName"]);
					}
					if (dr["Location"] != null && dr["Location"]!= DBNull.Value)
					{
						item.Location = Convert.ToString(dr["Location"]);
					}
					if (dr["IsComming"] != null && dr["IsComming"]!= DBNull.Value)
					{
						item.IsComming = Convert.ToBoolean(dr["IsComming"]);
					}
					lst.Add(item);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}
		public List<view_HRCheckInOutNotEmployee> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less returns all filtered rows and ignores skip. Otherwise,
				// for example take 10 with skip 30, the query goes to GetDataRows with skip passed
				// before take.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRCheckInOutNotEmployee] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRCheckInOutNotEmployee] A " + condition, skip, take, parameters);
				}
				return dt.ToList<view_HRCheckInOutNotEmployee>();
			}
			catch
			{
				throw;
			}
		}
		public view_HRCheckInOutNotEmployee GetObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRCheckInOutNotEmployee] A " + condition, parameters);
				// Returns null when nothing matches. Otherwise only the first row is mapped,
				// because the loop breaks after one pass, so ordering in the condition decides
				// which record comes back.
				if (dt.Rows.Count > 0)
				{
					view_HRCheckInOutNotEmployee _view_HRCheckInOutNotEmployee = new view_HRCheckInOutNotEmployee();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["CCCode"] != null && dr["CCCode"]!= DBNull.Value)
						{
							_view_HRCheckInOutNotEmployee.CCCode = Convert.ToInt32(dr["CCCode"]);
						}
						if (dr["CheckDateTime"] != null && dr["CheckDateTime"]!= DBNull.Value)
						{
							_view_HRCheckInOutNotEmployee.CheckDateTime = Convert.ToDateTime(dr["CheckDateTime"]);
						}
						if (dr["MachineCode"] != null && dr["MachineCode"]!= DBNull.Value)
						{
							_view_HRCheckInOutNotEmployee.MachineCode = Convert.ToInt32(dr["MachineCode"]);
						}
						if (dr["MachineName"] != null && dr["MachineName"]!= DBNull.Value)
						{
							_view_HRCheckInOutNotEmployee.MachineName = Convert.ToString(dr["MachineName"]);
						}
						if (dr["Location"] != null && dr["Location"]!= DBNull.Value)
						{
							_view_HRCheckInOutNotEmployee.Location = Convert.ToString(dr["Location"]);
						}
						if (dr["IsComming"] != null && dr["IsComming"]!= DBNull.Value)
						{
							_view_HRCheckInOutNotEmployee.IsComming = Convert.ToBoolean(dr["IsComming"]);
						}
						break;
					}
					return _view_HRCheckInOutNotEmployee;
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
		public view_HRCheckInOutNotEmployee GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRCheckInOutNotEmployee] A " + condition, parameters);
				// ToObject runs only when at least one row exists; an empty result returns null.
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<view_HRCheckInOutNotEmployee>();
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
		#endregion

	}
}
