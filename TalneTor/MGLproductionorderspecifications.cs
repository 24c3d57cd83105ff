/*
 * Gives create, read, update and delete access to the GLProductionOrderSpecifications table in a
 * caller-chosen schema, with every statement built as text and run through one IDataContext. Typed
 * reads go through Query or QuerySingle with parameters built by SqlParamBuilder, while DataTable
 * reads and the limited reads go through GetData or GetDataRows and are mapped afterwards with
 * ToList or ToObject. Writes key rows on SpecificationId, and list variants repeat the single-row
 * call per item without checking results.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
	public class MGLproductionorderspecifications: IGLproductionorderspecifications
	{
		/// <summary>
		/// Shared by every method; set once in the constructor and never replaced.
		/// </summary>
		private IDataContext _dataContext;
        public MGLproductionorderspecifications(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		#region GLProductionOrderSpecifications
		public DataTable GetDataTable(string schema)
		{
			try
			{
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderSpecifications]");
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// parameters are handed straight to GetData, not converted with SqlParamBuilder.Build as
        /// GetListObject does with its parameters.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderSpecifications] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<GLProductionOrderSpecifications> GetListObject(string schema)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[GLProductionOrderSpecifications] A";
                return _dataContext.Query<GLProductionOrderSpecifications>(query).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// condition is appended after alias A; parameters are converted with SqlParamBuilder.Build
        /// before Query runs.
        /// </summary>
        public List<GLProductionOrderSpecifications> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
                string query = "SELECT A.* FROM " + schema + ".[GLProductionOrderSpecifications] A " + condition;
                return _dataContext.Query<GLProductionOrderSpecifications>(query, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// columns becomes the select list verbatim and may reference alias A; the resulting
		/// DataTable is then mapped by ToList.
		/// </summary>
		public List<GLProductionOrderSpecifications> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
                // take decides the branch: take 10 with skip 30 calls GetDataRows with 30 then 10,
                // while take 0 reads every matching row with GetData and ignores skip.
                var dt = take > 0 ? _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderSpecifications] A " + condition, skip, take, parameters)
                    : _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderSpecifications] A " + condition, parameters);
				return dt.ToList<GLProductionOrderSpecifications>();
			}
			catch
			{
				throw;
			}
		}

		public GLProductionOrderSpecifications GetObject(string schema, int SpecificationId)
		{
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[GLProductionOrderSpecifications] A WHERE SpecificationId=@SpecificationId ";
                // Parameters go as an anonymous object; its @SpecificationId member is the plain
                // property SpecificationId, the name the query's @SpecificationId binds to.
                return _dataContext.QuerySingle<GLProductionOrderSpecifications>(query, new
				{
					@SpecificationId=SpecificationId
				});
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Same query shape as the filtered list read, but mapped through QuerySingle; parameters
		/// go through SqlParamBuilder.Build.
		/// </summary>
		public GLProductionOrderSpecifications GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
                string query = "SELECT A.* FROM " + schema + ".[GLProductionOrderSpecifications] A " + condition;
                return _dataContext.QuerySingle<GLProductionOrderSpecifications>(query, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}

        public GLProductionOrderSpecifications GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderSpecifications] A " + condition, parameters);
                // Guards ToObject against an empty table and returns null in that case.
                if (dt.Rows.Count > 0)
                    return dt.ToObject<GLProductionOrderSpecifications>();
                return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns true whenever the INSERT completes; errors are rethrown, not turned into false.
		/// SpecificationId comes from the object and is not generated here.
		/// </summary>
		public bool InsertOnSubmit(string schema, GLProductionOrderSpecifications _GLProductionOrderSpecifications)
		{
			try
			{
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLProductionOrderSpecifications](SpecificationId, Specification, Inactive, CreateUser, CreateDate) " +
							      "VALUES(@SpecificationId, @Specification, @Inactive, @CreateUser, @CreateDate)", 
							      "@SpecificationId", _GLProductionOrderSpecifications.SpecificationId, "@Specification", _GLProductionOrderSpecifications.Specification, "@Inactive", _GLProductionOrderSpecifications.Inactive, "@CreateUser", _GLProductionOrderSpecifications.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderSpecifications.CreateDate));
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// An empty list runs no statements. Each item gets its own INSERT, and a failure ends the
		/// loop after earlier items were written, since no transaction is opened here.
		/// </summary>
		public void InsertAllSubmit(string schema, List<GLProductionOrderSpecifications> _GLProductionOrderSpecificationss)
		{
			foreach (GLProductionOrderSpecifications _GLProductionOrderSpecifications in _GLProductionOrderSpecificationss)
			{
                InsertOnSubmit(schema, _GLProductionOrderSpecifications);
			}
		}

		public int Update(string schema, GLProductionOrderSpecifications _GLProductionOrderSpecifications)
		{
			try
			{
                // Name and value pairs follow the SQL order with the key last; the WHERE uses
                // SpecificationId, so that column is never rewritten by this overload.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderSpecifications] SET Specification=@Specification, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate " + 
							      "WHERE SpecificationId=@SpecificationId", 
							      "@Specification", _GLProductionOrderSpecifications.Specification, "@Inactive", _GLProductionOrderSpecifications.Inactive, "@CreateUser", _GLProductionOrderSpecifications.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderSpecifications.CreateDate), "@SpecificationId", _GLProductionOrderSpecifications.SpecificationId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Return counts are dropped, so an item whose key matches no row is passed over silently.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<GLProductionOrderSpecifications> _GLProductionOrderSpecificationss)
		{
			foreach (GLProductionOrderSpecifications _GLProductionOrderSpecifications in _GLProductionOrderSpecificationss)
			{
                Update(schema, _GLProductionOrderSpecifications);
			}
		}

		/// <summary>
		/// Sets SpecificationId as well as the other columns on every row condition selects; with
		/// an empty condition that is the whole table, giving all rows the same key value. The
		/// condition can only refer to the five parameters bound from the object.
		/// </summary>
		public int Update(string schema, GLProductionOrderSpecifications _GLProductionOrderSpecifications, string condition)
		{
			try
			{
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderSpecifications] SET SpecificationId=@SpecificationId, Specification=@Specification, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate " + condition, 
							      "@SpecificationId", _GLProductionOrderSpecifications.SpecificationId,  "@Specification", _GLProductionOrderSpecifications.Specification, "@Inactive", _GLProductionOrderSpecifications.Inactive, "@CreateUser", _GLProductionOrderSpecifications.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderSpecifications.CreateDate));
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the number of rows deleted, 0 when no row has the key.
		/// </summary>
		public int DeleteOnSubmit(string schema, int SpecificationId)
		{
			try
			{
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderSpecifications] WHERE SpecificationId=@SpecificationId", "@SpecificationId", SpecificationId);
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Reads only SpecificationId from the object.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLProductionOrderSpecifications _GLProductionOrderSpecifications)
		{
			try
			{
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderSpecifications] WHERE SpecificationId=@SpecificationId", "@SpecificationId", _GLProductionOrderSpecifications.SpecificationId);
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// The condition text is placed right after the table name, so a blank one deletes all
        /// rows.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderSpecifications] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

        public void DeleteAllSubmit(string schema, List<GLProductionOrderSpecifications> _GLProductionOrderSpecificationss)
		{
			foreach (GLProductionOrderSpecifications _GLProductionOrderSpecifications in _GLProductionOrderSpecificationss)
			{
                DeleteOnSubmit(schema, _GLProductionOrderSpecifications);
			}
		}
		#endregion
	}
}
