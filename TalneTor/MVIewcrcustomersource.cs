/*
 * Reads the view_CRCustomerSource view, in a schema the caller names, through an injected
 * IDataContext; nothing here writes data. Its queries follow the same pattern as the
 * CRCustomerSource table reader: the schema and an optional condition or column list are placed
 * into the SQL text, and values travel as alternating name/value arrays. Rows become
 * view_CRCustomerSource objects, copied by hand for full selects and through MapperExtensionClass
 * for caller-chosen columns. Besides the nine table columns, the hand mapping also copies
 * CreateFullName and ModifyFullName. Single rows can be read only through a condition; there is no
 * overload that takes an id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
namespace TalneTor
{
    public class MVIewcrcustomersource : IVIewcrcustomersource
    {
        
		/// <summary>
		/// The one data context used by every query; the constructor stores it unchecked.
		/// </summary>
		private IDataContext _dataContext;
        public MVIewcrcustomersource(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

		/// <summary>
		/// Returns the view's rows and columns as a raw DataTable. The schema is placed verbatim in
		/// front of the bracketed view name.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
                return this._dataContext.GetData($"SELECT * FROM {schema}.[view_CRCustomerSource]");
			}
			catch
			{
				throw;
			}
        }

        /// <summary>
        /// The condition is raw SQL appended after the view name and must include its own WHERE or
        /// ORDER BY; an empty condition returns the whole view.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData($"SELECT * FROM {schema}.[view_CRCustomerSource] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Builds one object per row from eleven columns, copying each only when it is neither null
		/// nor DBNull; NULL columns leave their properties at default. An empty view gives an empty
		/// list.
		/// </summary>
		public List<view_CRCustomerSource> GetListObject(string schema)
		{
			try
			{
                DataTable dtb = this._dataContext.GetData($"SELECT * FROM {schema}.[view_CRCustomerSource]");
                List<view_CRCustomerSource> _view_CRCustomerSources = new List<view_CRCustomerSource>();
				view_CRCustomerSource _view_CRCustomerSource;
				foreach(DataRow row in dtb.Rows)
                {
                    _view_CRCustomerSource = new view_CRCustomerSource();
					if(row["CustomerSourceId"] != null && row["CustomerSourceId"] != DBNull.Value) 
					{
						// A direct cast, so the column must be a Guid; anything else throws
						// InvalidCastException and fails the whole list.
						_view_CRCustomerSource.CustomerSourceId = (Guid)row["CustomerSourceId"];
					}

					if(row["CustomerSourceName"] != null && row["CustomerSourceName"] != DBNull.Value) 
					{
						_view_CRCustomerSource.CustomerSourceName = Convert.ToString(row["CustomerSourceName"]);
					}

					if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) 
					{
						_view_CRCustomerSource.CreateUser = Convert.ToString(row["CreateUser"]);
					}

					if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) 
					{
						_view_CRCustomerSource.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}

					if(row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) 
					{
						_view_CRCustomerSource.ModifyUser = Convert.ToString(row["ModifyUser"]);
					}

					if(row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) 
					{
						_view_CRCustomerSource.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					}

					if(row["inactive"] != null && row["inactive"] != DBNull.Value) 
					{
						// Convert.ToBoolean turns any non-zero number into true, so 1 gives true
						// and 0 gives false.
						_view_CRCustomerSource.inactive = Convert.ToBoolean(row["inactive"]);
					}

					if(row["TextColor"] != null && row["TextColor"] != DBNull.Value) 
					{
						_view_CRCustomerSource.TextColor = Convert.ToString(row["TextColor"]);
					}

					if(row["BackColor"] != null && row["BackColor"] != DBNull.Value) 
					{
						_view_CRCustomerSource.BackColor = Convert.ToString(row["BackColor"]);
					}

					// These two columns exist only in the view; they follow the same null and
					// DBNull rule as the table columns.
					if(row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) 
					{
						_view_CRCustomerSource.CreateFullName = Convert.ToString(row["CreateFullName"]);
					}

					if(row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) 
					{
						_view_CRCustomerSource.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
					}


                    _view_CRCustomerSources.Add(_view_CRCustomerSource);
				}
				return _view_CRCustomerSources;
			}
			catch
			{
				throw;
			}
        }
		
		/// <summary>
		/// The view is aliased A so the condition can use A.column or joins. SELECT A.* returns
		/// only the view's own eleven columns, which the indexers below need.
		/// </summary>
		public List<view_CRCustomerSource> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
                DataTable dtb = this._dataContext.GetData($"SELECT A.* FROM {schema}.[view_CRCustomerSource] A {condition}", parameters);
                List<view_CRCustomerSource> _view_CRCustomerSources = new List<view_CRCustomerSource>();
				view_CRCustomerSource _view_CRCustomerSource;
				foreach(DataRow row in dtb.Rows)
                {
                    _view_CRCustomerSource = new view_CRCustomerSource();
					if(row["CustomerSourceId"] != null && row["CustomerSourceId"] != DBNull.Value) 
					{
						_view_CRCustomerSource.CustomerSourceId = (Guid)row["CustomerSourceId"];
					}

					if(row["CustomerSourceName"] != null && row["CustomerSourceName"] != DBNull.Value) 
					{
						_view_CRCustomerSource.CustomerSourceName = Convert.ToString(row["CustomerSourceName"]);
					}

					if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) 
					{
						_view_CRCustomerSource.CreateUser = Convert.ToString(row["CreateUser"]);
					}

					if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) 
					{
						_view_CRCustomerSource.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}

					if(row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) 
					{
						_view_CRCustomerSource.ModifyUser = Convert.ToString(row["ModifyUser"]);
					}

					if(row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) 
					{
						_view_CRCustomerSource.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					}

					if(row["inactive"] != null && row["inactive"] != DBNull.Value) 
					{
						_view_CRCustomerSource.inactive = Convert.ToBoolean(row["inactive"]);
					}

					if(row["TextColor"] != null && row["TextColor"] != DBNull.Value) 
					{
						_view_CRCustomerSource.TextColor = Convert.ToString(row["TextColor"]);
					}

					if(row["BackColor"] != null && row["BackColor"] != DBNull.Value) 
					{
						_view_CRCustomerSource.BackColor = Convert.ToString(row["BackColor"]);
					}

					if(row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) 
					{
						_view_CRCustomerSource.CreateFullName = Convert.ToString(row["CreateFullName"]);
					}

					if(row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) 
					{
						_view_CRCustomerSource.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
					}


                    _view_CRCustomerSources.Add(_view_CRCustomerSource);
				}
				return _view_CRCustomerSources;
			}
			catch
			{
				throw;
			}
        }

        /// <summary>
        /// Selects only the listed columns and lets MapperExtensionClass.ToList convert them, so
        /// the columns need not include all eleven.
        /// </summary>
        public List<view_CRCustomerSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // Any take of zero or less runs the unpaged query and ignores skip; for example,
                // take=0, skip=50 returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    DataTable dtb = this._dataContext.GetData($"SELECT {columns} FROM {schema}.[view_CRCustomerSource] A {condition}", parameters);
                    return MapperExtensionClass.ToList<view_CRCustomerSource>(dtb);
                }
                else
                {
                    // A positive take hands paging to GetDataRows, with skip passed before take;
                    // for example, skip=0 and take=25 asks for the first block of twenty-five.
                    DataTable dtb = this._dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[view_CRCustomerSource] A {condition}", skip, take, parameters);
                    return MapperExtensionClass.ToList<view_CRCustomerSource>(dtb);
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps only the first row of the condition's result and returns null when nothing matches;
        /// an ORDER BY in the condition decides which row comes first when several match.
        /// </summary>
        public view_CRCustomerSource GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtb = this._dataContext.GetData($"SELECT A.* FROM {schema}.[view_CRCustomerSource] A {condition}", parameters);
                if (dtb.Rows.Count > 0)
                {
                    view_CRCustomerSource _view_CRCustomerSource = new view_CRCustomerSource();
                    foreach (DataRow row in dtb.Rows)
                    {
                        if (row["CustomerSourceId"] != null && row["CustomerSourceId"] != DBNull.Value)
                        {
                            _view_CRCustomerSource.CustomerSourceId = (Guid)row["CustomerSourceId"];
                        }

                        if (row["CustomerSourceName"] != null && row["CustomerSourceName"] != DBNull.Value)
                        {
                            _view_CRCustomerSource.CustomerSourceName = Convert.ToString(row["CustomerSourceName"]);
                        }

                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _view_CRCustomerSource.CreateUser = Convert.ToString(row["CreateUser"]);
                        }

                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _view_CRCustomerSource.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }

                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _view_CRCustomerSource.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }

                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _view_CRCustomerSource.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }

                        if (row["inactive"] != null && row["inactive"] != DBNull.Value)
                        {
                            _view_CRCustomerSource.inactive = Convert.ToBoolean(row["inactive"]);
                        }

                        if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        {
                            _view_CRCustomerSource.TextColor = Convert.ToString(row["TextColor"]);
                        }

                        if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                        {
                            _view_CRCustomerSource.BackColor = Convert.ToString(row["BackColor"]);
                        }

                        if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                        {
                            _view_CRCustomerSource.CreateFullName = Convert.ToString(row["CreateFullName"]);
                        }

                        if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                        {
                            _view_CRCustomerSource.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                        }

                        // Leaving after the first pass discards any further rows.
                        break;
                    }
                    return _view_CRCustomerSource;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null on an empty result and otherwise leaves the conversion of the selected
        /// columns to MapperExtensionClass.ToObject.
        /// </summary>
        public view_CRCustomerSource GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtb = this._dataContext.GetData($"SELECT {columns} FROM {schema}.[view_CRCustomerSource] A {condition}", parameters);
                if (dtb.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<view_CRCustomerSource>(dtb);
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
