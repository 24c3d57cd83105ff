/*
 * Reads and writes rows of the VideoGuide table in a schema chosen per call, passing each
 * statement through the injected IDataContext. Schema, condition and column text are spliced into
 * the SQL, while values are bound as parameters. Id is a string supplied by the caller; it is
 * written on insert and used to find rows for lookup, update and delete. The list methods repeat
 * the single-row calls once per item.
 */
using System.Linq;
using System.Collections.Generic;
using ElleDor;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
public class MVIdeoguide : IVIdeoguide
{
	IDataContext _dataContext;
	public MVIdeoguide(IDataContext dataContext)
	{
		this._dataContext = dataContext;
	}
	#region VideoGuide
	public DataTable GetDataTable(string schema)
	{
		try
		{
			DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[VideoGuide]");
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
			DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[VideoGuide] " + condition, parameters);
			return _dataTable;
		}
		catch
		{
			throw;
		}
	}
	public List<global::ElleDor.VideoGuide> GetListObject(string schema)
	{
		try
		{
			string _sql = "SELECT A.* FROM " + schema + ".[VideoGuide] A";
			List<global::ElleDor.VideoGuide> _listObject = _dataContext.Query<global::ElleDor.VideoGuide>(_sql).ToList<global::ElleDor.VideoGuide>();
			return _listObject;
		}
		catch
		{
			throw;
		}
	}
	public List<global::ElleDor.VideoGuide> GetListObject(string schema, string condition, params object[] parameters)
	{
		try
		{
			string _sql = "SELECT A.* FROM " + schema + ".[VideoGuide] A " + condition;
			List<global::ElleDor.VideoGuide> _listObject = _dataContext.Query<global::ElleDor.VideoGuide>(_sql, SqlParamBuilder.Build(parameters)).ToList<global::ElleDor.VideoGuide>();
			return _listObject;
		}
		catch
		{
			throw;
		}
	}
	public List<global::ElleDor.VideoGuide> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
	{
		try
		{
			DataTable _dataTable;
			// A take at or below zero reads every matching row and ignores skip; a positive take
			// sends skip then take to GetDataRows.
			if (take <= 0 || (take == 0 && skip == 0))
			{
				_dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VideoGuide] A " + condition, parameters);
			}
			else
			{
				_dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[VideoGuide] A " + condition, skip, take, parameters);
			}
			List<global::ElleDor.VideoGuide> _listObject = _dataTable.ToList<global::ElleDor.VideoGuide>();
			return _listObject;
		}
		catch
		{
			throw;
		}
	}
	/// <summary>
	/// Because this overload takes a plain string, a call like GetObject(schema, "WHERE
	/// FormName='x'") with no further arguments binds here, since C# prefers the non-params form,
	/// and the text is used as an Id value.
	/// </summary>
	public global::ElleDor.VideoGuide GetObject(string schema, string Id)
	{
		try
		{
			string _sql = "SELECT A.* FROM " + schema + ".[VideoGuide] A WHERE Id=@Id ";
			global::ElleDor.VideoGuide _VideoGuide = _dataContext.QuerySingle<global::ElleDor.VideoGuide>(_sql, new { Id = Id });
			return _VideoGuide;
		}
		catch
		{
			throw;
		}
	}
	public global::ElleDor.VideoGuide GetObject(string schema, string condition, params object[] parameters)
	{
		try
		{
			string _sql = "SELECT A.* FROM " + schema + ".[VideoGuide] A " + condition;
			// The parameters pass through SqlParamBuilder.Build before Query, unlike the GetData
			// calls, which take the array as it is.
			global::ElleDor.VideoGuide _VideoGuide = _dataContext.QuerySingle<global::ElleDor.VideoGuide>(_sql, SqlParamBuilder.Build(parameters));
			return _VideoGuide;
		}
		catch
		{
			throw;
		}
	}
	public global::ElleDor.VideoGuide GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
	{
		try
		{
			DataTable _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VideoGuide] A " + condition, parameters);
			// No rows yields null instead of a ToObject call on an empty table.
			if (_dataTable.Rows.Count > 0)
			{
				global::ElleDor.VideoGuide _VideoGuide = _dataTable.ToObject<global::ElleDor.VideoGuide>();
				return _VideoGuide;
			}
			return null;
		}
		catch
		{
			throw;
		}
	}
	public bool InsertOnSubmit(string schema, global::ElleDor.VideoGuide _VideoGuide)
	{
		try
		{
			// Id is inserted explicitly with the other four columns, so the caller must set it; no
			// generated value is read back.
			int _ret = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[VideoGuide](Id, VideoFile, TitleVideo, FormName, FK_Group) VALUES(@Id, @VideoFile, @TitleVideo, @FormName, @FK_Group)",
				"@Id", _VideoGuide.Id,
				"@VideoFile", _VideoGuide.VideoFile,
				"@TitleVideo", _VideoGuide.TitleVideo,
				"@FormName", _VideoGuide.FormName,
				"@FK_Group", _VideoGuide.FK_Group
			);
			// True whenever ExecuteNonQuery does not throw; the row count is ignored.
			return true;
		}
		catch
		{
			throw;
		}
	}
	public void InsertAllSubmit(string schema, List<global::ElleDor.VideoGuide> _VideoGuides)
	{
		foreach (global::ElleDor.VideoGuide _VideoGuide in _VideoGuides)
		{
			this.InsertOnSubmit(schema, _VideoGuide);
		}
	}

	public int Update(string schema, global::ElleDor.VideoGuide _VideoGuide)
	{
		try
		{
			// Id appears only in the WHERE clause, so this form cannot change a row's key; the
			// four other columns are overwritten.
			int _ret = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[VideoGuide] SET VideoFile=@VideoFile, TitleVideo=@TitleVideo, FormName=@FormName, FK_Group=@FK_Group WHERE Id=@Id",
				"@VideoFile", _VideoGuide.VideoFile,
				"@TitleVideo", _VideoGuide.TitleVideo,
				"@FormName", _VideoGuide.FormName,
				"@FK_Group", _VideoGuide.FK_Group,
				"@Id", _VideoGuide.Id
			);
			return _ret;
		}
		catch
		{
			throw;
		}
	}
	public void UpdateAllSubmit(string schema, List<global::ElleDor.VideoGuide> _VideoGuides)
	{
		foreach (global::ElleDor.VideoGuide _VideoGuide in _VideoGuides)
		{
			this.Update(schema, _VideoGuide);
		}
	}
	public int Update(string schema, global::ElleDor.VideoGuide _VideoGuide, string condition)
	{
		try
		{
			// This form also sets Id from the entity, so it can change a row's key. condition is
			// appended raw with only these five parameters bound, so "WHERE Id=@Id" matches the
			// row whose Id equals the entity's.
			int _ret = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[VideoGuide] SET Id=@Id, VideoFile=@VideoFile, TitleVideo=@TitleVideo, FormName=@FormName, FK_Group=@FK_Group " + condition,
				"@Id", _VideoGuide.Id,
				"@VideoFile", _VideoGuide.VideoFile,
				"@TitleVideo", _VideoGuide.TitleVideo,
				"@FormName", _VideoGuide.FormName,
				"@FK_Group", _VideoGuide.FK_Group
			);
			return _ret;
		}
		catch
		{
			throw;
		}
	}
	/// <summary>
	/// As with GetObject, DeleteOnSubmit(schema, "WHERE ...") with no parameters binds to this
	/// overload and treats the text as an Id.
	/// </summary>
	public int DeleteOnSubmit(string schema, string Id)
	{
		try
		{
			int _ret = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VideoGuide] WHERE Id=@Id",
				"@Id", Id
			);
			return _ret;
		}
		catch
		{
			throw;
		}
	}
	public int DeleteOnSubmit(string schema, global::ElleDor.VideoGuide _VideoGuide)
	{
		try
		{
			int _ret = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VideoGuide] WHERE Id=@Id",
				"@Id", _VideoGuide.Id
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
			// An empty condition leaves no WHERE clause and deletes every row of the table.
			int _ret = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VideoGuide] " + condition, parameters);
			return _ret;
		}
		catch
		{
			throw;
		}
	}
	public void DeleteAllSubmit(string schema, List<global::ElleDor.VideoGuide> _VideoGuides)
	{
		foreach (global::ElleDor.VideoGuide _VideoGuide in _VideoGuides)
		{
			// One delete per entity, by its Id; an exception stops the loop after the earlier
			// deletes have been sent.
			this.DeleteOnSubmit(schema, _VideoGuide);
		}
	}
	#endregion
}
}
