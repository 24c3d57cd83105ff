/*
 * Reads and writes rows of the SystemActivities table in a schema chosen per call, sending every
 * statement through the injected IDataContext. The schema name, and any condition or column list,
 * are spliced into the SQL text, while values travel as named parameters. The Query-based reads
 * wrap them with SqlParamBuilder.Build. The GetData and ExecuteNonQuery calls take them as
 * alternating name and value pairs, the layout InsertOnSubmit shows. Reads return a DataTable, a
 * list of entities or one entity, and writes return a row count, a success flag or a new identity;
 * the bulk methods loop over the single-row ones.
 */
using System.Linq;
using System.Collections.Generic;
using ElleDor;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
public class MSYstemactivities : ISYstemactivities
{
	/// <summary>
	/// Set once by the constructor and shared by every method; nothing here replaces it.
	/// </summary>
	IDataContext _dataContext;
	public MSYstemactivities(IDataContext dataContext)
	{
		this._dataContext = dataContext;
	}
	#region SystemActivities
	public DataTable GetDataTable(string schema)
	{
		try
		{
			DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[SystemActivities]");
			return _dataTable;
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
			DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[SystemActivities] " + condition, parameters);
			return _dataTable;
		}
		catch
		{
			throw;
		}
	}
	public List<global::ElleDor.SystemActivities> GetListObject(string schema)
	{
		try
		{
			string _sql = "SELECT A.* FROM " + schema + ".[SystemActivities] A";
			List<global::ElleDor.SystemActivities> _listObject = _dataContext.Query<global::ElleDor.SystemActivities>(_sql).ToList<global::ElleDor.SystemActivities>();
			return _listObject;
		}
		catch
		{
			throw;
		}
	}
	public List<global::ElleDor.SystemActivities> GetListObject(string schema, string condition, params object[] parameters)
	{
		try
		{
			// Unlike GetDataTable, the parameters go through SqlParamBuilder.Build before Query,
			// and the mapped rows are materialised into a list.
			string _sql = "SELECT A.* FROM " + schema + ".[SystemActivities] A " + condition;
			List<global::ElleDor.SystemActivities> _listObject = _dataContext.Query<global::ElleDor.SystemActivities>(_sql, SqlParamBuilder.Build(parameters)).ToList<global::ElleDor.SystemActivities>();
			return _listObject;
		}
		catch
		{
			throw;
		}
	}
	public List<global::ElleDor.SystemActivities> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
	{
		try
		{
			DataTable _dataTable;
			// A take of zero or less fetches every matching row through GetData and ignores skip;
			// take 0 with skip 5 still returns all rows.
			if (take <= 0 || (take == 0 && skip == 0))
			{
				_dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SystemActivities] A " + condition, parameters);
			}
			else
			{
				// GetDataRows receives skip before take, so take 10 and skip 20 arrive as (sql,
				// 20, 10, parameters).
				_dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SystemActivities] A " + condition, skip, take, parameters);
			}
			List<global::ElleDor.SystemActivities> _listObject = _dataTable.ToList<global::ElleDor.SystemActivities>();
			return _listObject;
		}
		catch
		{
			throw;
		}
	}
	public global::ElleDor.SystemActivities GetObject(string schema, long Id)
	{
		try
		{
			// The Id is bound through an anonymous object, not through the name and value list the
			// write methods use.
			string _sql = "SELECT A.* FROM " + schema + ".[SystemActivities] A WHERE Id=@Id ";
			global::ElleDor.SystemActivities _SystemActivities = _dataContext.QuerySingle<global::ElleDor.SystemActivities>(_sql, new { Id = Id });
			return _SystemActivities;
		}
		catch
		{
			throw;
		}
	}
	public global::ElleDor.SystemActivities GetObject(string schema, string condition, params object[] parameters)
	{
		try
		{
			string _sql = "SELECT A.* FROM " + schema + ".[SystemActivities] A " + condition;
			global::ElleDor.SystemActivities _SystemActivities = _dataContext.QuerySingle<global::ElleDor.SystemActivities>(_sql, SqlParamBuilder.Build(parameters));
			return _SystemActivities;
		}
		catch
		{
			throw;
		}
	}
	public global::ElleDor.SystemActivities GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
	{
		try
		{
			DataTable _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SystemActivities] A " + condition, parameters);
			// An empty result returns null rather than calling ToObject on a table with no rows.
			if (_dataTable.Rows.Count > 0)
			{
				global::ElleDor.SystemActivities _SystemActivities = _dataTable.ToObject<global::ElleDor.SystemActivities>();
				return _SystemActivities;
			}
			return null;
		}
		catch
		{
			throw;
		}
	}
	public bool InsertOnSubmit(string schema, global::ElleDor.SystemActivities _SystemActivities)
	{
		try
		{
			// Id is not in the column list; InsertReturnAutonumber reads the value the database
			// assigns through SCOPE_IDENTITY. CreatedAt is passed through ConvertDateString
			// instead of as the raw value.
			int _ret = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SystemActivities](ActorUserId, ActorName, ActorAvatar, ActionType, ActionText, TargetType, TargetId, TargetTitle, ExtraData, CreatedAt) VALUES(@ActorUserId, @ActorName, @ActorAvatar, @ActionType, @ActionText, @TargetType, @TargetId, @TargetTitle, @ExtraData, @CreatedAt)",
				"@ActorUserId", _SystemActivities.ActorUserId,
				"@ActorName", _SystemActivities.ActorName,
				"@ActorAvatar", _SystemActivities.ActorAvatar,
				"@ActionType", _SystemActivities.ActionType,
				"@ActionText", _SystemActivities.ActionText,
				"@TargetType", _SystemActivities.TargetType,
				"@TargetId", _SystemActivities.TargetId,
				"@TargetTitle", _SystemActivities.TargetTitle,
				"@ExtraData", _SystemActivities.ExtraData,
				"@CreatedAt", _dataContext.ConvertDateString(_SystemActivities.CreatedAt)
			);
			// True is returned whenever ExecuteNonQuery does not throw; the count in _ret is not
			// inspected, so failures show up only as exceptions.
			return true;
		}
		catch
		{
			throw;
		}
	}
	public void InsertAllSubmit(string schema, List<global::ElleDor.SystemActivities> _SystemActivitiess)
	{
		// Each entity is inserted by its own call in list order; an exception stops the loop after
		// earlier items have already been sent, and a null list throws on enumeration.
		foreach (global::ElleDor.SystemActivities _SystemActivities in _SystemActivitiess)
		{
			this.InsertOnSubmit(schema, _SystemActivities);
		}
	}
	public int InsertReturnAutonumber(string schema, global::ElleDor.SystemActivities _SystemActivities)
	{
		try
		{
			// The INSERT and a SELECT of SCOPE_IDENTITY() run as one batch through GetData, so the
			// identity comes from this insert's scope; the first cell of the first row is turned
			// into text and parsed as an int.
			return int.Parse(_dataContext.GetData("INSERT INTO " + schema + ".[SystemActivities](ActorUserId, ActorName, ActorAvatar, ActionType, ActionText, TargetType, TargetId, TargetTitle, ExtraData, CreatedAt) VALUES(@ActorUserId, @ActorName, @ActorAvatar, @ActionType, @ActionText, @TargetType, @TargetId, @TargetTitle, @ExtraData, @CreatedAt); SELECT CAST(SCOPE_IDENTITY() AS INT)",
				"@ActorUserId", _SystemActivities.ActorUserId,
				"@ActorName", _SystemActivities.ActorName,
				"@ActorAvatar", _SystemActivities.ActorAvatar,
				"@ActionType", _SystemActivities.ActionType,
				"@ActionText", _SystemActivities.ActionText,
				"@TargetType", _SystemActivities.TargetType,
				"@TargetId", _SystemActivities.TargetId,
				"@TargetTitle", _SystemActivities.TargetTitle,
				"@ExtraData", _SystemActivities.ExtraData,
				"@CreatedAt", _dataContext.ConvertDateString(_SystemActivities.CreatedAt)
			).Rows[0][0].ToString());
		}
		catch
		{
			// Any exception, whether from the database, an empty result or int.Parse, becomes -1
			// instead of propagating, unlike every other method in this class.
			return -1;
		}
	}
	public int Update(string schema, global::ElleDor.SystemActivities _SystemActivities)
	{
		try
		{
			// Id appears only in the WHERE clause, so the row is found by the entity's Id and all
			// ten other columns are overwritten, CreatedAt included; the count ExecuteNonQuery
			// reports is returned.
			int _ret = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SystemActivities] SET ActorUserId=@ActorUserId, ActorName=@ActorName, ActorAvatar=@ActorAvatar, ActionType=@ActionType, ActionText=@ActionText, TargetType=@TargetType, TargetId=@TargetId, TargetTitle=@TargetTitle, ExtraData=@ExtraData, CreatedAt=@CreatedAt WHERE Id=@Id",
				"@ActorUserId", _SystemActivities.ActorUserId,
				"@ActorName", _SystemActivities.ActorName,
				"@ActorAvatar", _SystemActivities.ActorAvatar,
				"@ActionType", _SystemActivities.ActionType,
				"@ActionText", _SystemActivities.ActionText,
				"@TargetType", _SystemActivities.TargetType,
				"@TargetId", _SystemActivities.TargetId,
				"@TargetTitle", _SystemActivities.TargetTitle,
				"@ExtraData", _SystemActivities.ExtraData,
				"@CreatedAt", _dataContext.ConvertDateString(_SystemActivities.CreatedAt),
				"@Id", _SystemActivities.Id
			);
			return _ret;
		}
		catch
		{
			throw;
		}
	}
	public void UpdateAllSubmit(string schema, List<global::ElleDor.SystemActivities> _SystemActivitiess)
	{
		foreach (global::ElleDor.SystemActivities _SystemActivities in _SystemActivitiess)
		{
			// Each Update result is discarded, so an entity whose Id matches no row passes without
			// notice.
			this.Update(schema, _SystemActivities);
		}
	}
	public int Update(string schema, global::ElleDor.SystemActivities _SystemActivities, string condition)
	{
		try
		{
			// condition is appended as given and no extra parameters are bound, so it can refer
			// only to the ten parameters listed here; @Id is not among them.
			int _ret = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SystemActivities] SET ActorUserId=@ActorUserId, ActorName=@ActorName, ActorAvatar=@ActorAvatar, ActionType=@ActionType, ActionText=@ActionText, TargetType=@TargetType, TargetId=@TargetId, TargetTitle=@TargetTitle, ExtraData=@ExtraData, CreatedAt=@CreatedAt " + condition,
				"@ActorUserId", _SystemActivities.ActorUserId,
				"@ActorName", _SystemActivities.ActorName,
				"@ActorAvatar", _SystemActivities.ActorAvatar,
				"@ActionType", _SystemActivities.ActionType,
				"@ActionText", _SystemActivities.ActionText,
				"@TargetType", _SystemActivities.TargetType,
				"@TargetId", _SystemActivities.TargetId,
				"@TargetTitle", _SystemActivities.TargetTitle,
				"@ExtraData", _SystemActivities.ExtraData,
				"@CreatedAt", _dataContext.ConvertDateString(_SystemActivities.CreatedAt)
			);
			return _ret;
		}
		catch
		{
			throw;
		}
	}
	public int DeleteOnSubmit(string schema, long Id)
	{
		try
		{
			int _ret = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SystemActivities] WHERE Id=@Id",
				"@Id", Id
			);
			return _ret;
		}
		catch
		{
			throw;
		}
	}
	public int DeleteOnSubmit(string schema, global::ElleDor.SystemActivities _SystemActivities)
	{
		try
		{
			// Only the entity's Id is used; its other fields play no part in which row is removed.
			int _ret = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SystemActivities] WHERE Id=@Id",
				"@Id", _SystemActivities.Id
			);
			return _ret;
		}
		catch
		{
			throw;
		}
	}
	public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
	{
		try
		{
			// With an empty condition the statement has no WHERE clause and removes every row of
			// the table.
			int _ret = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SystemActivities] " + condition, parameters);
			return _ret;
		}
		catch
		{
			throw;
		}
	}
	public void DeleteAllSubmit(string schema, List<global::ElleDor.SystemActivities> _SystemActivitiess)
	{
		foreach (global::ElleDor.SystemActivities _SystemActivities in _SystemActivitiess)
		{
			// One delete per entity, by Id and in list order; an exception from a later item stops
			// the loop after the earlier deletes have been sent.
			this.DeleteOnSubmit(schema, _SystemActivities);
		}
	}
	#endregion
}
}
