/*
 * Handles rows of the GLProductionOrderVolume table in the schema each call names, turning them
 * into GLProductionOrderVolume objects and writing objects back as INSERT, UPDATE and DELETE
 * statements through the injected IDataContext. Besides the columns its sibling tables share, it
 * carries Volume and VolumeNameEN, which every insert and update binds. Condition overloads append
 * caller text verbatim, and list methods call the single-row methods in a loop.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
	public class MGLproductionordervolume: IGLproductionordervolume
	{
		private IDataContext _dataContext;
        /// <summary>
        /// Receives the data context every statement runs through; nothing else is stored.
        /// </summary>
        public MGLproductionordervolume(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		#region GLProductionOrderVolume
		public DataTable GetDataTable(string schema)
		{
			try
			{
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderVolume]");
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// The appended condition supplies any WHERE or ORDER BY; parameters are forwarded to
        /// GetData unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderVolume] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Reads the full table under alias A with no parameters.
		/// </summary>
		public List<GLProductionOrderVolume> GetListObject(string schema)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[GLProductionOrderVolume] A";
                return _dataContext.Query<GLProductionOrderVolume>(query).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<GLProductionOrderVolume> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
                string query = "SELECT A.* FROM " + schema + ".[GLProductionOrderVolume] A " + condition;
                return _dataContext.Query<GLProductionOrderVolume>(query, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<GLProductionOrderVolume> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
                // Paging applies only when take is above zero, and GetDataRows gets skip first:
                // take 5, skip 15 sends 15 then 5. Otherwise GetData returns every matching row
                // and skip is not used.
                var dt = take > 0 ? _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderVolume] A " + condition, skip, take, parameters)
                    : _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderVolume] A " + condition, parameters);
				return dt.ToList<GLProductionOrderVolume>();
			}
			catch
			{
				throw;
			}
		}

		public GLProductionOrderVolume GetObject(string schema, int VolumeId)
		{
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[GLProductionOrderVolume] A WHERE VolumeId=@VolumeId ";
                // The anonymous member @VolumeId is C# syntax for a property named VolumeId, which
                // supplies the query's @VolumeId.
                return _dataContext.QuerySingle<GLProductionOrderVolume>(query, new
				{
					@VolumeId=VolumeId
				});
			}
			catch
			{
				throw;
			}
		}

		public GLProductionOrderVolume GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
                string query = "SELECT A.* FROM " + schema + ".[GLProductionOrderVolume] A " + condition;
                return _dataContext.QuerySingle<GLProductionOrderVolume>(query, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Returns null when the query matches nothing; otherwise ToObject maps the table.
        /// </summary>
        public GLProductionOrderVolume GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderVolume] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                    return dt.ToObject<GLProductionOrderVolume>();
                return null;
			}
			catch
			{
				throw;
			}
		}

		public bool InsertOnSubmit(string schema, GLProductionOrderVolume _GLProductionOrderVolume)
		{
			try
			{
                // Seven name and value pairs in column order; VolumeId is written from the object,
                // and CreateDate is formatted by ConvertDateString.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLProductionOrderVolume](VolumeId, VolumeName, Inactive, CreateUser, CreateDate, Volume, VolumeNameEN) " +
							      "VALUES(@VolumeId, @VolumeName, @Inactive, @CreateUser, @CreateDate, @Volume, @VolumeNameEN)", 
							      "@VolumeId", _GLProductionOrderVolume.VolumeId, "@VolumeName", _GLProductionOrderVolume.VolumeName, "@Inactive", _GLProductionOrderVolume.Inactive, "@CreateUser", _GLProductionOrderVolume.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderVolume.CreateDate), "@Volume", _GLProductionOrderVolume.Volume, "@VolumeNameEN", _GLProductionOrderVolume.VolumeNameEN);
				// Always true on completion; a failed INSERT throws instead.
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts in list order, one statement each; an exception ends the loop after the earlier
		/// items have run.
		/// </summary>
		public void InsertAllSubmit(string schema, List<GLProductionOrderVolume> _GLProductionOrderVolumes)
		{
			foreach (GLProductionOrderVolume _GLProductionOrderVolume in _GLProductionOrderVolumes)
			{
                InsertOnSubmit(schema, _GLProductionOrderVolume);
			}
		}

		public int Update(string schema, GLProductionOrderVolume _GLProductionOrderVolume)
		{
			try
			{
                // Keyed on VolumeId, which stays as it is; the other six columns, including Volume
                // and VolumeNameEN, are overwritten from the object, and the affected count is
                // returned.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderVolume] SET VolumeName=@VolumeName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, Volume=@Volume, VolumeNameEN=@VolumeNameEN " + 
							      "WHERE VolumeId=@VolumeId", 
							      "@VolumeName", _GLProductionOrderVolume.VolumeName, "@Inactive", _GLProductionOrderVolume.Inactive, "@CreateUser", _GLProductionOrderVolume.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderVolume.CreateDate), "@Volume", _GLProductionOrderVolume.Volume, "@VolumeNameEN", _GLProductionOrderVolume.VolumeNameEN, "@VolumeId", _GLProductionOrderVolume.VolumeId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Discards each count, so keys that match no row raise nothing.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<GLProductionOrderVolume> _GLProductionOrderVolumes)
		{
			foreach (GLProductionOrderVolume _GLProductionOrderVolume in _GLProductionOrderVolumes)
			{
                Update(schema, _GLProductionOrderVolume);
			}
		}

		public int Update(string schema, GLProductionOrderVolume _GLProductionOrderVolume, string condition)
		{
			try
			{
                // Overwrites VolumeId too, on whatever rows condition selects; without a WHERE all
                // rows receive identical values. The condition may reference only the seven bound
                // parameters.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderVolume] SET VolumeId=@VolumeId, VolumeName=@VolumeName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, Volume=@Volume, VolumeNameEN=@VolumeNameEN " + condition, 
							      "@VolumeId", _GLProductionOrderVolume.VolumeId,  "@VolumeName", _GLProductionOrderVolume.VolumeName, "@Inactive", _GLProductionOrderVolume.Inactive, "@CreateUser", _GLProductionOrderVolume.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderVolume.CreateDate), "@Volume", _GLProductionOrderVolume.Volume, "@VolumeNameEN", _GLProductionOrderVolume.VolumeNameEN);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, int VolumeId)
		{
			try
			{
                // Returns the affected count, 0 if no row has that VolumeId.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderVolume] WHERE VolumeId=@VolumeId", "@VolumeId", VolumeId);
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Uses the object's VolumeId and nothing else.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLProductionOrderVolume _GLProductionOrderVolume)
		{
			try
			{
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderVolume] WHERE VolumeId=@VolumeId", "@VolumeId", _GLProductionOrderVolume.VolumeId);
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// A blank condition deletes all rows; parameters are passed through to ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderVolume] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// One keyed delete per item; an exception ends the loop with earlier deletes already run.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GLProductionOrderVolume> _GLProductionOrderVolumes)
		{
			foreach (GLProductionOrderVolume _GLProductionOrderVolume in _GLProductionOrderVolumes)
			{
                DeleteOnSubmit(schema, _GLProductionOrderVolume);
			}
		}
		#endregion
	}
}
