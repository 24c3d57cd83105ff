/*
 * Reads and writes rows of the VHCouponDetail table in a schema the caller names, turning rows
 * into VHCouponDetail objects and objects back into parameterized INSERT, UPDATE and DELETE
 * statements. Each statement is built as text with the schema, and where given a column list or
 * condition, spliced straight in. It is handed to the shared data context with a flat array of
 * parameter names and values. Reads either map columns by hand, skipping DBNull, or use the ToList
 * and ToObject extensions for a caller-chosen column list. The list methods call the single-row
 * method once per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	///<summary>
	///UPOPULATE OBJECT & LIST.
	///</summary>
	public class MVHcoupondetail : IVHcoupondetail
	{
		#region Private Properties.
		/// <summary>
		/// The single data context behind every query and command here, set only by the
		/// constructor.
		/// </summary>
		private IDataContext _dataContext;
		#endregion

		#region Public Properties.
		#endregion
	    
		#region Constructors.
	    public MVHcoupondetail(IDataContext dataContext)
		{
			// No null check is made, so a null context shows up as a NullReferenceException on the
			// first query rather than here.
			_dataContext = dataContext;
		}
		#endregion
	    
		#region Public Methods Get.
		///<summary>
		///GET DATA TABLE.
		///</summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM "+schema+".[VHCouponDetail]", new object[] { });
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///GET DATA TABLE.
		///</summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// This overload uses no alias A, so the condition must name columns bare; it
				// follows the table name directly and must carry its own WHERE or ORDER BY
				// keyword.
				return _dataContext.GetData("SELECT * FROM "+schema+".[VHCouponDetail] "+condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///GET OBJECT LIST.
		///</summary>
		public List<VHCouponDetail> GetListObject(string schema)
		{
			try
			{
				// Each row becomes one object in the order the database returns them; an empty
				// table gives an empty list, not null.
				DataTable Data = _dataContext.GetData("SELECT * FROM "+schema+".[VHCouponDetail]", new object[] { });
				List<VHCouponDetail> lData = new List<VHCouponDetail>();
				foreach (DataRow Row in Data.Rows)
				{
					VHCouponDetail DomainObject = new VHCouponDetail();
		        		// A column is copied only when it is not DBNull, so a null leaves the
		        		// property at its initial value; the row indexer throws if a column is
		        		// absent, and the Guid cast needs a uniqueidentifier value.
		        		if (Row["Id"] != null && Row["Id"] != DBNull.Value) DomainObject.Id = (Guid)Row["Id"];
		        		if (Row["FK_Coupon"] != null && Row["FK_Coupon"] != DBNull.Value) DomainObject.FK_Coupon = (Guid)Row["FK_Coupon"];
		        		if (Row["FK_Service"] != null && Row["FK_Service"] != DBNull.Value) DomainObject.FK_Service = Convert.ToInt32(Row["FK_Service"]);
		        		if (Row["Quantity"] != null && Row["Quantity"] != DBNull.Value) DomainObject.Quantity = Convert.ToDecimal(Row["Quantity"]);
		        		if (Row["Price"] != null && Row["Price"] != DBNull.Value) DomainObject.Price = Convert.ToDecimal(Row["Price"]);
		        		if (Row["Total"] != null && Row["Total"] != DBNull.Value) DomainObject.Total = Convert.ToDecimal(Row["Total"]);
		        		if (Row["Note"] != null && Row["Note"] != DBNull.Value) DomainObject.Note = Convert.ToString(Row["Note"]);
		           
					lData.Add(DomainObject);
				}

				return lData;
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///GET OBJECT LIST.
		///</summary>
		public List<VHCouponDetail> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Aliasing the table as A lets the condition write A.Column or join other tables,
				// while A.* still returns every column the mapping below reads.
				DataTable Data = _dataContext.GetData("SELECT A.* FROM "+schema+".[VHCouponDetail] A " + condition, parameters);
				List<VHCouponDetail> lData = new List<VHCouponDetail>();
				foreach (DataRow Row in Data.Rows)
				{
					VHCouponDetail DomainObject = new VHCouponDetail();
		        		if (Row["Id"] != null && Row["Id"] != DBNull.Value) DomainObject.Id = (Guid)Row["Id"];
		        		if (Row["FK_Coupon"] != null && Row["FK_Coupon"] != DBNull.Value) DomainObject.FK_Coupon = (Guid)Row["FK_Coupon"];
		        		if (Row["FK_Service"] != null && Row["FK_Service"] != DBNull.Value) DomainObject.FK_Service = Convert.ToInt32(Row["FK_Service"]);
		        		if (Row["Quantity"] != null && Row["Quantity"] != DBNull.Value) DomainObject.Quantity = Convert.ToDecimal(Row["Quantity"]);
		        		if (Row["Price"] != null && Row["Price"] != DBNull.Value) DomainObject.Price = Convert.ToDecimal(Row["Price"]);
		        		if (Row["Total"] != null && Row["Total"] != DBNull.Value) DomainObject.Total = Convert.ToDecimal(Row["Total"]);
		        		if (Row["Note"] != null && Row["Note"] != DBNull.Value) DomainObject.Note = Convert.ToString(Row["Note"]);
		           
					lData.Add(DomainObject);
				}

				return lData;
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///GET OBJECT LIST.
		///</summary>
		public List<VHCouponDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable Data;
				// A take of 0 or below fetches every matching row in one GetData call; a positive
				// take pages through GetDataRows, which gets skip before take, so take 10 with
				// skip 20 is passed on as 20, 10.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					Data = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[VHCouponDetail] A " + condition, parameters);
				}
				else
				{
					Data = _dataContext.GetDataRows("SELECT " + columns + " FROM "+schema+".[VHCouponDetail] A " + condition, skip, take, parameters);
				}


				return Data.ToList<VHCouponDetail>();
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///GET OBJECT.
		///</summary>
		public VHCouponDetail GetObject(string schema, Guid Id)
		{
			try
			{
				DataTable Data = _dataContext.GetData("SELECT * FROM "+schema+".[VHCouponDetail] where Id=@Id",new object[] { "@Id",Id });
				if (Data.Rows.Count > 0)
				{
					VHCouponDetail DomainObject = new VHCouponDetail();
					// Only the first row is mapped before the break; with no rows the method skips
					// this block and returns null.
					foreach (DataRow Row in Data.Rows)
					{
		        		if (Row["Id"] != null && Row["Id"] != DBNull.Value) DomainObject.Id = (Guid)Row["Id"];
		        		if (Row["FK_Coupon"] != null && Row["FK_Coupon"] != DBNull.Value) DomainObject.FK_Coupon = (Guid)Row["FK_Coupon"];
		        		if (Row["FK_Service"] != null && Row["FK_Service"] != DBNull.Value) DomainObject.FK_Service = Convert.ToInt32(Row["FK_Service"]);
		        		if (Row["Quantity"] != null && Row["Quantity"] != DBNull.Value) DomainObject.Quantity = Convert.ToDecimal(Row["Quantity"]);
		        		if (Row["Price"] != null && Row["Price"] != DBNull.Value) DomainObject.Price = Convert.ToDecimal(Row["Price"]);
		        		if (Row["Total"] != null && Row["Total"] != DBNull.Value) DomainObject.Total = Convert.ToDecimal(Row["Total"]);
		        		if (Row["Note"] != null && Row["Note"] != DBNull.Value) DomainObject.Note = Convert.ToString(Row["Note"]);
		           
						break;
					}

					return DomainObject;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///GET OBJECT.
		///</summary>
		public VHCouponDetail GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// A condition may match several rows, and only the first one in the result is
				// mapped, so an ORDER BY in the condition decides which row is returned.
				DataTable Data = _dataContext.GetData("SELECT A.* FROM "+schema+".[VHCouponDetail] A " + condition, parameters);
				if (Data.Rows.Count > 0)
				{
					VHCouponDetail DomainObject = new VHCouponDetail();
					foreach (DataRow Row in Data.Rows)
					{
		        		if (Row["Id"] != null && Row["Id"] != DBNull.Value) DomainObject.Id = (Guid)Row["Id"];
		        		if (Row["FK_Coupon"] != null && Row["FK_Coupon"] != DBNull.Value) DomainObject.FK_Coupon = (Guid)Row["FK_Coupon"];
		        		if (Row["FK_Service"] != null && Row["FK_Service"] != DBNull.Value) DomainObject.FK_Service = Convert.ToInt32(Row["FK_Service"]);
		        		if (Row["Quantity"] != null && Row["Quantity"] != DBNull.Value) DomainObject.Quantity = Convert.ToDecimal(Row["Quantity"]);
		        		if (Row["Price"] != null && Row["Price"] != DBNull.Value) DomainObject.Price = Convert.ToDecimal(Row["Price"]);
		        		if (Row["Total"] != null && Row["Total"] != DBNull.Value) DomainObject.Total = Convert.ToDecimal(Row["Total"]);
		        		if (Row["Note"] != null && Row["Note"] != DBNull.Value) DomainObject.Note = Convert.ToString(Row["Note"]);
		           
						break;
					}

					return DomainObject;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///GET OBJECT.
		///</summary>
		public VHCouponDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable Data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHCouponDetail] A " + condition, parameters);
				if (Data.Rows.Count > 0)
				{
					// ToObject runs only when at least one row exists; an empty result returns
					// null.
					return Data.ToObject<VHCouponDetail>();
				}
				
				return null;
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region Public Methods Insert.
		///<summary>
		///INSERT OBJECT.
		///</summary>
		public bool InsertOnSubmit(string schema, VHCouponDetail _VHCouponDetail)
		{
			try
			{
				_dataContext.ExecuteNonQuery(
				   (@"INSERT INTO "+schema+".[VHCouponDetail](Id, FK_Coupon, FK_Service, Quantity, Price, Total, Note) VALUES(@Id, @FK_Coupon, @FK_Service, @Quantity, @Price, @Total, @Note)"), new object[] { "@Id",_VHCouponDetail.Id,"@FK_Coupon",_VHCouponDetail.FK_Coupon,"@FK_Service",_VHCouponDetail.FK_Service,"@Quantity",_VHCouponDetail.Quantity,"@Price",_VHCouponDetail.Price,"@Total",_VHCouponDetail.Total,"@Note",_VHCouponDetail.Note }
				);
				// True is returned whenever the command finishes without an exception; the
				// affected-row count is not checked.
				return true;
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///INSERT ALL SUBMIT.
		///</summary>
		public void InsertAllSubmit(string schema, List<VHCouponDetail> _VHCouponDetails)
		{
			// Items are inserted one call at a time in list order; an exception stops the loop,
			// and this method does not remove the rows already inserted.
			foreach (VHCouponDetail _VHCouponDetail in _VHCouponDetails)
			{
				InsertOnSubmit(schema, _VHCouponDetail);
			}
		}
		#endregion

		#region Public Methods Update.
		///<summary>
		///UPDATE OBJECT.
		///</summary>
		public int Update(string schema, VHCouponDetail _VHCouponDetail)
		{
			try
			{
				// Id appears only in WHERE, so it picks the row and is never changed; the other
				// six columns are overwritten from the object, and the data context's count is
				// returned as is.
				return _dataContext.ExecuteNonQuery(
					  @"UPDATE "+schema+".[VHCouponDetail] SET FK_Coupon=@FK_Coupon, FK_Service=@FK_Service, Quantity=@Quantity, Price=@Price, Total=@Total, Note=@Note WHERE Id=@Id", new object[] { "@FK_Coupon",_VHCouponDetail.FK_Coupon,"@FK_Service",_VHCouponDetail.FK_Service,"@Quantity",_VHCouponDetail.Quantity,"@Price",_VHCouponDetail.Price,"@Total",_VHCouponDetail.Total,"@Note",_VHCouponDetail.Note,"@Id",_VHCouponDetail.Id }
				);
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///UPDATE ALL SUBMIT.
		///</summary>
		public void UpdateAllSubmit(string schema, List<VHCouponDetail> _VHCouponDetails)
		{
			foreach (VHCouponDetail _VHCouponDetail in _VHCouponDetails)
			{
				Update(schema, _VHCouponDetail);
			}
		}
		#endregion
		
		#region Public Methods Update With A Single Condition.
		///<summary>
		///UPDATE OBJECT With a Single Condition.
		///</summary>
		public int Update(string schema, VHCouponDetail _VHCouponDetail, string condition)
		{
			try
			{
				// Here Id is in the SET list and the condition follows it directly, so the
				// condition must begin with WHERE; every matched row receives this object's values
				// including its Id, and an empty condition updates every row of the table.
				return _dataContext.ExecuteNonQuery(
					  @"UPDATE "+schema+".[VHCouponDetail] SET Id=@Id, FK_Coupon=@FK_Coupon, FK_Service=@FK_Service, Quantity=@Quantity, Price=@Price, Total=@Total, Note=@Note " + condition, new object[] { "@Id",_VHCouponDetail.Id,"@FK_Coupon",_VHCouponDetail.FK_Coupon,"@FK_Service",_VHCouponDetail.FK_Service,"@Quantity",_VHCouponDetail.Quantity,"@Price",_VHCouponDetail.Price,"@Total",_VHCouponDetail.Total,"@Note",_VHCouponDetail.Note }
				);
			}
			catch
			{
				throw;
			}
		}
		#endregion
		
		#region Public Methods Delete.
		///<summary>
		///DELETE OBJECT.
		///</summary>
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(
					  @"DELETE FROM "+schema+".[VHCouponDetail] WHERE Id=@Id", new object[] { "@Id",Id }
				);
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///DELETE OBJECT.
		///</summary>
		public int DeleteOnSubmit(string schema, VHCouponDetail _VHCouponDetail)
		{
			try
			{
				// Only the object's Id is read; its other properties play no part in choosing the
				// row.
				return _dataContext.ExecuteNonQuery(
					  @"DELETE FROM "+schema+".[VHCouponDetail] WHERE Id=@Id", new object[] {"@Id", _VHCouponDetail.Id}
				);
			}
			catch
			{
				throw;
			}
		}
		
		///<summary>
		///DELETE ALL OBJECT WITH A SINGLE CONDITION.
		///</summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The caller's condition and parameters pass straight through; without a WHERE in
				// the condition, the statement deletes every row of the table.
				return _dataContext.ExecuteNonQuery(
					  @"DELETE FROM "+schema+".[VHCouponDetail] " + condition, parameters
				);
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///DELETE ALL SUBMIT.
		///</summary>
		public void DeleteAllSubmit(string schema, List<VHCouponDetail> _VHCouponDetails)
		{
			// Each item is deleted by its own call in list order, and the returned counts are
			// discarded.
			foreach (VHCouponDetail _VHCouponDetail in _VHCouponDetails)
			{
				DeleteOnSubmit(schema, _VHCouponDetail);
			}
		}
		#endregion
	}
}
