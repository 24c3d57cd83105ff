using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor {
    /// <summary>
	/// Lớp logic cho bảng CRContinent [Lục địa], ánh xạ đến cơ sở dữ liệu
	/// </summary>
	public class MCRcontinent : ICRcontinent  {
		#region Constructors
		/// <summary>
		/// The data context is supplied once through the constructor, and every query and command
		/// in this class goes through it.
		/// </summary>
		private IDataContext _dataContext;
        public MCRcontinent(IDataContext dataContext)
        {
            // No null check is made here, so a null context only shows up as a
            // NullReferenceException at the first query or command.
            _dataContext = dataContext;
        }

        /// <summary>
		/// Hàm trả về danh sách dữ liệu chưa qua xử lý lọc hay sắp xếp thông tin
		/// </summary>
		/// <returns>System.Data.DataTable</returns>
		public DataTable GetDataTable(string schema)
        {
            // Every try block in this class ends in a bare throw. That rethrows with the original
            // stack trace, so exceptions reach the caller unchanged.
            try
            {
				// The schema is placed into the SQL text exactly as given. For example, "dbo"
				// gives SELECT * FROM dbo.[CRContinent].
				string sql="SELECT * FROM " + schema + ".[CRContinent]";
                return _dataContext.GetData(sql);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Hàm trả về danh sách dữ liệu chưa qua xử lý lọc hay sắp xếp thông tin
		/// </summary>
		/// <param name="schema">Nhập Schema</param>
		/// <param name="condition">Các điều kiện WHERE, ORDER BY, GROUP BY, HAVING</param>
		/// <param name="parameters">Hỗ trợ tham số cho câu lệnh SQL</param>
		/// <returns>System.Data.DataTable</returns>
		/// <example>
		/// <strong>Truy vấn danh sách dữ liệu [CRContinent][Lục địa] có giới hạn</strong>
		/// <code>
        /// var _source = _data.GetDataTable(schema, "WHERE ContinentId=@ContinentId ORDER BY column_name OFFSET 0 ROW FETCH NEXT 20 ROWS ONLY", ContinentId);
		/// </code>
		/// <strong>Truy vấn danh sách dữ liệu [CRContinent][Lục địa] có giá trị</strong>
		/// <code>
        /// var _source = _data.GetDataTable(schema, "WHERE ContinentId=@ContinentId ORDER BY column_name", ContinentId);
		/// </code>
		/// <strong>Truy vấn danh sách dữ liệu [CRContinent][Lục địa] có tham số thay đổi</strong>
		/// <code>
		/// string _ContinentId = string.Empty;
		/// if(Request.QueryString["ContinentId"] != null)
		/// {
		///		_ContinentId = Request.QueryString["ContinentId"].Trim();
		///	}		
		/// var _source = _data.GetDataTable(schema, "WHERE ContinentId=@ContinentId", _ContinentId);
		/// </code>
		/// </example>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
			try
            {
				// The condition is appended right after the table name with no alias. It must
				// start with its own keyword (WHERE, ORDER BY and so on) and cannot name columns
				// as A.column, unlike the overloads that alias the table as A.
				string sql="SELECT * FROM " + schema + ".[CRContinent] " + condition;
                // Only schema and condition become part of the SQL text. Values go in parameters
                // and are referred to by their @names in the condition.
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// Hàm trả về danh sách dữ liệu đã qua kiểm soát kiểu dữ liệu cũng như giá trị ValueDefault trong table database
		/// </summary>
		/// <returns>List&lt;CRContinent&gt;</returns>
		/// <example>
		/// <code>
		/// var _Source = _data.GetListObject();
		/// dgdCRContinent.DataSource = _Source;
		/// grvCRContinent.DataBind();
		/// </code>
		/// </example>
        /// <remarks>
        /// <para>CommandText: <strong>SELECT * FROM schema[CRContinent]</strong></para>
        /// </remarks>
		public List<ElleDor.CRContinent> GetListObject(string schema)
        {
            try
            {
				string sql="SELECT * FROM " + schema + ".[CRContinent]";
                DataTable _result = _dataContext.GetData(sql);

                List<ElleDor.CRContinent> _objCRContinents = new List<ElleDor.CRContinent>();
                ElleDor.CRContinent _objCRContinent = null;

                // Each row becomes one object, in the order the rows come back. An empty result
                // gives an empty list, never null.
                foreach (DataRow dr in _result.Rows)
                {
                    _objCRContinent = new ElleDor.CRContinent();
						
					// The DataRow indexer throws if a column is absent, so the result must carry
					// all ten mapped columns, which SELECT * supplies. A NULL column comes back as
					// the single shared DBNull.Value, so the reference comparison catches it, and
					// the property keeps its default.
					if (dr["ContinentId"] != null && dr["ContinentId"] != DBNull.Value)
                    {
                        // Convert throws when a stored value cannot be converted to the property
                        // type, and that aborts the whole list, not just this row.
                        _objCRContinent.ContinentId = Convert.ToInt32(dr["ContinentId"]);
                    }
						
					if (dr["ContinentName"] != null && dr["ContinentName"] != DBNull.Value)
                    {
                        _objCRContinent.ContinentName = Convert.ToString(dr["ContinentName"]);
                    }
						
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _objCRContinent.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
						
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _objCRContinent.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
						
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _objCRContinent.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
						
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _objCRContinent.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
						
					// Convert.ToBoolean takes a bit column as bool, treats numeric 0 as false and
					// any other number as true, and parses the text "True" or "False".
					if (dr["inactive"] != null && dr["inactive"] != DBNull.Value)
                    {
                        _objCRContinent.inactive = Convert.ToBoolean(dr["inactive"]);
                    }
						
					if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
                    {
                        _objCRContinent.TextColor = Convert.ToString(dr["TextColor"]);
                    }
						
					if (dr["BackColor"] != null && dr["BackColor"] != DBNull.Value)
                    {
                        _objCRContinent.BackColor = Convert.ToString(dr["BackColor"]);
                    }
						
					if (dr["RegionCode"] != null && dr["RegionCode"] != DBNull.Value)
                    {
                        _objCRContinent.RegionCode = Convert.ToString(dr["RegionCode"]);
                    }
										
					_objCRContinents.Add(_objCRContinent);
                }

                return _objCRContinents;
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Hàm trả về danh sách dữ liệu đã qua kiểm soát kiểu dữ liệu cũng như giá trị ValueDefault trong table database
		/// </summary>
		/// <param name="schema">Nhập Schema</param>
		/// <param name="condition">Các điều kiện WHERE, ORDER BY, GROUP BY, HAVING</param>
		/// <param name="parameters">Hỗ trợ tham số cho câu lệnh SQL</param>
		/// <returns>List&lt;CRContinent&gt;</returns>
		/// <example>
		/// <strong>Truy vấn danh sách dữ liệu [CRContinent][Lục địa] có giới hạn</strong>
		/// <code>
        /// var _Source = _data.GetListObject(schema, "WHERE ContinentId=@ContinentId ORDER BY column_name OFFSET 0 ROW FETCH NEXT 20 ROWS ONLY", ContinentId);
        /// dgdCRContinent.DataSource = _Source;
		/// grvCRContinent.DataBind();
		/// </code>
		/// <strong>Truy vấn danh sách dữ liệu [CRContinent][Lục địa] có giá trị</strong>
		/// <code>
		/// var _Source = _data.GetListObject(schema, "WHERE ContinentId=@ContinentId ORDER BY column_name", ContinentId);
        /// dgdCRContinent.DataSource = _Source;
		/// grvCRContinent.DataBind();
		/// </code>
		/// <strong>Truy vấn danh sách dữ liệu [CRContinent][Lục địa] có tham số thay đổi</strong>
		/// <code>
		/// string _ContinentId = string.Empty;
		/// if(Request.QueryString["ContinentId"] != null)
		/// {
		///		_ContinentId = Request.QueryString["ContinentId"].Trim();			
		/// }		
		/// var _Source = _data.GetListObject(schema, "WHERE ContinentId=@ContinentId ", _ContinentId);
        /// dgdCRContinent.DataSource = _Source;
		/// grvCRContinent.DataBind();
		/// </code>
		/// </example>
		public List<ElleDor.CRContinent> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
				// The table is aliased as A, so a condition can name A.ContinentId or join other
				// tables. Only A's columns are selected, so columns from joined tables are never
				// mapped.
				string sql="SELECT A.* FROM " + schema + ".[CRContinent] A " + condition;
                DataTable _result = _dataContext.GetData(sql, parameters);

                List<ElleDor.CRContinent> _objCRContinents = new List<ElleDor.CRContinent>();
                ElleDor.CRContinent _objCRContinent = null;

                // The mapping is the same as in the unfiltered overload. A condition that matches
                // nothing yields an empty list.
                foreach (DataRow dr in _result.Rows)
                {
                    _objCRContinent = new ElleDor.CRContinent();
						
					if (dr["ContinentId"] != null && dr["ContinentId"] != DBNull.Value)
                    {
                        _objCRContinent.ContinentId = Convert.ToInt32(dr["ContinentId"]);
                    }
						
					if (dr["ContinentName"] != null && dr["ContinentName"] != DBNull.Value)
                    {
                        _objCRContinent.ContinentName = Convert.ToString(dr["ContinentName"]);
                    }
						
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _objCRContinent.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
						
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _objCRContinent.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
						
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _objCRContinent.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
						
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _objCRContinent.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
						
					if (dr["inactive"] != null && dr["inactive"] != DBNull.Value)
                    {
                        _objCRContinent.inactive = Convert.ToBoolean(dr["inactive"]);
                    }
						
					if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
                    {
                        _objCRContinent.TextColor = Convert.ToString(dr["TextColor"]);
                    }
						
					if (dr["BackColor"] != null && dr["BackColor"] != DBNull.Value)
                    {
                        _objCRContinent.BackColor = Convert.ToString(dr["BackColor"]);
                    }
						
					if (dr["RegionCode"] != null && dr["RegionCode"] != DBNull.Value)
                    {
                        _objCRContinent.RegionCode = Convert.ToString(dr["RegionCode"]);
                    }
										
					_objCRContinents.Add(_objCRContinent);
                }

                return _objCRContinents;
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// Hàm trả về danh sách dữ liệu có giới hạn bằng số lượng rows qua tham số take và skip
		/// </summary>
		/// <param name="schema">Nhập Schema</param>
		/// <param name="columns">Danh sách columns trả về</param>
		/// <param name="condition">Nhập vào điều kiện WHERE hoặc có thể ORDER BY hoặc cả 2</param>
		/// <param name="take">Nhập vào những record muốn lựa chọn</param>
        /// <param name="skip">Nhập vào những record bỏ qua</param>
        /// <param name="parameters">Hỗ trợ tham số cho câu lệnh SQL</param>
		/// <returns>List&lt;CRContinent&gt;</returns>
		/// <example>
		/// <code>
		/// var _Source = _data.GetListObjectLimit(schema, "ContinentId, column_name", "WHERE ContinentId=20 ORDER BY column_name", 0, 20);
		/// dgdCRContinent.DataSource = _Source;
		/// grvCRContinent.DataBind();
		/// </code>
		/// </example>
		public List<ElleDor.CRContinent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _result;
                // A take of zero or less returns every row the condition matches, and skip is then
                // ignored.
                if (take <= 0 || (take == 0 && skip == 0))
                {
						// The columns string becomes the select list as given, and it may use the
						// alias A, e.g. "A.ContinentId, A.ContinentName".
						string sql="SELECT " + columns + " FROM " + schema + ".[CRContinent] A " + condition;
                    _result = _dataContext.GetData(sql, parameters);
                }
                else
                {
						string sql="SELECT " + columns + " FROM " + schema + ".[CRContinent] A " + condition;
                    // The arguments are passed here as skip then take, the reverse of this
                    // method's own parameter order.
                    _result = _dataContext.GetDataRows(sql, skip, take, parameters);
                }

                return MapperExtensionClass.ToList<ElleDor.CRContinent>(_result);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Hàm trả về đối tượng dữ liệu đã qua kiểm soát kiểu dữ liệu cũng như giá trị ValueDefault trong table database
		/// </summary>
		/// <param name="schema">Nhập Schema</param>
		/// <param name="ContinentId"></param>
		/// <returns>CRContinent</returns>
		/// <example>
		/// <code>
		/// var _CRContinent = new CRContinent();
        ///  _CRContinent = _data.GetObject(schema, ContinentId);
        /// lblContinentId.Text = _CRContinent.ContinentId;
        /// txtContinentName.Text = _CRContinent.ContinentName;
        /// txtCreateUser.Text = _CRContinent.CreateUser;
        /// txtCreateDate.Text = _CRContinent.CreateDate;
        /// txtModifyUser.Text = _CRContinent.ModifyUser;
        /// txtModifyDate.Text = _CRContinent.ModifyDate;
        /// txtInactive.Text = _CRContinent.inactive;
        /// txtTextColor.Text = _CRContinent.TextColor;
        /// txtBackColor.Text = _CRContinent.BackColor;
        /// txtRegionCode.Text = _CRContinent.RegionCode;
		/// </code>
		/// </example>
		public ElleDor.CRContinent GetObject(string schema, int ContinentId)
        {
            try
            {
				// The id is bound as a parameter rather than placed into the SQL text.
				string sql="SELECT * FROM " + schema + ".[CRContinent] where "
							+ " ContinentId=@ContinentId "
				;
                // Parameters are passed as a name followed by its value, the same pairing every
                // command in this class uses.
                DataTable _result = _dataContext.GetData(sql, "@ContinentId", ContinentId);
                // No matching row gives null rather than an empty object, so callers must check
                // the result before reading properties.
                if (_result.Rows.Count > 0)
                {
                    ElleDor.CRContinent _objCRContinent = new ElleDor.CRContinent();
                    // Only the first row is mapped, because the break below ends the loop. If
                    // several rows share the id, whichever comes back first is returned and the
                    // rest are ignored.
                    foreach (DataRow dr in _result.Rows)
                    {
                        if (dr["ContinentId"] != null && dr["ContinentId"] != DBNull.Value)
                        {
                            _objCRContinent.ContinentId = Convert.ToInt32(dr["ContinentId"]);
                        }
						
                        if (dr["ContinentName"] != null && dr["ContinentName"] != DBNull.Value)
                        {
                            _objCRContinent.ContinentName = Convert.ToString(dr["ContinentName"]);
                        }
						
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _objCRContinent.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
						
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _objCRContinent.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
						
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            _objCRContinent.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
						
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            _objCRContinent.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
						
                        if (dr["inactive"] != null && dr["inactive"] != DBNull.Value)
                        {
                            _objCRContinent.inactive = Convert.ToBoolean(dr["inactive"]);
                        }
						
                        if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
                        {
                            _objCRContinent.TextColor = Convert.ToString(dr["TextColor"]);
                        }
						
                        if (dr["BackColor"] != null && dr["BackColor"] != DBNull.Value)
                        {
                            _objCRContinent.BackColor = Convert.ToString(dr["BackColor"]);
                        }
						
                        if (dr["RegionCode"] != null && dr["RegionCode"] != DBNull.Value)
                        {
                            _objCRContinent.RegionCode = Convert.ToString(dr["RegionCode"]);
                        }
												
                        break;
                    }
                    return _objCRContinent;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Hàm trả về đối tượng dữ liệu đã qua kiểm soát kiểu dữ liệu cũng như giá trị ValueDefault trong table database
		/// </summary>
		/// <param name="schema">Nhập Schema</param>
		/// <param name="condition">Các điều kiện WHERE, ORDER BY, GROUP BY, HAVING</param>
		/// <param name="parameters">Hỗ trợ tham số cho câu lệnh SQL</param>
		/// <returns>CRContinent</returns>
		/// <example>
		/// <strong>Truy vấn đối tượng dữ liệu [CRContinent][Lục địa] có giá trị</strong>
		/// <code>
		/// var _CRContinent = new CRContinent();
        /// _CRContinent = _data.GetObject(schema, "WHERE ContinentId=@ContinentId", ContinentId);
        ///  lblContinentId.Text = _CRContinent.ContinentId;
        /// txtContinentName.Text = _CRContinent.ContinentName;
        /// txtCreateUser.Text = _CRContinent.CreateUser;
        /// txtCreateDate.Text = _CRContinent.CreateDate;
        /// txtModifyUser.Text = _CRContinent.ModifyUser;
        /// txtModifyDate.Text = _CRContinent.ModifyDate;
        /// txtInactive.Text = _CRContinent.inactive;
        /// txtTextColor.Text = _CRContinent.TextColor;
        /// txtBackColor.Text = _CRContinent.BackColor;
        /// txtRegionCode.Text = _CRContinent.RegionCode;
		/// </code>
		/// </example>
		public ElleDor.CRContinent GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
				// When the condition matches several rows, only the first is mapped. An ORDER BY
				// in the condition therefore decides which row is returned.
				string sql="SELECT A.* FROM " + schema + ".[CRContinent] A " + condition;
                DataTable _result = _dataContext.GetData(sql, parameters);
                if (_result.Rows.Count > 0)
                {
                    ElleDor.CRContinent _objCRContinent = new ElleDor.CRContinent();
                    foreach (DataRow dr in _result.Rows)
                    {
                        if (dr["ContinentId"] != null && dr["ContinentId"] != DBNull.Value)
                        {
                            _objCRContinent.ContinentId = Convert.ToInt32(dr["ContinentId"]);
                        }
						
                        if (dr["ContinentName"] != null && dr["ContinentName"] != DBNull.Value)
                        {
                            _objCRContinent.ContinentName = Convert.ToString(dr["ContinentName"]);
                        }
						
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _objCRContinent.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
						
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _objCRContinent.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
						
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            _objCRContinent.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
						
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            _objCRContinent.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
						
                        if (dr["inactive"] != null && dr["inactive"] != DBNull.Value)
                        {
                            _objCRContinent.inactive = Convert.ToBoolean(dr["inactive"]);
                        }
						
                        if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
                        {
                            _objCRContinent.TextColor = Convert.ToString(dr["TextColor"]);
                        }
						
                        if (dr["BackColor"] != null && dr["BackColor"] != DBNull.Value)
                        {
                            _objCRContinent.BackColor = Convert.ToString(dr["BackColor"]);
                        }
						
                        if (dr["RegionCode"] != null && dr["RegionCode"] != DBNull.Value)
                        {
                            _objCRContinent.RegionCode = Convert.ToString(dr["RegionCode"]);
                        }
												
                        break;
                    }
                    return _objCRContinent;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// Hàm trả về đối tượng dữ liệu theo danh sách columns và điều kiện truyền vào
		/// </summary>
        /// <param name="schema">Nhập Schema</param>
        /// <param name="columns">Danh sách columns trả về</param>
        /// <param name="condition">Nhập vào điều kiện WHERE hoặc có thể ORDER BY hoặc cả 2</param>     
        /// <param name="parameters">Hỗ trợ tham số cho câu lệnh SQL</param>
		/// <returns>CRContinent</returns>
		/// <example>
		/// <code>
		/// var _CRContinent = new CRContinent();
        ///  _CRContinent = _data.GetObjectLimit(schema, "ContinentId, column_name", "WHERE ContinentId=20 ORDER BY column_name OFFSET 0 ROW FETCH NEXT 1 ROWS ONLY");
		/// </code>
		/// </example>
		public ElleDor.CRContinent GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
				string sql="SELECT " + columns + " FROM " + schema + ".[CRContinent] A " + condition;
                DataTable _result = _dataContext.GetData(sql, parameters);
                // An empty result gives null. Otherwise the mapper builds the object from the
                // result.
                if (_result.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<ElleDor.CRContinent>(_result);
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
		#endregion
		#region Insert method
		/// <summary>
		/// Hàm chèn dữ liệu vào bảng [CRContinent] trong cơ sở dữ liệu
		/// </summary>
		/// <param name="schema">Nhập Schema</param>
		/// <param name="_CRContinent">Đối tượng CRContinent</param>
		/// <returns>boolean</returns>
		/// <example>
		/// <code>
		/// CRContinent _CRContinent = new CRContinent();
        /// _CRContinent.ContinentId = ContinentId;
        /// _CRContinent.ContinentName = ContinentName;
        /// _CRContinent.CreateUser = CreateUser;
        /// _CRContinent.CreateDate = CreateDate;
        /// _CRContinent.ModifyUser = ModifyUser;
        /// _CRContinent.ModifyDate = ModifyDate;
        /// _CRContinent.inactive = inactive;
        /// _CRContinent.TextColor = TextColor;
        /// _CRContinent.BackColor = BackColor;
        /// _CRContinent.RegionCode = RegionCode;
		/// _data.InsertOnSubmit(schema, _CRContinent);
		/// </code>
		/// </example>
        public bool InsertOnSubmit(string schema, ElleDor.CRContinent _CRContinent)
        {
            try {
					// ContinentId is written explicitly from the object, so the caller supplies
					// the key value for the new row.
					string sql ="INSERT INTO " + schema + ".[CRContinent]"
							+"("
							+"ContinentId "
							+",ContinentName "
							+",CreateUser "
							+",CreateDate "
							+",ModifyUser "
							+",ModifyDate "
							+",inactive "
							+",TextColor "
							+",BackColor "
							+",RegionCode "
							+")"
							+ " VALUES("
							+ " @ContinentId"
							+ ", @ContinentName"
							+ ", @CreateUser"
							+ ", @CreateDate"
							+ ", @ModifyUser"
							+ ", @ModifyDate"
							+ ", @inactive"
							+ ", @TextColor"
							+ ", @BackColor"
							+ ", @RegionCode"
							+ ")"
							;
                    // Both dates go through ConvertDateString before binding, the same conversion
                    // both Update overloads apply.
                    _dataContext.ExecuteNonQuery(sql, "@ContinentId", _CRContinent.ContinentId, "@ContinentName", _CRContinent.ContinentName, "@CreateUser", _CRContinent.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRContinent.CreateDate), "@ModifyUser", _CRContinent.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRContinent.ModifyDate), "@inactive", _CRContinent.inactive, "@TextColor", _CRContinent.TextColor, "@BackColor", _CRContinent.BackColor, "@RegionCode", _CRContinent.RegionCode);
                // This method either returns true or throws. It never returns false.
                return true;
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Hàm chèn vào nhiều đối tượng CRContinent
		/// </summary>
		/// <param name="schema">Nhập Schema</param>
		/// <param name="_CRContinents">Danh sách đối tượng CRContinent</param>	
		public void InsertAllSubmit(string schema, List<ElleDor.CRContinent> _CRContinents)
        {
            // Each object is inserted by its own statement, and nothing here groups them in a
            // transaction. An exception stops the loop, leaving the earlier rows already written.
            // A null list throws at the foreach, and an empty one does nothing.
            foreach (var _CRContinent in _CRContinents)
            {
                InsertOnSubmit(schema, _CRContinent);
            }
        }
		#endregion
			
		#region Update method
		/// <summary>
		/// Hàm cập nhật dữ liệu vào bảng [CRContinent] trong cơ sở dữ liệu
		/// </summary>
		/// <param name="schema">Nhập Schema</param>
		/// <param name="_CRContinent">Đối tượng CRContinent</param>
		/// <returns>int</returns>
		/// <example>
		/// <code>
		/// CRContinent _CRContinent = new CRContinent();
        /// _CRContinent.ContinentId = ContinentId;
        /// _CRContinent.ContinentName = ContinentName;
        /// _CRContinent.CreateUser = CreateUser;
        /// _CRContinent.CreateDate = CreateDate;
        /// _CRContinent.ModifyUser = ModifyUser;
        /// _CRContinent.ModifyDate = ModifyDate;
        /// _CRContinent.inactive = inactive;
        /// _CRContinent.TextColor = TextColor;
        /// _CRContinent.BackColor = BackColor;
        /// _CRContinent.RegionCode = RegionCode;
		/// _data.Update(schema, _CRContinent);
		/// </code>
		/// </example>
        public int Update(string schema, ElleDor.CRContinent _CRContinent)
        {
            try {
					// ContinentId appears only in the WHERE clause, so this overload never changes
					// the key. Every other column, including CreateUser and CreateDate, is
					// overwritten with the object's values, and null properties overwrite with
					// whatever the data context binds for them.
					string sql="UPDATE " + schema + ".[CRContinent] SET "
							+ " ContinentName=@ContinentName"
							+ ", CreateUser=@CreateUser"
							+ ", CreateDate=@CreateDate"
							+ ", ModifyUser=@ModifyUser"
							+ ", ModifyDate=@ModifyDate"
							+ ", inactive=@inactive"
							+ ", TextColor=@TextColor"
							+ ", BackColor=@BackColor"
							+ ", RegionCode=@RegionCode"
							+ " WHERE "
							+ " ContinentId=@ContinentId"
							;
                    return _dataContext.ExecuteNonQuery(sql, "@ContinentName", _CRContinent.ContinentName, "@CreateUser", _CRContinent.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRContinent.CreateDate), "@ModifyUser", _CRContinent.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRContinent.ModifyDate), "@inactive", _CRContinent.inactive, "@TextColor", _CRContinent.TextColor, "@BackColor", _CRContinent.BackColor, "@RegionCode", _CRContinent.RegionCode, "@ContinentId", _CRContinent.ContinentId);
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Hàm chỉnh sửa vào nhiều đối tượng CRContinent
		/// </summary>
		/// <param name="schema">Nhập Schema</param>
		/// <param name="_CRContinents">Danh sách đối tượng CRContinent</param>
		public void UpdateAllSubmit(string schema, List<ElleDor.CRContinent> _CRContinents)
        {
            // As with inserts, each object gets its own statement, and the first exception stops
            // the loop with earlier updates already applied.
            foreach (var _CRContinent in _CRContinents)
            {
                Update(schema, _CRContinent);
            }
        }

		/// <summary>
		/// Hàm cập nhật dữ liệu vào bảng [CRContinent] trong cơ sở dữ liệu
		/// </summary>
		/// <param name="schema">Nhập Schema</param>
		/// <param name="_CRContinent">Đối tượng CRContinent</param>
		/// <param name="condition">Các điều kiện WHERE</param>	
		/// <returns>int</returns>
		/// <example>
		/// <code>
		/// CRContinent _CRContinent = new CRContinent();
        /// _CRContinent.ContinentId = ContinentId;
        /// _CRContinent.ContinentName = ContinentName;
        /// _CRContinent.CreateUser = CreateUser;
        /// _CRContinent.CreateDate = CreateDate;
        /// _CRContinent.ModifyUser = ModifyUser;
        /// _CRContinent.ModifyDate = ModifyDate;
        /// _CRContinent.inactive = inactive;
        /// _CRContinent.TextColor = TextColor;
        /// _CRContinent.BackColor = BackColor;
        /// _CRContinent.RegionCode = RegionCode;
		/// _data.Update(schema, _CRContinent, "WHERE ContinentId=@ContinentId");
		/// </code>
		/// </example>
        public int Update(string schema, ElleDor.CRContinent _CRContinent, string condition)
        {
            try {
					// This overload also sets ContinentId, so every row the condition matches
					// receives the object's id and all its other values. An empty condition leaves
					// no WHERE clause, and every row in the table is rewritten.
					string sql="UPDATE " + schema + ".[CRContinent] SET "
							+ " ContinentId=@ContinentId"
							+ ", ContinentName=@ContinentName"
							+ ", CreateUser=@CreateUser"
							+ ", CreateDate=@CreateDate"
							+ ", ModifyUser=@ModifyUser"
							+ ", ModifyDate=@ModifyDate"
							+ ", inactive=@inactive"
							+ ", TextColor=@TextColor"
							+ ", BackColor=@BackColor"
							+ ", RegionCode=@RegionCode"
							+ " " + condition				;
                    // Only these ten parameters are bound, so the condition can use only these
                    // names. An @ContinentId in the condition refers to the object's own id, which
                    // is also the new id being written.
                    return _dataContext.ExecuteNonQuery(sql, "@ContinentId", _CRContinent.ContinentId, "@ContinentName", _CRContinent.ContinentName, "@CreateUser", _CRContinent.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRContinent.CreateDate), "@ModifyUser", _CRContinent.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRContinent.ModifyDate), "@inactive", _CRContinent.inactive, "@TextColor", _CRContinent.TextColor, "@BackColor", _CRContinent.BackColor, "@RegionCode", _CRContinent.RegionCode);
            }
            catch
            {
                throw;
            }
        }
		#endregion
			
		#region Delete method
        /// <summary>
        /// Hàm xóa dữ liệu vào bảng [CRContinent] trong cơ sở dữ liệu
        /// </summary>
		/// <param name="schema">Nhập Schema</param>
		/// <param name="ContinentId"></param>
		/// <returns>int</returns>
		/// <example>
		/// <code>
		/// _data.DeleteOnSubmit(schema, ContinentId);
		/// </code>
		/// </example>
        public int DeleteOnSubmit(string schema, int ContinentId)
        {
            try 
			{
				// The row is chosen by key alone, and the id is bound as a parameter.
				string sql="DELETE FROM " + schema + ".[CRContinent] WHERE "
							+ " ContinentId=@ContinentId"
				;
                return _dataContext.ExecuteNonQuery(sql, "@ContinentId", ContinentId);
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Hàm xóa dữ liệu vào bảng [CRContinent] trong cơ sở dữ liệu
		/// </summary>
		/// <param name="schema">Nhập Schema</param>
		/// <param name="_CRContinent">Đối tượng CRContinent</param>
		/// <returns>int</returns>
		/// <example>
		/// <code>
		/// CRContinent _CRContinent = new CRContinent();
        /// _CRContinent.ContinentId = ContinentId;
        /// _CRContinent.ContinentName = ContinentName;
        /// _CRContinent.CreateUser = CreateUser;
        /// _CRContinent.CreateDate = CreateDate;
        /// _CRContinent.ModifyUser = ModifyUser;
        /// _CRContinent.ModifyDate = ModifyDate;
        /// _CRContinent.inactive = inactive;
        /// _CRContinent.TextColor = TextColor;
        /// _CRContinent.BackColor = BackColor;
        /// _CRContinent.RegionCode = RegionCode;
		/// _data.DeleteOnSubmit(schema, _CRContinent);
		/// </code>
		/// </example>
        public int DeleteOnSubmit(string schema, ElleDor.CRContinent _CRContinent)
        {
            try 
			{
				string sql="DELETE FROM " + schema + ".[CRContinent] WHERE "
							+ " ContinentId=@ContinentId"
				;
                // Only ContinentId is read from the object. Its other properties play no part in
                // which row is deleted.
                return _dataContext.ExecuteNonQuery(sql, "@ContinentId", _CRContinent.ContinentId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
		/// Hàm xóa dữ liệu vào bảng [CRContinent] trong cơ sở dữ liệu
		/// </summary>
		/// <param name="schema">Nhập Schema</param>
		/// <param name="condition">Các điều kiện WHERE</param>	
		/// <param name="parameters">Hỗ trợ tham số cho câu lệnh SQL</param>
		/// <returns>int</returns>
		/// <example>
		/// <code>
		/// _data.DeleteOnSubmit(schema, "WHERE ContinentId=@ContinentId", "@ContinentId", ContinentId);
		/// </code>
		/// </example>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try 
			{
				// With an empty condition the statement has no WHERE clause and deletes every row
				// in the table.
				string sql="DELETE FROM " + schema + ".[CRContinent] " + condition;
                // The example above passes names and values alternately, matching the other calls
                // in this class.
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Hàm xóa nhiều đối tượng CRContinent
		/// </summary>
		/// <param name="schema">Nhập Schema</param>
		/// <param name="_CRContinents">Danh sách đối tượng CRContinent</param>
		public void DeleteAllSubmit(string schema, List<ElleDor.CRContinent> _CRContinents)
        {
            // Each object is deleted by its own statement, with no transaction here. An exception
            // stops the loop after earlier deletes have run, and a null list throws at the
            // foreach.
            foreach (var _CRContinent in _CRContinents)
            {
                DeleteOnSubmit(schema, _CRContinent);
            }
        }
		#endregion

	}
}
