/*
 * Maps the HRBank table, under a caller-chosen schema, to HRBank objects and back, with every SQL
 * statement run through the IDataContext passed to the constructor. The read methods build a
 * SELECT and pass it to GetData, or to GetDataRows for paging. Each result row becomes an HRBank,
 * either by hand-written column copying or by the ToList/ToObject extensions. The write methods
 * build INSERT, UPDATE or DELETE text, pass parameters as alternating name and value arguments to
 * ExecuteNonQuery, and return its count. The batch methods loop over a list and call the
 * single-item methods in list order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public class MHRbank : IHRbank
    {
        /// <summary>
        /// The only state the class keeps; every query and command goes through this context, so
        /// the repository is as usable as the context it was given.
        /// </summary>
        private IDataContext _dataContext;
	
        public MHRbank(IDataContext dataContext)
        {
            _dataContext = dataContext;
	}

        #region Methods - Query and Get

        /// <summary>
        /// Returns the whole table as a raw DataTable. The schema text is placed verbatim before
        /// ".[HRBank]", so "dbo" yields "SELECT * FROM dbo.[HRBank]". The catch only rethrows,
        /// keeping the original stack, as in the other methods.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[HRBank]";
                return _dataContext.GetData(sql);
            }
            catch (Exception)
            { 
                throw;
            }
        }

        /// <summary>
        /// The condition is appended right after the table name with no alias, so it must name
        /// columns plainly, not as "A.Column". An empty condition returns every row.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql =  "SELECT * FROM " + schema + ".[HRBank] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Each DataRow is copied field by field. A column holding DBNull leaves that property at
        /// the value a new HRBank gives it. Every listed column must be in the result, or the
        /// DataRow indexer throws.
        /// </summary>
        public List<HRBank> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[HRBank]";
                DataTable dt = _dataContext.GetData(sql);
                List<HRBank> items = new List<HRBank>();
                HRBank _HRBank;
                foreach (DataRow dr in dt.Rows)
                {
                    _HRBank = new HRBank();
						if (dr["BankID"] != null && dr["BankID"] != DBNull.Value ) _HRBank.BankID = (Guid)dr["BankID"];
						if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value ) _HRBank.ShortCode = Convert.ToString(dr["ShortCode"]);
						if (dr["BankName"] != null && dr["BankName"] != DBNull.Value ) _HRBank.BankName = Convert.ToString(dr["BankName"]);
						if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value ) _HRBank.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value ) _HRBank.CreateUser = Convert.ToString(dr["CreateUser"]);
						if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value ) _HRBank.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
						if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value ) _HRBank.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value ) _HRBank.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value ) _HRBank.RowVersion = (byte[])dr["RowVersion"];
						if (dr["BankCode"] != null && dr["BankCode"] != DBNull.Value ) _HRBank.BankCode = Convert.ToInt32(dr["BankCode"]);
						if (dr["QrCodeId"] != null && dr["QrCodeId"] != DBNull.Value ) _HRBank.QrCodeId = Convert.ToString(dr["QrCodeId"]);
                    items.Add(_HRBank);
                }
                return items;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Unlike GetDataTable, the table is aliased "A" here, so the condition may use "A.BankID"
        /// or join other tables. "A.*" keeps the result to HRBank columns, which the row copying
        /// below needs.
        /// </summary>
        public List<HRBank> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRBank] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);

                List<HRBank> items = new List<HRBank>();
                HRBank _HRBank;
                foreach (DataRow dr in dt.Rows)
                {
                    _HRBank = new HRBank();
						if (dr["BankID"] != null && dr["BankID"] != DBNull.Value ) _HRBank.BankID = (Guid)dr["BankID"];
						if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value ) _HRBank.ShortCode = Convert.ToString(dr["ShortCode"]);
						if (dr["BankName"] != null && dr["BankName"] != DBNull.Value ) _HRBank.BankName = Convert.ToString(dr["BankName"]);
						if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value ) _HRBank.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value ) _HRBank.CreateUser = Convert.ToString(dr["CreateUser"]);
						if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value ) _HRBank.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
						if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value ) _HRBank.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value ) _HRBank.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value ) _HRBank.RowVersion = (byte[])dr["RowVersion"];
						if (dr["BankCode"] != null && dr["BankCode"] != DBNull.Value ) _HRBank.BankCode = Convert.ToInt32(dr["BankCode"]);
						if (dr["QrCodeId"] != null && dr["QrCodeId"] != DBNull.Value ) _HRBank.QrCodeId = Convert.ToString(dr["QrCodeId"]);
                    items.Add(_HRBank);
                }
                return items;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A take of zero or less runs the plain query and ignores skip. A positive take sends the
        /// same SQL to GetDataRows with skip first, then take: take 10 and skip 20 asks for 10 rows
        /// after the first 20. Rows are mapped by the ToList extension, so columns the caller
        /// leaves out of the column list are not filled.
        /// </summary>
        public List<HRBank> GetListObjectLimit(string schema, string columns, string condition,int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // The second test only holds when take is 0, which the first test already covers,
                // so take alone picks the branch.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sql = "SELECT " + columns + " FROM " +  schema + ".[HRBank] A " + condition;
                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[HRBank] A " + condition;
                    // Arguments go in skip-then-take order, the reverse of this method's own
                    // parameter order.
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                return dt.ToList<HRBank>();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public HRBank GetObject(string schema, Guid BankID)
        {
         try
            {
                string sql = "SELECT * FROM " + schema + ".[HRBank] where BankID=@BankID";
                DataTable dt = _dataContext.GetData(sql, "@BankID", BankID);
                if (dt.Rows.Count > 0)
                {
                    HRBank _HRBank = new HRBank();
                    // The loop copies only the first row and then breaks, so any extra rows are
                    // ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
						if (dr["BankID"] != null && dr["BankID"] != DBNull.Value ) _HRBank.BankID = (Guid)dr["BankID"];
						if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value ) _HRBank.ShortCode = Convert.ToString(dr["ShortCode"]);
						if (dr["BankName"] != null && dr["BankName"] != DBNull.Value ) _HRBank.BankName = Convert.ToString(dr["BankName"]);
						if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value ) _HRBank.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value ) _HRBank.CreateUser = Convert.ToString(dr["CreateUser"]);
						if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value ) _HRBank.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
						if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value ) _HRBank.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value ) _HRBank.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value ) _HRBank.RowVersion = (byte[])dr["RowVersion"];
						if (dr["BankCode"] != null && dr["BankCode"] != DBNull.Value ) _HRBank.BankCode = Convert.ToInt32(dr["BankCode"]);
						if (dr["QrCodeId"] != null && dr["QrCodeId"] != DBNull.Value ) _HRBank.QrCodeId = Convert.ToString(dr["QrCodeId"]);
                 	   break;
                    }
                    return _HRBank;
                }
                else
                    return null;
            }
            catch (Exception)
            {
              throw;
	    }
        }


        /// <summary>
        /// The caller supplies the WHERE or ORDER BY text against alias "A". When several rows
        /// match, the break below keeps only the first, so the caller's ordering decides which one
        /// is returned. It returns null when nothing matches.
        /// </summary>
        public HRBank GetObject(string schema, string condition, params object[] parameters)
        {
         try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRBank] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);

                if (dt.Rows.Count > 0)
                {
                    HRBank _HRBank = new HRBank();
                    foreach (DataRow dr in dt.Rows)
                    {
						if (dr["BankID"] != null && dr["BankID"] != DBNull.Value ) _HRBank.BankID = (Guid)dr["BankID"];
						if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value ) _HRBank.ShortCode = Convert.ToString(dr["ShortCode"]);
						if (dr["BankName"] != null && dr["BankName"] != DBNull.Value ) _HRBank.BankName = Convert.ToString(dr["BankName"]);
						if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value ) _HRBank.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value ) _HRBank.CreateUser = Convert.ToString(dr["CreateUser"]);
						if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value ) _HRBank.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
						if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value ) _HRBank.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value ) _HRBank.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value ) _HRBank.RowVersion = (byte[])dr["RowVersion"];
						if (dr["BankCode"] != null && dr["BankCode"] != DBNull.Value ) _HRBank.BankCode = Convert.ToInt32(dr["BankCode"]);
						if (dr["QrCodeId"] != null && dr["QrCodeId"] != DBNull.Value ) _HRBank.QrCodeId = Convert.ToString(dr["QrCodeId"]);
                 	   break;
                    }
                    return _HRBank;
                }
                else
                    return null;
            }
            catch (Exception)
            {
              throw;
	    }
        }

        /// <summary>
        /// Selects only the given columns and maps the result with the ToObject extension rather
        /// than copying columns by hand. It returns null for an empty result, so ToObject is never
        /// called on a table with no rows.
        /// </summary>
        public HRBank GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
         	try
            	{
                string sql = "SELECT " + columns + " FROM " + schema + ".[HRBank] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);

                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<HRBank>();
                }
                else
                    return null;
         	}
         	catch (Exception)
            	{
                	throw;
		}
        }

        #endregion

        #region Methods - Insert, Update, Delete

        /// <summary>
        /// Inserts every column except RowVersion. Both dates pass through the context's
        /// ConvertDateString before they are bound. The method returns true once ExecuteNonQuery
        /// finishes without throwing and ignores the affected count. Any failure is rethrown.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRBank _HRBank)
        {
            try
            {
                string sql = "INSERT INTO " + schema + ".[HRBank](BankID, ShortCode, BankName, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, BankCode, QrCodeId) VALUES(@BankID, @ShortCode, @BankName, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @BankCode, @QrCodeId)";
                // Parameters alternate name then value, and each name matches a placeholder in the
                // VALUES list. BankID comes from the object, so the caller must set it before
                // inserting.
                _dataContext.ExecuteNonQuery(sql, "@BankID", _HRBank.BankID, "@ShortCode", _HRBank.ShortCode, "@BankName", _HRBank.BankName, "@CreatedDate", _dataContext.ConvertDateString(_HRBank.CreatedDate),"@CreateUser", _HRBank.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRBank.LastModifyDate),"@LastModifyUser", _HRBank.LastModifyUser, "@Inactive", _HRBank.Inactive, "@BankCode", _HRBank.BankCode, "@QrCodeId", _HRBank.QrCodeId);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends one INSERT per item in list order. An exception stops the loop at that item, and
        /// the items before it have already been sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRBank> _HRBanks)
        {
            foreach (HRBank _HRBank in _HRBanks)
            {
                   InsertOnSubmit(schema, _HRBank);
            }

        }


        /// <summary>
        /// Runs the same INSERT as InsertOnSubmit, but returns the count that ExecuteNonQuery
        /// reports instead of true.
        /// </summary>
        public int InsertReturnAutonumber(string schema, HRBank _HRBank)
        {
            try
            {
                string sql = "INSERT INTO " + schema + ".[HRBank](BankID, ShortCode, BankName, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, BankCode, QrCodeId) VALUES(@BankID, @ShortCode, @BankName, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @BankCode, @QrCodeId)";
                int affected = _dataContext.ExecuteNonQuery(sql, "@BankID", _HRBank.BankID, "@ShortCode", _HRBank.ShortCode, "@BankName", _HRBank.BankName, "@CreatedDate", _dataContext.ConvertDateString(_HRBank.CreatedDate),"@CreateUser", _HRBank.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRBank.LastModifyDate),"@LastModifyUser", _HRBank.LastModifyUser, "@Inactive", _HRBank.Inactive, "@BankCode", _HRBank.BankCode, "@QrCodeId", _HRBank.QrCodeId);
                // The affected row count is returned. If the insert throws, the result is -1 and no
                // exception reaches the caller.
                return affected;
            }
            catch (Exception)
            {
                return -1;
            }
        }



        /// <summary>
        /// Updates the row whose BankID matches the object's BankID. BankID appears only in the
        /// WHERE clause, so it is never changed here. RowVersion is neither set nor checked. The
        /// method returns the affected count, which is 0 when no row has that key.
        /// </summary>
        public int Update(string schema, HRBank _HRBank)
        {
            try
            {
                string sql = "UPDATE " +  schema + ".[HRBank] SET ShortCode=@ShortCode, BankName=@BankName, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, BankCode=@BankCode, QrCodeId=@QrCodeId WHERE BankID=@BankID";
                // The "@BankID" pair comes last to mirror the SQL, though binding works by name.
                return _dataContext.ExecuteNonQuery(sql,"@ShortCode", _HRBank.ShortCode, "@BankName", _HRBank.BankName, "@CreatedDate", _dataContext.ConvertDateString(_HRBank.CreatedDate),"@CreateUser", _HRBank.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRBank.LastModifyDate),"@LastModifyUser", _HRBank.LastModifyUser, "@Inactive", _HRBank.Inactive, "@BankCode", _HRBank.BankCode, "@QrCodeId", _HRBank.QrCodeId, "@BankID", _HRBank.BankID);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Calls Update once per item in order and discards each affected count, so a missing key
        /// is not reported. An exception stops the remaining updates.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRBank> _HRBanks)
        {
            foreach (HRBank _HRBank in _HRBanks)
            {
                   Update(schema, _HRBank);
            }

        }



        /// <summary>
        /// Writes every column, BankID included, to each row that the caller's condition selects.
        /// The condition is the whole WHERE clause and has no alias, and an empty condition updates
        /// every row in the table.
        /// </summary>
        public int Update(string schema, HRBank _HRBank, string condition)
        {
            try
            {
                string sql = "UPDATE " + schema + ".[HRBank] SET BankID=@BankID, ShortCode=@ShortCode, BankName=@BankName, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, BankCode=@BankCode, QrCodeId=@QrCodeId " + condition;
                // This overload accepts no extra parameters, so the condition can only use the
                // @-names bound here, for example "WHERE BankID=@BankID".
                return _dataContext.ExecuteNonQuery(sql,"@BankID", _HRBank.BankID, "@ShortCode", _HRBank.ShortCode, "@BankName", _HRBank.BankName, "@CreatedDate", _dataContext.ConvertDateString(_HRBank.CreatedDate),"@CreateUser", _HRBank.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRBank.LastModifyDate),"@LastModifyUser", _HRBank.LastModifyUser, "@Inactive", _HRBank.Inactive, "@BankCode", _HRBank.BankCode, "@QrCodeId", _HRBank.QrCodeId);
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// Deletes by key and returns the affected count, which is 0 when no row has that BankID.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid BankID)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[HRBank] WHERE BankID=@BankID";
                return _dataContext.ExecuteNonQuery(sql, "@BankID", BankID);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Reads only BankID from the object, so the other properties may hold any values.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRBank _HRBank)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[HRBank] WHERE BankID=@BankID";
                return _dataContext.ExecuteNonQuery(sql, "@BankID", _HRBank.BankID);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name with no alias, and its parameters pass straight
        /// through to ExecuteNonQuery. An empty condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[HRBank] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Deletes each item by its BankID in list order and ignores the counts. An exception stops
        /// the loop, leaving the later items in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRBank> _HRBanks)
        {
            foreach (HRBank _HRBank in _HRBanks)
            {
                   DeleteOnSubmit(schema, _HRBank);
            }
        }

        #endregion
    }
}
