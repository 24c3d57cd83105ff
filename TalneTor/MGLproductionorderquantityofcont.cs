/*
 * Reads and writes rows of the GLProductionOrderQuantityOfCont table through the injected
 * IDataContext, placing the caller's schema in front of the table name in every statement. Reads
 * return either a DataTable or typed GLProductionOrderQuantityOfCont objects, while inserts and
 * updates bind the object's five columns as named parameters. Overloads that take a condition
 * append it verbatim, and the batch methods loop over the single-row ones, so both follow the same
 * rules.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
	public class MGLproductionorderquantityofcont: IGLproductionorderquantityofcont
	{
		private IDataContext _dataContext;
        /// <summary>
        /// Stores the context that every method uses; the class keeps no other state between calls.
        /// </summary>
        public MGLproductionorderquantityofcont(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		#region GLProductionOrderQuantityOfCont
		public DataTable GetDataTable(string schema)
		{
			try
			{
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderQuantityOfCont]");
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// condition follows the table name after one space, so it must bring its own WHERE or
        /// ORDER BY text; parameters reach GetData as given, whereas the typed reads below wrap
        /// them with SqlParamBuilder.Build.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderQuantityOfCont] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<GLProductionOrderQuantityOfCont> GetListObject(string schema)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[GLProductionOrderQuantityOfCont] A";
                return _dataContext.Query<GLProductionOrderQuantityOfCont>(query).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The table is aliased A here, so condition may qualify columns as A.Name.
        /// </summary>
        public List<GLProductionOrderQuantityOfCont> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
                string query = "SELECT A.* FROM " + schema + ".[GLProductionOrderQuantityOfCont] A " + condition;
                return _dataContext.Query<GLProductionOrderQuantityOfCont>(query, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<GLProductionOrderQuantityOfCont> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
                // With a positive take, GetDataRows is called with skip before take, the reverse
                // of this method's parameter order: take 20, skip 40 passes 40 then 20. With take
                // at zero or below, GetData reads the whole result and skip has no effect.
                var dt = take > 0 ? _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderQuantityOfCont] A " + condition, skip, take, parameters)
                    : _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderQuantityOfCont] A " + condition, parameters);
				return dt.ToList<GLProductionOrderQuantityOfCont>();
			}
			catch
			{
				throw;
			}
		}

		public GLProductionOrderQuantityOfCont GetObject(string schema, int QuantityOfContId)
		{
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[GLProductionOrderQuantityOfCont] A WHERE QuantityOfContId=@QuantityOfContId ";
                // The @ on the anonymous member is C#'s verbatim-identifier prefix, so the
                // property is named QuantityOfContId and binds to the SQL parameter
                // @QuantityOfContId.
                return _dataContext.QuerySingle<GLProductionOrderQuantityOfCont>(query, new
				{
					@QuantityOfContId=QuantityOfContId
				});
			}
			catch
			{
				throw;
			}
		}

		public GLProductionOrderQuantityOfCont GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
                string query = "SELECT A.* FROM " + schema + ".[GLProductionOrderQuantityOfCont] A " + condition;
                return _dataContext.QuerySingle<GLProductionOrderQuantityOfCont>(query, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}

        public GLProductionOrderQuantityOfCont GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderQuantityOfCont] A " + condition, parameters);
                // No rows gives null rather than calling ToObject.
                if (dt.Rows.Count > 0)
                    return dt.ToObject<GLProductionOrderQuantityOfCont>();
                return null;
			}
			catch
			{
				throw;
			}
		}

		public bool InsertOnSubmit(string schema, GLProductionOrderQuantityOfCont _GLProductionOrderQuantityOfCont)
		{
			try
			{
                // The key is written from the object, so QuantityOfContId must be set by the
                // caller; arguments alternate name and value, and CreateDate goes through
                // ConvertDateString first.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLProductionOrderQuantityOfCont](QuantityOfContId, QuantityOfCont, Inactive, CreateUser, CreateDate) " +
							      "VALUES(@QuantityOfContId, @QuantityOfCont, @Inactive, @CreateUser, @CreateDate)", 
							      "@QuantityOfContId", _GLProductionOrderQuantityOfCont.QuantityOfContId, "@QuantityOfCont", _GLProductionOrderQuantityOfCont.QuantityOfCont, "@Inactive", _GLProductionOrderQuantityOfCont.Inactive, "@CreateUser", _GLProductionOrderQuantityOfCont.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderQuantityOfCont.CreateDate));
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// One statement per item with no transaction in this method, so an exception ends the loop
		/// after earlier statements have already run; an empty list inserts nothing.
		/// </summary>
		public void InsertAllSubmit(string schema, List<GLProductionOrderQuantityOfCont> _GLProductionOrderQuantityOfConts)
		{
			foreach (GLProductionOrderQuantityOfCont _GLProductionOrderQuantityOfCont in _GLProductionOrderQuantityOfConts)
			{
                InsertOnSubmit(schema, _GLProductionOrderQuantityOfCont);
			}
		}

		/// <summary>
		/// Matches on QuantityOfContId and rewrites the other four columns, leaving the key
		/// unchanged; returns the affected row count, 0 when no row has that key.
		/// </summary>
		public int Update(string schema, GLProductionOrderQuantityOfCont _GLProductionOrderQuantityOfCont)
		{
			try
			{
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderQuantityOfCont] SET QuantityOfCont=@QuantityOfCont, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate " + 
							      "WHERE QuantityOfContId=@QuantityOfContId", 
							      "@QuantityOfCont", _GLProductionOrderQuantityOfCont.QuantityOfCont, "@Inactive", _GLProductionOrderQuantityOfCont.Inactive, "@CreateUser", _GLProductionOrderQuantityOfCont.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderQuantityOfCont.CreateDate), "@QuantityOfContId", _GLProductionOrderQuantityOfCont.QuantityOfContId);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<GLProductionOrderQuantityOfCont> _GLProductionOrderQuantityOfConts)
		{
			foreach (GLProductionOrderQuantityOfCont _GLProductionOrderQuantityOfCont in _GLProductionOrderQuantityOfConts)
			{
                Update(schema, _GLProductionOrderQuantityOfCont);
			}
		}

		/// <summary>
		/// Unlike the keyed overload, this also sets QuantityOfContId and lets condition alone pick
		/// the rows; with no WHERE in it every row gets the same five values. Only those five
		/// parameters are bound, so condition cannot bind values of its own.
		/// </summary>
		public int Update(string schema, GLProductionOrderQuantityOfCont _GLProductionOrderQuantityOfCont, string condition)
		{
			try
			{
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderQuantityOfCont] SET QuantityOfContId=@QuantityOfContId, QuantityOfCont=@QuantityOfCont, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate " + condition, 
							      "@QuantityOfContId", _GLProductionOrderQuantityOfCont.QuantityOfContId,  "@QuantityOfCont", _GLProductionOrderQuantityOfCont.QuantityOfCont, "@Inactive", _GLProductionOrderQuantityOfCont.Inactive, "@CreateUser", _GLProductionOrderQuantityOfCont.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderQuantityOfCont.CreateDate));
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, int QuantityOfContId)
		{
			try
			{
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderQuantityOfCont] WHERE QuantityOfContId=@QuantityOfContId", "@QuantityOfContId", QuantityOfContId);
			}
			catch
			{
				throw;
			}
		}

        public int DeleteOnSubmit(string schema, GLProductionOrderQuantityOfCont _GLProductionOrderQuantityOfCont)
		{
			try
			{
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderQuantityOfCont] WHERE QuantityOfContId=@QuantityOfContId", "@QuantityOfContId", _GLProductionOrderQuantityOfCont.QuantityOfContId);
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// An empty condition removes every row in the table; parameters go to ExecuteNonQuery
        /// unchanged.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderQuantityOfCont] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Deletes by key one item at a time; counts are discarded and an exception stops the loop
        /// partway.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GLProductionOrderQuantityOfCont> _GLProductionOrderQuantityOfConts)
		{
			foreach (GLProductionOrderQuantityOfCont _GLProductionOrderQuantityOfCont in _GLProductionOrderQuantityOfConts)
			{
                DeleteOnSubmit(schema, _GLProductionOrderQuantityOfCont);
			}
		}
		#endregion
	}
}
