using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{   
	/// <summary>
	/// Reads and writes packing type rows in a per-company schema. The key Id is an int supplied by
	/// the caller, not generated here. The schema name is joined into each statement as is.
	/// </summary>
	public class MGLorderpacking : IGLorderpacking
    {
        private IDataContext _dataContext;
		/// <summary>
		/// Initializes a new instance ofclass
		/// </summary>
        public MGLorderpacking(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region LINQ extend methods

		/// <summary>
		/// Retrieve a database record and load it into a GLOrderPacking table.
		/// </summary>
		/// <returns>Datatable</returns>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderPacking]");
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Retrieve a database record and load it into a GLOrderPacking table.
		/// </summary>
		/// <returns>Datatable</returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended verbatim and must carry its own WHERE or ORDER BY
                // keyword. An empty condition returns every row.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderPacking] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Retrieve a list of GLOrderPacking record and populates it to a GLOrderPacking object.
		/// </summary>
		/// <returns>A List of GLOrderPacking</returns>
		/// <remarks>
		/// Get a list of all GLOrderPacking.
		/// </remarks>
        public List<GLOrderPacking> GetListObject(string schema)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[GLOrderPacking] A";
                return _dataContext.Query<GLOrderPacking>(strSQL).ToList();
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Retrieve a list of GLOrderPacking record and populates it to a GLOrderPacking object.
		/// </summary>
		/// <returns>A List of GLOrderPacking</returns>
        public List<GLOrderPacking> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[GLOrderPacking] A " + condition;
                // Parameters pass through SqlParamBuilder.Build for Query, but go raw to GetData.
                return _dataContext.Query<GLOrderPacking>(strSQL, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Retrieve a list of GLOrderPacking with pagination.
		/// </summary>
		/// <param name="take">Take</param>
		/// <param name="skip">Skip</param>
		/// <param name="parameters">List of paramters</param>
        public List<GLOrderPacking> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
				DataTable data;
                // Take zero or below returns all matching rows and ignores skip. A positive take
                // pages, with GetDataRows taking skip before take.
                if (take <= 0 || (take == 0 && skip == 0))
					data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderPacking] A " + condition, parameters);
                else
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderPacking] A " + condition, skip, take, parameters);
                return data.ToList<GLOrderPacking>();
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Populates a GLOrderPacking object from a primary key.
		/// </summary>
		/// <returns>A single instance of GLOrderPacking</returns>
		/// <remarks>
		/// Get a GLOrderPacking by primary key
		/// </remarks>
        public GLOrderPacking GetObject(string schema, int Id)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[GLOrderPacking] A WHERE Id=@Id ";
                // The key is bound as @Id.
                return _dataContext.QuerySingle<GLOrderPacking>(strSQL, new { @Id = Id });
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Populates a GLOrderPacking object from a condition.
		/// </summary>
        public GLOrderPacking GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[GLOrderPacking] A " + condition;
                return _dataContext.QuerySingle<GLOrderPacking>(strSQL, SqlParamBuilder.Build(parameters));
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Populates a GLOrderPacking object by sql command.
		/// </summary>
        public GLOrderPacking GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderPacking] A " + condition, parameters);
                // No matching row returns null.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLOrderPacking>();
                }
                return null;
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Insert GLOrderPacking record
		/// </summary>
		/// <returns>If insert GLOrderPacking complete return true, otherwise return false.</returns>
        public bool InsertOnSubmit(string schema, GLOrderPacking _GLOrderPacking)
        {
            try
            {
                // Id is inserted as given, so the caller must pick a value not already in the
                // table.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderPacking](Id, PackingName, PackingNameEN) VALUES(@Id, @PackingName, @PackingNameEN)"
                , "@Id", _GLOrderPacking.Id, "@PackingName", _GLOrderPacking.PackingName, "@PackingNameEN", _GLOrderPacking.PackingNameEN);
                // Failures throw, so false is never returned.
                return true;
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Insert all GLOrderPacking record
		/// </summary>
        public void InsertAllSubmit(string schema, List<GLOrderPacking> _GLOrderPackings)
        {
            // One statement per row with no transaction here. A null list throws, and an exception
            // leaves earlier rows already sent.
            foreach (GLOrderPacking _GLOrderPacking in _GLOrderPackings)
            {
                this.InsertOnSubmit(schema, _GLOrderPacking);
            }
        }

		/// <summary>
		/// Update GLOrderPacking record
		/// </summary>
		/// <returns>The number of records have been updated.</returns>
        public int Update(string schema, GLOrderPacking _GLOrderPacking)
        {
            try
            {
                // Id only selects the row and is not changed. An unknown Id gives 0.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderPacking] SET PackingName=@PackingName, PackingNameEN=@PackingNameEN WHERE Id=@Id"
                , "@PackingName", _GLOrderPacking.PackingName, "@PackingNameEN", _GLOrderPacking.PackingNameEN, "@Id", _GLOrderPacking.Id);
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Update all GLOrderPacking record.
		/// </summary>
        public void UpdateAllSubmit(string schema, List<GLOrderPacking> _GLOrderPackings)
        {
            foreach (GLOrderPacking _GLOrderPacking in _GLOrderPackings)
            {
                this.Update(schema, _GLOrderPacking);
            }
        }

		/// <summary>
		/// Update GLOrderPacking record
		/// </summary>
		/// <returns>The number of records have been updated.</returns>
        public int Update(string schema, GLOrderPacking _GLOrderPacking, string condition)
        {
            try
            {
                // This form also writes Id, so every matching row gets the same Id and names. An
                // empty condition affects the whole table.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderPacking] SET Id=@Id, PackingName=@PackingName, PackingNameEN=@PackingNameEN " + condition
                , "@Id", _GLOrderPacking.Id, "@PackingName", _GLOrderPacking.PackingName, "@PackingNameEN", _GLOrderPacking.PackingNameEN);
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Delete GLOrderPacking record
		/// </summary>
		/// <returns>The number of records have been deleted.</returns>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderPacking] WHERE Id=@Id"
                , "@Id", Id);
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Delete GLOrderPacking record
		/// </summary>
		/// <returns>The number of records have been deleted.</returns>
        public int DeleteOnSubmit(string schema, GLOrderPacking _GLOrderPacking)
        {
            try
            {
                // Only Id is read from the object.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderPacking] WHERE Id=@Id"
                , "@Id", _GLOrderPacking.Id);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Delete GLOrderPacking record
		/// </summary>   
		/// <returns>The number of records have been deleted.</returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // An empty condition deletes every row in the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderPacking] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Delete all GLOrderPacking record
		/// </summary>
        public void DeleteAllSubmit(string schema, List<GLOrderPacking> _GLOrderPackings)
        {
            // Rows are deleted one by one by Id, and the counts are discarded.
            foreach (GLOrderPacking _GLOrderPacking in _GLOrderPackings)
            {
                this.DeleteOnSubmit(schema, _GLOrderPacking);
            }
        }
        #endregion
    }
}
