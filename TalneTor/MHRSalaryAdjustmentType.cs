/*
 * Reads and writes rows of the HRSalaryAdjustmentType table in a caller-named schema through the
 * IDataContext supplied at construction. SQL text is built from the schema, table name and
 * optional caller-supplied columns or trailing condition, then run by GetData, GetDataRows or
 * ExecuteNonQuery. Reads return a DataTable or objects copied column by column, with NULL columns
 * skipped. Writes bind the four fields as named parameters. Batch methods loop over the single-row
 * ones, and every catch rethrows unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
namespace TalneTor {	
public class MHRsalaryadjustmenttype: IHRsalaryadjustmenttype {
/// <summary>
/// Assigned once in the constructor and used by every method without a null check.
/// </summary>
private IDataContext _dataContext; 
 public MHRsalaryadjustmenttype(IDataContext dataContext)
{
	_dataContext=dataContext;
}
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // Returns all columns of all rows; schema is placed into the SQL text exactly as
                // passed.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRSalaryAdjustmentType]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// condition is appended right after the table name with no alias, so column references in
        /// it must not use the A. prefix.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRSalaryAdjustmentType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<HRSalaryAdjustmentType> GetListObject(string schema)
        {
            try
            {
                // The copy below reads all four columns by name, and a missing column makes the
                // DataRow indexer throw ArgumentException.
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRSalaryAdjustmentType]");
				List<HRSalaryAdjustmentType> lstResult=  new List<HRSalaryAdjustmentType>();
                foreach (DataRow r in table.Rows)
                {
					HRSalaryAdjustmentType _HRSalaryAdjustmentType = new HRSalaryAdjustmentType();
							// Id is stored as text via Convert.ToString; any column that is DBNull
							// is skipped, leaving the property as a new HRSalaryAdjustmentType has
							// it.
							if (r["Id"] != null && r["Id"] != DBNull.Value) _HRSalaryAdjustmentType.Id=Convert.ToString(r["Id"]);
							if (r["AdjustTypeName"] != null && r["AdjustTypeName"] != DBNull.Value) _HRSalaryAdjustmentType.AdjustTypeName=Convert.ToString(r["AdjustTypeName"]);
							// Convert.ToBoolean passes a bool through, turns a nonzero number into
							// true, and accepts a string only if it reads True or False ignoring
							// case, otherwise throwing FormatException.
							if (r["Inactive"] != null && r["Inactive"] != DBNull.Value) _HRSalaryAdjustmentType.Inactive=Convert.ToBoolean(r["Inactive"]);
						if (r["IsPositive"] != null && r["IsPositive"] != DBNull.Value) _HRSalaryAdjustmentType.IsPositive=Convert.ToBoolean(r["IsPositive"]);
                    lstResult.Add(_HRSalaryAdjustmentType);
                }
                // No rows gives an empty list, never null.
                return lstResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The table is aliased A, so condition may refer to A.column or add a JOIN; only A.* comes
        /// back.
        /// </summary>
        public List<HRSalaryAdjustmentType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRSalaryAdjustmentType] A " + condition, parameters);
				List<HRSalaryAdjustmentType> lstResult=  new List<HRSalaryAdjustmentType>();
                foreach (DataRow r in table.Rows)
                {
					HRSalaryAdjustmentType _HRSalaryAdjustmentType = new HRSalaryAdjustmentType();
							if (r["Id"] != null && r["Id"] != DBNull.Value) _HRSalaryAdjustmentType.Id=Convert.ToString(r["Id"]);
							if (r["AdjustTypeName"] != null && r["AdjustTypeName"] != DBNull.Value) _HRSalaryAdjustmentType.AdjustTypeName=Convert.ToString(r["AdjustTypeName"]);
							if (r["Inactive"] != null && r["Inactive"] != DBNull.Value) _HRSalaryAdjustmentType.Inactive=Convert.ToBoolean(r["Inactive"]);
						if (r["IsPositive"] != null && r["IsPositive"] != DBNull.Value) _HRSalaryAdjustmentType.IsPositive=Convert.ToBoolean(r["IsPositive"]);
                    lstResult.Add(_HRSalaryAdjustmentType);
                }
                return lstResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// columns goes verbatim into the SELECT list and rows are converted by ToList instead of
        /// the manual copy.
        /// </summary>
        public List<HRSalaryAdjustmentType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
				DataTable table ;
				// A take of zero or less returns every matching row and skip is not used.
				if (take <= 0 || (take == 0 && skip == 0))
				{
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRSalaryAdjustmentType] A " + condition, parameters);
				}
				else
				{
                    // skip is passed before take, opposite to this method's parameter order.
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRSalaryAdjustmentType] A " + condition, skip, take, parameters);
				}
                return table.ToList<HRSalaryAdjustmentType>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// With two string arguments C# chooses this overload over the params one, so
        /// GetObject(schema, "WHERE ...") looks that text up as an Id; pass a parameter or an empty
        /// object array to reach the condition overload.
        /// </summary>
        public HRSalaryAdjustmentType GetObject(string schema, string Id)
        {
            try
            {

				DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRSalaryAdjustmentType] where Id=@Id" , "@Id" ,Id);
                if (table.Rows.Count > 0)
                {
					HRSalaryAdjustmentType _HRSalaryAdjustmentType = new HRSalaryAdjustmentType();
					foreach (DataRow r in table.Rows)
					{
							if (r["Id"] != null && r["Id"] != DBNull.Value) _HRSalaryAdjustmentType.Id=Convert.ToString(r["Id"]);
							if (r["AdjustTypeName"] != null && r["AdjustTypeName"] != DBNull.Value) _HRSalaryAdjustmentType.AdjustTypeName=Convert.ToString(r["AdjustTypeName"]);
							if (r["Inactive"] != null && r["Inactive"] != DBNull.Value) _HRSalaryAdjustmentType.Inactive=Convert.ToBoolean(r["Inactive"]);
						if (r["IsPositive"] != null && r["IsPositive"] != DBNull.Value) _HRSalaryAdjustmentType.IsPositive=Convert.ToBoolean(r["IsPositive"]);
                        // break ends the loop after the first row, so exactly one row is mapped.
                        break;
					}
					return _HRSalaryAdjustmentType;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// If condition matches several rows, only the first returned is mapped; no match returns
        /// null.
        /// </summary>
        public HRSalaryAdjustmentType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRSalaryAdjustmentType] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
					HRSalaryAdjustmentType _HRSalaryAdjustmentType = new HRSalaryAdjustmentType();
					foreach (DataRow r in table.Rows)
					{
							if (r["Id"] != null && r["Id"] != DBNull.Value) _HRSalaryAdjustmentType.Id=Convert.ToString(r["Id"]);
							if (r["AdjustTypeName"] != null && r["AdjustTypeName"] != DBNull.Value) _HRSalaryAdjustmentType.AdjustTypeName=Convert.ToString(r["AdjustTypeName"]);
							if (r["Inactive"] != null && r["Inactive"] != DBNull.Value) _HRSalaryAdjustmentType.Inactive=Convert.ToBoolean(r["Inactive"]);
						if (r["IsPositive"] != null && r["IsPositive"] != DBNull.Value) _HRSalaryAdjustmentType.IsPositive=Convert.ToBoolean(r["IsPositive"]);
                        break;
					}
					return _HRSalaryAdjustmentType;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when nothing matches; otherwise the table is handed to ToObject.
        /// </summary>
        public HRSalaryAdjustmentType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRSalaryAdjustmentType] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {

                    return table.ToObject<HRSalaryAdjustmentType>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Binds Id, AdjustTypeName, Inactive and IsPositive by name; returns true once
        /// ExecuteNonQuery returns, and failures surface only as exceptions.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRSalaryAdjustmentType _HRSalaryAdjustmentType)
        {

            try
            {
				this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRSalaryAdjustmentType](Id, AdjustTypeName, Inactive, IsPositive) VALUES(@Id, @AdjustTypeName, @Inactive, @IsPositive)" , "@Id",_HRSalaryAdjustmentType.Id , "@AdjustTypeName",_HRSalaryAdjustmentType.AdjustTypeName , "@Inactive",_HRSalaryAdjustmentType.Inactive , "@IsPositive",_HRSalaryAdjustmentType.IsPositive );
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts in list order with no transaction here; an exception stops the loop and earlier
        /// inserts stay. A null list throws NullReferenceException.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRSalaryAdjustmentType> _HRSalaryAdjustmentTypes)
        {
            foreach (HRSalaryAdjustmentType _HRSalaryAdjustmentType in _HRSalaryAdjustmentTypes)
            {
                this.InsertOnSubmit(schema, _HRSalaryAdjustmentType);
            }
        }
        /// <summary>
        /// Matches on Id and rewrites the three other columns from the object.
        /// </summary>
        public int Update(string schema, HRSalaryAdjustmentType _HRSalaryAdjustmentType)
        {

            try
            {
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRSalaryAdjustmentType] SET AdjustTypeName=@AdjustTypeName, Inactive=@Inactive, IsPositive=@IsPositive WHERE Id=@Id" , "@AdjustTypeName",_HRSalaryAdjustmentType.AdjustTypeName , "@Inactive",_HRSalaryAdjustmentType.Inactive , "@IsPositive",_HRSalaryAdjustmentType.IsPositive , "@Id",_HRSalaryAdjustmentType.Id );
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Update results are ignored; the first exception ends the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRSalaryAdjustmentType> _HRSalaryAdjustmentTypes)
        {
            foreach (HRSalaryAdjustmentType _HRSalaryAdjustmentType in _HRSalaryAdjustmentTypes)
            {
				this.Update(schema, _HRSalaryAdjustmentType);
            }
        }
        /// <summary>
        /// Also writes Id, and condition alone selects the rows, so every row it matches gets the
        /// same Id; an empty condition updates the whole table.
        /// </summary>
        public int Update(string schema, HRSalaryAdjustmentType _HRSalaryAdjustmentType, string condition)
        {

            try
            {
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRSalaryAdjustmentType] SET Id=@Id, AdjustTypeName=@AdjustTypeName, Inactive=@Inactive, IsPositive=@IsPositive " + condition, "@Id",_HRSalaryAdjustmentType.Id , "@AdjustTypeName",_HRSalaryAdjustmentType.AdjustTypeName , "@Inactive",_HRSalaryAdjustmentType.Inactive , "@IsPositive",_HRSalaryAdjustmentType.IsPositive);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The same two-string overload rule as GetObject applies: DeleteOnSubmit(schema, "WHERE
        /// ...") lands here and deletes only a row whose Id equals that text.
        /// </summary>
        public int DeleteOnSubmit(string schema, string Id)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSalaryAdjustmentType] WHERE Id=@Id",  "@Id" ,Id);
            }
            catch
            {
                throw;
            }
        }
        

        /// <summary>
        /// Only the object's Id decides which row is removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRSalaryAdjustmentType _HRSalaryAdjustmentType)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSalaryAdjustmentType] WHERE Id=@Id",  "@Id" ,_HRSalaryAdjustmentType.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// condition has no alias to refer to; an empty condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSalaryAdjustmentType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each object in turn through the object overload, stopping at the first
        /// exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRSalaryAdjustmentType> _HRSalaryAdjustmentTypes)
        {
            foreach (HRSalaryAdjustmentType _HRSalaryAdjustmentType in _HRSalaryAdjustmentTypes)
            {
                 this.DeleteOnSubmit(schema, _HRSalaryAdjustmentType);
            }
        }
}
}
