/*
 * Maps rows of the QRGateRequestApproval table to and from QRGateRequestApproval objects through
 * an injected IDataContext, which runs every statement. Each SQL string is built by putting the
 * caller's schema in front of the table name. The overloads that take a condition append it as
 * written after the table, aliased A in most reads, and pass their parameters through. Reads
 * either map columns by hand, skipping NULLs, or hand the DataTable to ToList/ToObject when the
 * caller picks the columns. Writes bind the object's properties as named parameters, and the batch
 * methods call the single-row methods once per list item.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the QRGateRequestApproval table, keyed by a Guid ApprovalId.
	/// </summary>
	public class MQRgaterequestapproval : IQRgaterequestapproval
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// Set once by the constructor and used by every method, so all of them run against the
		/// same context; nothing here checks it for null, so a null context only surfaces when a
		/// method first calls it.
		/// </summary>
		private IDataContext _dataContext;
		public MQRgaterequestapproval(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// Returns every row and column of the table unmapped; schema is spliced in as text, so it
		/// must name an existing schema, such as dbo.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[QRGateRequestApproval]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[QRGateRequestApproval] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Builds one new object per row; a column holding NULL is skipped, which leaves that
		/// property at whatever the new object starts with instead of throwing.
		/// </summary>
		public List<QRGateRequestApproval> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[QRGateRequestApproval]");
				List<QRGateRequestApproval> lstQRGateRequestApproval = new List<QRGateRequestApproval>();
				foreach (DataRow dr in dt.Rows)
				{
					QRGateRequestApproval objQRGateRequestApproval = new QRGateRequestApproval();
					// The two Guid columns are unboxed with a direct cast, so the stored value
					// must already be a Guid; the other columns go through Convert and accept any
					// convertible type.
					if (dr["ApprovalId"] != null && dr["ApprovalId"] != DBNull.Value)
					{
						objQRGateRequestApproval.ApprovalId = (System.Guid)dr["ApprovalId"];
					}
					if (dr["FK_QRGateRequest"] != null && dr["FK_QRGateRequest"] != DBNull.Value)
					{
						objQRGateRequestApproval.FK_QRGateRequest = (System.Guid)dr["FK_QRGateRequest"];
					}
					if (dr["ApproverId"] != null && dr["ApproverId"] != DBNull.Value)
					{
						objQRGateRequestApproval.ApproverId = Convert.ToString(dr["ApproverId"]);
					}
					if (dr["StepNo"] != null && dr["StepNo"] != DBNull.Value)
					{
						objQRGateRequestApproval.StepNo = Convert.ToInt32(dr["StepNo"]);
					}
					if (dr["IsApprove"] != null && dr["IsApprove"] != DBNull.Value)
					{
						objQRGateRequestApproval.IsApprove = Convert.ToBoolean(dr["IsApprove"]);
					}
					if (dr["Note"] != null && dr["Note"] != DBNull.Value)
					{
						objQRGateRequestApproval.Note = Convert.ToString(dr["Note"]);
					}
					if (dr["ApproveDate"] != null && dr["ApproveDate"] != DBNull.Value)
					{
						objQRGateRequestApproval.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
					}
					lstQRGateRequestApproval.Add(objQRGateRequestApproval);
				}
				return lstQRGateRequestApproval;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Unlike the condition overload of GetDataTable, this one aliases the table as A, so the
		/// condition may use A.StepNo or join other tables against A; only A's columns are
		/// selected, which are the names the mapping below reads.
		/// </summary>
		public List<QRGateRequestApproval> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[QRGateRequestApproval] A " + condition, parameters);
				List<QRGateRequestApproval> lstQRGateRequestApproval = new List<QRGateRequestApproval>();
				foreach (DataRow dr in dt.Rows)
				{
					QRGateRequestApproval objQRGateRequestApproval = new QRGateRequestApproval();
					if (dr["ApprovalId"] != null && dr["ApprovalId"] != DBNull.Value)
					{
						objQRGateRequestApproval.ApprovalId = (System.Guid)dr["ApprovalId"];
					}
					if (dr["FK_QRGateRequest"] != null && dr["FK_QRGateRequest"] != DBNull.Value)
					{
						objQRGateRequestApproval.FK_QRGateRequest = (System.Guid)dr["FK_QRGateRequest"];
					}
					if (dr["ApproverId"] != null && dr["ApproverId"] != DBNull.Value)
					{
						objQRGateRequestApproval.ApproverId = Convert.ToString(dr["ApproverId"]);
					}
					if (dr["StepNo"] != null && dr["StepNo"] != DBNull.Value)
					{
						objQRGateRequestApproval.StepNo = Convert.ToInt32(dr["StepNo"]);
					}
					if (dr["IsApprove"] != null && dr["IsApprove"] != DBNull.Value)
					{
						objQRGateRequestApproval.IsApprove = Convert.ToBoolean(dr["IsApprove"]);
					}
					if (dr["Note"] != null && dr["Note"] != DBNull.Value)
					{
						objQRGateRequestApproval.Note = Convert.ToString(dr["Note"]);
					}
					if (dr["ApproveDate"] != null && dr["ApproveDate"] != DBNull.Value)
					{
						objQRGateRequestApproval.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
					}
					lstQRGateRequestApproval.Add(objQRGateRequestApproval);
				}
				return lstQRGateRequestApproval;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Selects only the given columns and leaves mapping to the ToList extension instead of the
		/// fixed column list used by the other list reads.
		/// </summary>
		public List<QRGateRequestApproval> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or less reads every matching row and ignores skip; otherwise
				// GetDataRows receives both values, e.g. take=10, skip=20 passes skip 20 and take
				// 10.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[QRGateRequestApproval] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[QRGateRequestApproval] A " + condition, skip, take, parameters);
				}
				return dt.ToList<QRGateRequestApproval>();
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Looks the row up by its key through a bound parameter and returns null when no row
		/// matches.
		/// </summary>
		public QRGateRequestApproval GetObject(string schema, Guid ApprovalId)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[QRGateRequestApproval] where ApprovalId=@ApprovalId", "@ApprovalId", ApprovalId);
				if (dt.Rows.Count > 0)
				{
					QRGateRequestApproval objQRGateRequestApproval = new QRGateRequestApproval();
					// The loop breaks after the first row, so only that row is mapped even if the
					// query returns more than one.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["ApprovalId"] != null && dr["ApprovalId"] != DBNull.Value)
						{
							objQRGateRequestApproval.ApprovalId = (System.Guid)dr["ApprovalId"];
						}
						if (dr["FK_QRGateRequest"] != null && dr["FK_QRGateRequest"] != DBNull.Value)
						{
							objQRGateRequestApproval.FK_QRGateRequest = (System.Guid)dr["FK_QRGateRequest"];
						}
						if (dr["ApproverId"] != null && dr["ApproverId"] != DBNull.Value)
						{
							objQRGateRequestApproval.ApproverId = Convert.ToString(dr["ApproverId"]);
						}
						if (dr["StepNo"] != null && dr["StepNo"] != DBNull.Value)
						{
							objQRGateRequestApproval.StepNo = Convert.ToInt32(dr["StepNo"]);
						}
						if (dr["IsApprove"] != null && dr["IsApprove"] != DBNull.Value)
						{
							objQRGateRequestApproval.IsApprove = Convert.ToBoolean(dr["IsApprove"]);
						}
						if (dr["Note"] != null && dr["Note"] != DBNull.Value)
						{
							objQRGateRequestApproval.Note = Convert.ToString(dr["Note"]);
						}
						if (dr["ApproveDate"] != null && dr["ApproveDate"] != DBNull.Value)
						{
							objQRGateRequestApproval.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
						}
						break;
					}
					return objQRGateRequestApproval;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Same single-row mapping as the keyed lookup but with a caller condition against alias A;
		/// when several rows match, the first one in result order is used, so a condition that
		/// needs a particular row has to order or narrow the result itself.
		/// </summary>
		public QRGateRequestApproval GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[QRGateRequestApproval] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					QRGateRequestApproval objQRGateRequestApproval = new QRGateRequestApproval();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["ApprovalId"] != null && dr["ApprovalId"] != DBNull.Value)
						{
							objQRGateRequestApproval.ApprovalId = (System.Guid)dr["ApprovalId"];
						}
						if (dr["FK_QRGateRequest"] != null && dr["FK_QRGateRequest"] != DBNull.Value)
						{
							objQRGateRequestApproval.FK_QRGateRequest = (System.Guid)dr["FK_QRGateRequest"];
						}
						if (dr["ApproverId"] != null && dr["ApproverId"] != DBNull.Value)
						{
							objQRGateRequestApproval.ApproverId = Convert.ToString(dr["ApproverId"]);
						}
						if (dr["StepNo"] != null && dr["StepNo"] != DBNull.Value)
						{
							objQRGateRequestApproval.StepNo = Convert.ToInt32(dr["StepNo"]);
						}
						if (dr["IsApprove"] != null && dr["IsApprove"] != DBNull.Value)
						{
							objQRGateRequestApproval.IsApprove = Convert.ToBoolean(dr["IsApprove"]);
						}
						if (dr["Note"] != null && dr["Note"] != DBNull.Value)
						{
							objQRGateRequestApproval.Note = Convert.ToString(dr["Note"]);
						}
						if (dr["ApproveDate"] != null && dr["ApproveDate"] != DBNull.Value)
						{
							objQRGateRequestApproval.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
						}
						break;
					}
					return objQRGateRequestApproval;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns null when nothing matches; otherwise ToObject builds the result from the table,
		/// which holds only the chosen columns.
		/// </summary>
		public QRGateRequestApproval GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[QRGateRequestApproval] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<QRGateRequestApproval>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Returns true whenever ExecuteNonQuery returns without an exception, since its result is
		/// discarded, so a failure shows only as an exception. ApproveDate alone goes through
		/// ConvertDateString before binding. ApprovalId is inserted as given, so the caller must
		/// set it.
		/// </summary>
		public bool InsertOnSubmit(string schema, QRGateRequestApproval _QRGateRequestApproval)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[QRGateRequestApproval](ApprovalId, FK_QRGateRequest, ApproverId, StepNo, IsApprove, Note, ApproveDate) VALUES(@ApprovalId, @FK_QRGateRequest, @ApproverId, @StepNo, @IsApprove, @Note, @ApproveDate)", "@ApprovalId", _QRGateRequestApproval.ApprovalId, "@FK_QRGateRequest", _QRGateRequestApproval.FK_QRGateRequest, "@ApproverId", _QRGateRequestApproval.ApproverId, "@StepNo", _QRGateRequestApproval.StepNo, "@IsApprove", _QRGateRequestApproval.IsApprove, "@Note", _QRGateRequestApproval.Note, "@ApproveDate", _dataContext.ConvertDateString(_QRGateRequestApproval.ApproveDate));
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts the items one at a time in list order; an exception stops the loop, so items
		/// after the failing one are not attempted, and an empty list does nothing.
		/// </summary>
		public void InsertAllSubmit(string schema, List<QRGateRequestApproval> _QRGateRequestApprovals)
		{
			foreach(QRGateRequestApproval _QRGateRequestApproval in _QRGateRequestApprovals)
			{
				InsertOnSubmit(schema, _QRGateRequestApproval);
			}
		}
 
		/// <summary>
		/// Rewrites every non-key column of the row whose ApprovalId matches and returns
		/// ExecuteNonQuery's result; this overload never changes the key itself.
		/// </summary>
		public int Update(string schema, QRGateRequestApproval _QRGateRequestApproval)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[QRGateRequestApproval] SET FK_QRGateRequest=@FK_QRGateRequest, ApproverId=@ApproverId, StepNo=@StepNo, IsApprove=@IsApprove, Note=@Note, ApproveDate=@ApproveDate WHERE ApprovalId=@ApprovalId", "@FK_QRGateRequest", _QRGateRequestApproval.FK_QRGateRequest, "@ApproverId", _QRGateRequestApproval.ApproverId, "@StepNo", _QRGateRequestApproval.StepNo, "@IsApprove", _QRGateRequestApproval.IsApprove, "@Note", _QRGateRequestApproval.Note, "@ApproveDate", _dataContext.ConvertDateString(_QRGateRequestApproval.ApproveDate), "@ApprovalId", _QRGateRequestApproval.ApprovalId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The values returned by Update are discarded, so an item whose ApprovalId matches no row
		/// goes unreported; an exception stops the remaining items.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<QRGateRequestApproval> _QRGateRequestApprovals)
		{
			foreach (QRGateRequestApproval _QRGateRequestApproval in _QRGateRequestApprovals)
			{
				Update(schema, _QRGateRequestApproval);
			}
		}
 
		/// <summary>
		/// Also sets ApprovalId and takes its WHERE clause from condition; only the seven property
		/// parameters are bound, so the condition can use only those names, and an empty condition
		/// applies to every row of the table.
		/// </summary>
		public int Update(string schema, QRGateRequestApproval _QRGateRequestApproval, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[QRGateRequestApproval] SET ApprovalId=@ApprovalId, FK_QRGateRequest=@FK_QRGateRequest, ApproverId=@ApproverId, StepNo=@StepNo, IsApprove=@IsApprove, Note=@Note, ApproveDate=@ApproveDate " + condition, "@ApprovalId", _QRGateRequestApproval.ApprovalId, "@FK_QRGateRequest", _QRGateRequestApproval.FK_QRGateRequest, "@ApproverId", _QRGateRequestApproval.ApproverId, "@StepNo", _QRGateRequestApproval.StepNo, "@IsApprove", _QRGateRequestApproval.IsApprove, "@Note", _QRGateRequestApproval.Note, "@ApproveDate", _dataContext.ConvertDateString(_QRGateRequestApproval.ApproveDate));
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Deletes by key and returns ExecuteNonQuery's result; the object overload below uses
		/// nothing from the object except its ApprovalId.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid ApprovalId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QRGateRequestApproval] WHERE ApprovalId=@ApprovalId", "@ApprovalId", ApprovalId);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, QRGateRequestApproval _QRGateRequestApproval)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QRGateRequestApproval] WHERE ApprovalId=@ApprovalId", "@ApprovalId", _QRGateRequestApproval.ApprovalId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is appended after the table name with no alias, so it uses bare column
		/// names; an empty condition deletes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QRGateRequestApproval] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes each item by its ApprovalId in list order; an exception from one item stops the
		/// rest.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<QRGateRequestApproval> _QRGateRequestApprovals)
		{
			foreach(QRGateRequestApproval _QRGateRequestApproval in _QRGateRequestApprovals)
			{
				DeleteOnSubmit(schema, _QRGateRequestApproval);
			}
		}
 
		#endregion
	}
}
