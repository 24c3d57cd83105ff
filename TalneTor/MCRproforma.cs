/*
 * Reads and writes rows of the CRProforma table in a caller-chosen schema through an IDataContext,
 * turning rows into CRProforma objects and objects into parameterized INSERT, UPDATE and DELETE
 * statements. Each query method joins the schema name straight into the SQL text, and so does any
 * raw condition or column list it takes, while field values travel as name/value parameter pairs.
 * The read methods either map DataRow columns by hand, skipping DBNull so unset properties keep
 * their defaults, or hand the DataTable to the ToList/ToObject extensions. The batch methods loop
 * over the single-item ones, so each item becomes its own statement.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
using MongoDB.Bson.Serialization;
using MongoDB.Bson;
using MongoDB.Driver.Core.Operations;
using MongoDB.Driver;
namespace TalneTor
{
	/// <summary>
	/// Holds no state besides the data context, so one instance can serve any number of schemas,
	/// because the schema is passed to each call.
	/// </summary>
	public class MCRproforma : ICRproforma
    {
		/// <summary>
		/// The only dependency; every query below goes through it, and its GetData, GetDataRows,
		/// ExecuteNonQuery and ConvertDateString shape all results.
		/// </summary>
		private IDataContext _dataContext;
		public MCRproforma(IDataContext dataContext)
        {
			this._dataContext = dataContext;
		}

		/// <summary>
		/// Returns the raw table with all columns and no mapping; for example schema "dbo" gives
		/// SELECT * FROM dbo.[CRProforma].
		/// </summary>
		public DataTable GetDataTable(string schema)
        {
			try
            {
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRProforma]");
			}
            catch
            {
				// A bare throw rethrows the same exception with its original stack trace, so
				// callers see the data context's error unchanged.
				throw;
			}
		}
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
			try
            {
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRProforma] " + condition, parameters);
			}
            catch
            {
				throw;
			}
		}
		
		/// <summary>
		/// Loads the whole table and maps each row by hand; an empty table yields an empty list,
		/// not null.
		/// </summary>
		public List<CRProforma> GetListObject(string schema)
        {
			try
            {
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CRProforma]");

				List<CRProforma> L_CRProforma = new List<CRProforma>();
				foreach (DataRow dr in dt.Rows)
                {
					CRProforma _CRProforma = new CRProforma();
					// The DataRow indexer throws ArgumentException for a column name the table
					// lacks, so the query must return every column read below. A SQL NULL arrives
					// as DBNull, and skipping it leaves the property at its default value.
					if (dr["ProformaId"] != null && dr["ProformaId"] != DBNull.Value)
                    {
						// This is a direct unboxing cast, so the column must hold a Guid exactly,
						// or it throws InvalidCastException; the Convert calls below instead
						// coerce compatible values, e.g. a decimal 5 or the string "5" becomes 5.
						_CRProforma.ProformaId = (Guid)dr["ProformaId"];
                    }
					if (dr["PIno"] != null && dr["PIno"] != DBNull.Value)
                    {
						_CRProforma.PIno = Convert.ToString(dr["PIno"]);
                    }
					if (dr["FK_OrganizationId"] != null && dr["FK_OrganizationId"] != DBNull.Value)
                    {
						// Casting the boxed Guid to Guid? unboxes it into the nullable property;
						// the DBNull test above is what keeps NULL from reaching this cast.
						_CRProforma.FK_OrganizationId = (Guid?)dr["FK_OrganizationId"];
                    }
					if (dr["FK_DestinationId"] != null && dr["FK_DestinationId"] != DBNull.Value)
                    {
						_CRProforma.FK_DestinationId = Convert.ToInt32(dr["FK_DestinationId"]);
                    }
					if (dr["FK_CountryOfOriginId"] != null && dr["FK_CountryOfOriginId"] != DBNull.Value)
                    {
						_CRProforma.FK_CountryOfOriginId = Convert.ToInt32(dr["FK_CountryOfOriginId"]);
                    }
					if (dr["MoreInformation"] != null && dr["MoreInformation"] != DBNull.Value)
                    {
						_CRProforma.MoreInformation = Convert.ToString(dr["MoreInformation"]);
                    }
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
						_CRProforma.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
						_CRProforma.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
						_CRProforma.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
						_CRProforma.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
						// A bit column arrives as bool; Convert.ToBoolean also accepts numbers,
						// turning 0 into false and any other value into true.
						_CRProforma.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
					if (dr["ProformaCode"] != null && dr["ProformaCode"] != DBNull.Value)
                    {
						_CRProforma.ProformaCode = Convert.ToString(dr["ProformaCode"]);
                    }
					if (dr["DeliveryDate"] != null && dr["DeliveryDate"] != DBNull.Value)
                    {
						_CRProforma.DeliveryDate = Convert.ToDateTime(dr["DeliveryDate"]);
                    }
					if (dr["FK_StatusId"] != null && dr["FK_StatusId"] != DBNull.Value)
                    {
						_CRProforma.FK_StatusId = Convert.ToInt32(dr["FK_StatusId"]);
                    }
					if (dr["FK_LoadingPortId"] != null && dr["FK_LoadingPortId"] != DBNull.Value)
                    {
						_CRProforma.FK_LoadingPortId = Convert.ToInt32(dr["FK_LoadingPortId"]);
                    }
					if (dr["FK_ProformaTypeId"] != null && dr["FK_ProformaTypeId"] != DBNull.Value)
                    {
						_CRProforma.FK_ProformaTypeId = (Guid?)dr["FK_ProformaTypeId"];
                    }
					// The object is added even when every column was NULL, so the list has one
					// entry per row.
					L_CRProforma.Add(_CRProforma);
				}
				return L_CRProforma; 
			}
            catch
            {
				throw;
			}
		}

		/// <summary>
		/// Selecting A.* keeps the result to CRProforma columns even when the condition adds joins
		/// on alias A. For example "WHERE A.Inactive=0 ORDER BY A.CreateDate" returns the rows in
		/// date order. A join that matches one proforma twice yields two separate objects.
		/// </summary>
		public List<CRProforma> GetListObject(string schema, string condition, params object[] parameters)
        {
			try
            {
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRProforma] A " + condition, parameters);

				List<CRProforma> L_CRProforma = new List<CRProforma>();
				foreach (DataRow dr in dt.Rows)
                {
					CRProforma _CRProforma = new CRProforma();
					// This is the same hand mapping as in GetListObject and both GetObject
					// overloads; a column added to the table needs the same change in all four
					// copies.
					if (dr["ProformaId"] != null && dr["ProformaId"] != DBNull.Value)
                    {
						_CRProforma.ProformaId = (Guid)dr["ProformaId"];
                    }
					if (dr["PIno"] != null && dr["PIno"] != DBNull.Value)
                    {
						_CRProforma.PIno = Convert.ToString(dr["PIno"]);
                    }
					if (dr["FK_OrganizationId"] != null && dr["FK_OrganizationId"] != DBNull.Value)
                    {
						_CRProforma.FK_OrganizationId = (Guid?)dr["FK_OrganizationId"];
                    }
					if (dr["FK_DestinationId"] != null && dr["FK_DestinationId"] != DBNull.Value)
                    {
						_CRProforma.FK_DestinationId = Convert.ToInt32(dr["FK_DestinationId"]);
                    }
					if (dr["FK_CountryOfOriginId"] != null && dr["FK_CountryOfOriginId"] != DBNull.Value)
                    {
						_CRProforma.FK_CountryOfOriginId = Convert.ToInt32(dr["FK_CountryOfOriginId"]);
                    }
					if (dr["MoreInformation"] != null && dr["MoreInformation"] != DBNull.Value)
                    {
						_CRProforma.MoreInformation = Convert.ToString(dr["MoreInformation"]);
                    }
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
						_CRProforma.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
						_CRProforma.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
						_CRProforma.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
						_CRProforma.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
						_CRProforma.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
					if (dr["ProformaCode"] != null && dr["ProformaCode"] != DBNull.Value)
                    {
						_CRProforma.ProformaCode = Convert.ToString(dr["ProformaCode"]);
                    }
					if (dr["DeliveryDate"] != null && dr["DeliveryDate"] != DBNull.Value)
                    {
						_CRProforma.DeliveryDate = Convert.ToDateTime(dr["DeliveryDate"]);
                    }
					if (dr["FK_StatusId"] != null && dr["FK_StatusId"] != DBNull.Value)
                    {
						_CRProforma.FK_StatusId = Convert.ToInt32(dr["FK_StatusId"]);
                    }
					if (dr["FK_LoadingPortId"] != null && dr["FK_LoadingPortId"] != DBNull.Value)
                    {
						_CRProforma.FK_LoadingPortId = Convert.ToInt32(dr["FK_LoadingPortId"]);
                    }
					if (dr["FK_ProformaTypeId"] != null && dr["FK_ProformaTypeId"] != DBNull.Value)
                    {
						_CRProforma.FK_ProformaTypeId = (Guid?)dr["FK_ProformaTypeId"];
                    }
					L_CRProforma.Add(_CRProforma);
				}
				return L_CRProforma; 
			}
            catch
            {
				throw;
			}
		}
		
		/// <summary>
		/// Columns is raw SQL for the select list and may use alias A, e.g. "A.ProformaId, A.PIno";
		/// mapping is left to the ToList extension instead of the hand-written blocks.
		/// </summary>
		public List<CRProforma> GetListObjectLimit(string schema, string columns, string condition,int take, int skip, params object[] parameters)
        {
			try
            {
				DataTable dt = new DataTable();
				// A take of zero or less means no limit: skip is ignored and all matching rows are
				// fetched, so take 0 with skip 10 still returns every row.
				if (take <= 0 || (take == 0 && skip == 0))
                {
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRProforma] A " + condition, parameters);
				}
                else
                {
					// For a positive take, skip and take go to GetDataRows in that order; take 20
					// with skip 40 passes 40 and 20 along with the same SQL text.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRProforma] A " + condition, skip, take, parameters);
				}
				return dt.ToList<CRProforma>();
			}
            catch
            {
				throw;
			}
		}
		
		public CRProforma GetObject(string schema, Guid ProformaId)
        {
			try
            {
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CRProforma] where ProformaId=@ProformaId", "@ProformaId", ProformaId);
				if (dt.Rows.Count>0)
                {
					CRProforma _CRProforma = new CRProforma();
					// The loop runs at most once because of the break at its end; it serves only
					// to reach the first row.
					foreach (DataRow dr in dt.Rows)
                    {
						if (dr["ProformaId"] != null && dr["ProformaId"] != DBNull.Value)
                        {
							_CRProforma.ProformaId = (Guid)dr["ProformaId"];
                        }
						if (dr["PIno"] != null && dr["PIno"] != DBNull.Value)
                        {
							_CRProforma.PIno = Convert.ToString(dr["PIno"]);
                        }
						if (dr["FK_OrganizationId"] != null && dr["FK_OrganizationId"] != DBNull.Value)
                        {
							_CRProforma.FK_OrganizationId = (Guid?)dr["FK_OrganizationId"];
                        }
						if (dr["FK_DestinationId"] != null && dr["FK_DestinationId"] != DBNull.Value)
                        {
							_CRProforma.FK_DestinationId = Convert.ToInt32(dr["FK_DestinationId"]);
                        }
						if (dr["FK_CountryOfOriginId"] != null && dr["FK_CountryOfOriginId"] != DBNull.Value)
                        {
							_CRProforma.FK_CountryOfOriginId = Convert.ToInt32(dr["FK_CountryOfOriginId"]);
                        }
						if (dr["MoreInformation"] != null && dr["MoreInformation"] != DBNull.Value)
                        {
							_CRProforma.MoreInformation = Convert.ToString(dr["MoreInformation"]);
                        }
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
							_CRProforma.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
							_CRProforma.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
							_CRProforma.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
							_CRProforma.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
							_CRProforma.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
						if (dr["ProformaCode"] != null && dr["ProformaCode"] != DBNull.Value)
                        {
							_CRProforma.ProformaCode = Convert.ToString(dr["ProformaCode"]);
                        }
						if (dr["DeliveryDate"] != null && dr["DeliveryDate"] != DBNull.Value)
                        {
							_CRProforma.DeliveryDate = Convert.ToDateTime(dr["DeliveryDate"]);
                        }
						if (dr["FK_StatusId"] != null && dr["FK_StatusId"] != DBNull.Value)
                        {
							_CRProforma.FK_StatusId = Convert.ToInt32(dr["FK_StatusId"]);
                        }
						if (dr["FK_LoadingPortId"] != null && dr["FK_LoadingPortId"] != DBNull.Value)
                        {
							_CRProforma.FK_LoadingPortId = Convert.ToInt32(dr["FK_LoadingPortId"]);
                        }
						if (dr["FK_ProformaTypeId"] != null && dr["FK_ProformaTypeId"] != DBNull.Value)
                        {
							_CRProforma.FK_ProformaTypeId = (Guid?)dr["FK_ProformaTypeId"];
                        }
						// Any further rows in the result are ignored; only the first row is
						// mapped.
						break;
					}
					return _CRProforma;
				}
				// Zero rows gives null rather than an empty object, so callers must check for null
				// before use.
				return null;
			}
            catch
            {
				throw;
			}
		}
		
		/// <summary>
		/// Returns the first row of whatever the condition selects, so an ORDER BY in the condition
		/// decides which row wins when several match. The alias A lets the condition join other
		/// tables while the select list still holds only CRProforma columns.
		/// </summary>
		public CRProforma GetObject(string schema, string condition, params object[] parameters)
        {
			try
            {
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRProforma] A " + condition, parameters);
				if (dt.Rows.Count>0)
                {
					CRProforma _CRProforma = new CRProforma();
					foreach (DataRow dr in dt.Rows)
                    {
						if (dr["ProformaId"] != null && dr["ProformaId"] != DBNull.Value)
                        {
							_CRProforma.ProformaId = (Guid)dr["ProformaId"];
                        }
						if (dr["PIno"] != null && dr["PIno"] != DBNull.Value)
                        {
							_CRProforma.PIno = Convert.ToString(dr["PIno"]);
                        }
						if (dr["FK_OrganizationId"] != null && dr["FK_OrganizationId"] != DBNull.Value)
                        {
							_CRProforma.FK_OrganizationId = (Guid?)dr["FK_OrganizationId"];
                        }
						if (dr["FK_DestinationId"] != null && dr["FK_DestinationId"] != DBNull.Value)
                        {
							_CRProforma.FK_DestinationId = Convert.ToInt32(dr["FK_DestinationId"]);
                        }
						if (dr["FK_CountryOfOriginId"] != null && dr["FK_CountryOfOriginId"] != DBNull.Value)
                        {
							_CRProforma.FK_CountryOfOriginId = Convert.ToInt32(dr["FK_CountryOfOriginId"]);
                        }
						if (dr["MoreInformation"] != null && dr["MoreInformation"] != DBNull.Value)
                        {
							_CRProforma.MoreInformation = Convert.ToString(dr["MoreInformation"]);
                        }
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
							_CRProforma.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
							_CRProforma.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
							_CRProforma.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
							_CRProforma.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
							_CRProforma.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
						if (dr["ProformaCode"] != null && dr["ProformaCode"] != DBNull.Value)
                        {
							_CRProforma.ProformaCode = Convert.ToString(dr["ProformaCode"]);
                        }
						if (dr["DeliveryDate"] != null && dr["DeliveryDate"] != DBNull.Value)
                        {
							_CRProforma.DeliveryDate = Convert.ToDateTime(dr["DeliveryDate"]);
                        }
						if (dr["FK_StatusId"] != null && dr["FK_StatusId"] != DBNull.Value)
                        {
							_CRProforma.FK_StatusId = Convert.ToInt32(dr["FK_StatusId"]);
                        }
						if (dr["FK_LoadingPortId"] != null && dr["FK_LoadingPortId"] != DBNull.Value)
                        {
							_CRProforma.FK_LoadingPortId = Convert.ToInt32(dr["FK_LoadingPortId"]);
                        }
						if (dr["FK_ProformaTypeId"] != null && dr["FK_ProformaTypeId"] != DBNull.Value)
                        {
							_CRProforma.FK_ProformaTypeId = (Guid?)dr["FK_ProformaTypeId"];
                        }
						break;
					}
					return _CRProforma;
				}
				return null;
			}
            catch
            {
				throw;
			}
		}
		/// <summary>
		/// Maps through the ToObject extension with a caller-chosen column list; an empty result
		/// returns null before ToObject is reached.
		/// </summary>
		public CRProforma GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
			try
            {
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRProforma] A " + condition, parameters);
				if (dt.Rows.Count>0)
                {
					return dt.ToObject<CRProforma>();
				}
				return null;
			}
            catch
            {
				throw;
			}
		}
		
		/// <summary>
		/// Writes all sixteen columns, including ProformaId, so the caller must set the id first;
		/// this method does not create one.
		/// </summary>
		public bool InsertOnSubmit(string schema, CRProforma _CRProforma)
        {
			try
            {
				// The three date properties are passed through ConvertDateString before binding,
				// while every other value is bound as it stands; the statement runs at once, when
				// this call is made.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRProforma](ProformaId, PIno, FK_OrganizationId, FK_DestinationId, FK_CountryOfOriginId, MoreInformation, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, ProformaCode, DeliveryDate, FK_StatusId, FK_LoadingPortId, FK_ProformaTypeId) VALUES(@ProformaId, @PIno, @FK_OrganizationId, @FK_DestinationId, @FK_CountryOfOriginId, @MoreInformation, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @ProformaCode, @DeliveryDate, @FK_StatusId, @FK_LoadingPortId, @FK_ProformaTypeId)", "@ProformaId", _CRProforma.ProformaId, "@PIno", _CRProforma.PIno, "@FK_OrganizationId", _CRProforma.FK_OrganizationId, "@FK_DestinationId", _CRProforma.FK_DestinationId, "@FK_CountryOfOriginId", _CRProforma.FK_CountryOfOriginId, "@MoreInformation", _CRProforma.MoreInformation, "@CreateUser", _CRProforma.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRProforma.CreateDate), "@ModifyUser", _CRProforma.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRProforma.ModifyDate), "@Inactive", _CRProforma.Inactive, "@ProformaCode", _CRProforma.ProformaCode, "@DeliveryDate", _dataContext.ConvertDateString(_CRProforma.DeliveryDate), "@FK_StatusId", _CRProforma.FK_StatusId, "@FK_LoadingPortId", _CRProforma.FK_LoadingPortId, "@FK_ProformaTypeId", _CRProforma.FK_ProformaTypeId);
				// Returns true whenever the statement ran; failures come back as exceptions, so
				// this method has no path that returns false.
				return true;
			}
            catch
            {
				throw;
			}
		}
		/// <summary>
		/// Each item is its own ExecuteNonQuery call with no try block here, so an exception stops
		/// the loop while the items before it stay inserted. An empty list does nothing, and a null
		/// list throws NullReferenceException from the foreach.
		/// </summary>
		public void InsertAllSubmit(string schema, List<CRProforma> _CRProformas) 
		{
			foreach(CRProforma _CRProforma in _CRProformas)
			{
				InsertOnSubmit(schema, _CRProforma);
			}
		}
		/// <summary>
		/// Overwrites every column except the key with the object's current values, including
		/// CreateUser and CreateDate, so a partly filled object replaces stored data with its
		/// defaults. The return value is the affected row count; 0 means no row had that
		/// ProformaId.
		/// </summary>
		public int Update(string schema, CRProforma _CRProforma)
        {
			try
            {
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRProforma] SET PIno=@PIno, FK_OrganizationId=@FK_OrganizationId, FK_DestinationId=@FK_DestinationId, FK_CountryOfOriginId=@FK_CountryOfOriginId, MoreInformation=@MoreInformation, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, ProformaCode=@ProformaCode, DeliveryDate=@DeliveryDate, FK_StatusId=@FK_StatusId, FK_LoadingPortId=@FK_LoadingPortId, FK_ProformaTypeId=@FK_ProformaTypeId WHERE ProformaId=@ProformaId", "@PIno", _CRProforma.PIno, "@FK_OrganizationId", _CRProforma.FK_OrganizationId, "@FK_DestinationId", _CRProforma.FK_DestinationId, "@FK_CountryOfOriginId", _CRProforma.FK_CountryOfOriginId, "@MoreInformation", _CRProforma.MoreInformation, "@CreateUser", _CRProforma.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRProforma.CreateDate), "@ModifyUser", _CRProforma.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRProforma.ModifyDate), "@Inactive", _CRProforma.Inactive, "@ProformaCode", _CRProforma.ProformaCode, "@DeliveryDate", _dataContext.ConvertDateString(_CRProforma.DeliveryDate), "@FK_StatusId", _CRProforma.FK_StatusId, "@FK_LoadingPortId", _CRProforma.FK_LoadingPortId, "@FK_ProformaTypeId", _CRProforma.FK_ProformaTypeId, "@ProformaId", _CRProforma.ProformaId);
			}
            catch
            {
				throw;
			}
		}
		/// <summary>
		/// The counts from Update are discarded, so an item whose id matches no row passes without
		/// notice; an exception stops the loop partway, with earlier updates already applied.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<CRProforma> _CRProformas) 
		{ 
			foreach(CRProforma _CRProforma in _CRProformas)
			{
				Update(schema, _CRProforma);
			}
		}

		public int Update(string schema, CRProforma _CRProforma, string condition)
        {
			try
            {
				 return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRProforma] SET ProformaId=@ProformaId, PIno=@PIno, FK_OrganizationId=@FK_OrganizationId, FK_DestinationId=@FK_DestinationId, FK_CountryOfOriginId=@FK_CountryOfOriginId, MoreInformation=@MoreInformation, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, ProformaCode=@ProformaCode, DeliveryDate=@DeliveryDate, FK_StatusId=@FK_StatusId, FK_LoadingPortId=@FK_LoadingPortId, FK_ProformaTypeId=@FK_ProformaTypeId " + condition, "@ProformaId", _CRProforma.ProformaId, "@PIno", _CRProforma.PIno, "@FK_OrganizationId", _CRProforma.FK_OrganizationId, "@FK_DestinationId", _CRProforma.FK_DestinationId, "@FK_CountryOfOriginId", _CRProforma.FK_CountryOfOriginId, "@MoreInformation", _CRProforma.MoreInformation, "@CreateUser", _CRProforma.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRProforma.CreateDate), "@ModifyUser", _CRProforma.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRProforma.ModifyDate), "@Inactive", _CRProforma.Inactive, "@ProformaCode", _CRProforma.ProformaCode, "@DeliveryDate", _dataContext.ConvertDateString(_CRProforma.DeliveryDate), "@FK_StatusId", _CRProforma.FK_StatusId, "@FK_LoadingPortId", _CRProforma.FK_LoadingPortId, "@FK_ProformaTypeId", _CRProforma.FK_ProformaTypeId);
			}
            catch
            {
				throw;
			}
		}

		/// <summary>
		/// Deletes by key and returns the affected count: 1 for a match, 0 when no row has the id.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid ProformaId)
        {
			try
            {
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProforma] WHERE ProformaId=@ProformaId", "@ProformaId", ProformaId);
			}
            catch
            {
				throw;
			}
		}
		
		/// <summary>
		/// Only the object's ProformaId is used; its other properties play no part in which row is
		/// removed.
		/// </summary>
		public int DeleteOnSubmit(string schema,CRProforma _CRProforma)
        {
			try
            {
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProforma] WHERE ProformaId=@ProformaId", "@ProformaId", _CRProforma.ProformaId);
			}
            catch
            {
				throw;
			}
		}

		/// <summary>
		/// The condition is appended raw after the table name with no alias, and its parameters are
		/// passed through; an empty condition removes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
			try
            {
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProforma] " + condition, parameters);
			}
            catch
            {
				throw;
			}
		}
		/// <summary>
		/// Calls the object overload once per item and discards each count; an exception stops the
		/// loop with earlier rows already deleted.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<CRProforma> _CRProformas) 
		{
			foreach(CRProforma _CRProforma in _CRProformas)
			{
				DeleteOnSubmit(schema, _CRProforma);
			}
		}
	}
}
