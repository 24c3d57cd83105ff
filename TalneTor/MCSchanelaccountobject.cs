using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;
using TalneTor; 

namespace TalneTor
{		
    /// <summary>
    /// Table access for [CSChanelAccountObject], whose rows are identified by the pair FK_Chanel
    /// and FK_UserAccount. Every statement puts the schema passed on each call in front of the
    /// table name.
    /// </summary>
    public class MCSchanelaccountobject :ICSchanelaccountobject
	{
        private IDataContext _dataContext;
        public MCSchanelaccountobject(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
		#region Lay thong tin
        /// <summary>
        /// Tim chuoi theo khoa chinh đối tượng CSChanelAccObject
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="FK_Chanel">FK_Chanel</param>
        /// <param name="FK_UserAccount">FK_UserAccount</param>
        /// <returns>doi tuong CSChanelAccObject</returns>
        public CSChanelAccountObject GetObject(string schema, Guid FK_Chanel, string FK_UserAccount)
		{
			try
            {   
				// Both key parts are bound as parameters, so only rows for that one pair come
				// back.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CSChanelAccountObject] where FK_Chanel=@FK_Chanel and FK_UserAccount=@FK_UserAccount", "@FK_Chanel",FK_Chanel,"@FK_UserAccount",FK_UserAccount);
                // No matching row gives null, not an empty object.
                if (dt.Rows.Count > 0)
                {
					CSChanelAccountObject _CSChanelAccountObject = new CSChanelAccountObject();
                    // Only the first row is read. The break ends the loop even when several rows
                    // match.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // A DBNull column leaves the property at its default. The direct Guid cast
                        // throws InvalidCastException if the column holds any other type.
                        if (dr["FK_Chanel"] != null && dr["FK_Chanel"] != DBNull.Value)
							_CSChanelAccountObject.FK_Chanel = (System.Guid)dr["FK_Chanel"];

                        if (dr["FK_UserAccount"] != null && dr["FK_UserAccount"] != DBNull.Value)
							_CSChanelAccountObject.FK_UserAccount = Convert.ToString(dr["FK_UserAccount"]);

                        // Convert.ToBoolean also accepts numeric values, and any nonzero number
                        // becomes true.
                        if (dr["IsPlayBack"] != null && dr["IsPlayBack"] != DBNull.Value)
							_CSChanelAccountObject.IsPlayBack = Convert.ToBoolean(dr["IsPlayBack"]);

                        if (dr["IsCapture"] != null && dr["IsCapture"] != DBNull.Value)
							_CSChanelAccountObject.IsCapture = Convert.ToBoolean(dr["IsCapture"]);

                        break;
                    }
					return _CSChanelAccountObject;
                }
                return null;

            }
            catch
            {
                // The exception is rethrown unchanged, so errors from the data context reach the
                // caller with their original stack trace.
                throw;
            }
		}

        /// <summary>
        /// Tìm chuỗi theo điều kiện oq
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="condition"> Điều kiện Where</param>
        /// <param name="parameters">Danh sac GiÃ¡ trị</param>
        /// <returns>doi tuong CSChanelAccObject</returns>
		public CSChanelAccountObject GetObject(string schema, string condition, params object[] parameters)
		{
			try
            {
                // The condition follows the alias A. It must therefore begin with WHERE, a JOIN or
                // ORDER BY, and it may qualify columns as A.name. Its @ names must match the names
                // supplied in parameters.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CSChanelAccountObject] A " +  condition, parameters);
                // No rows gives null. With several rows only the first is mapped, because the loop
                // breaks after it.
                if (dt.Rows.Count > 0)
                {
					CSChanelAccountObject _CSChanelAccountObject = new CSChanelAccountObject();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["FK_Chanel"] != null && dr["FK_Chanel"] != DBNull.Value)
							_CSChanelAccountObject.FK_Chanel = (System.Guid)dr["FK_Chanel"];

                        if (dr["FK_UserAccount"] != null && dr["FK_UserAccount"] != DBNull.Value)
							_CSChanelAccountObject.FK_UserAccount = Convert.ToString(dr["FK_UserAccount"]);

                        if (dr["IsPlayBack"] != null && dr["IsPlayBack"] != DBNull.Value)
							_CSChanelAccountObject.IsPlayBack = Convert.ToBoolean(dr["IsPlayBack"]);

                        if (dr["IsCapture"] != null && dr["IsCapture"] != DBNull.Value)
							_CSChanelAccountObject.IsCapture = Convert.ToBoolean(dr["IsCapture"]);

                        break;
                    }
					return _CSChanelAccountObject;
                }
                return null;

            }
            catch
            {
                throw;
            }
		}

        /// <summary>
        /// Tim chuoi theo truong va dieu kien
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="columns">danh sach truong du lieu</param>
        /// <param name="condition">Điều kiện Where</param>
        /// <param name="parameters">Danh sách giá trị</param>
        /// <returns>doi tuong CSChanelAccObject</returns>
		public CSChanelAccountObject GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
		{
			
            try
            {
                // Only the columns listed are selected, and mapping is left to
                // MapperExtensionClass.ToObject. Properties for omitted columns are not filled
                // here. No rows gives null.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CSChanelAccountObject] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<CSChanelAccountObject>(dt);
                }
                return null;
            }
            catch
            {
                throw;
            }
		}

        /// <summary>
        /// Tìm chuoi mang theo điều kiện oq
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <returns>List<doi tuong CSChanelAccObject></returns>
		public List<CSChanelAccountObject> GetListObject(string schema)
		{
			try
            {   
				// Reads the whole table. An empty table yields an empty list, never null.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CSChanelAccountObject]");
                List<CSChanelAccountObject> listData = new List<CSChanelAccountObject>();
                CSChanelAccountObject _CSChanelAccountObject;
                foreach (DataRow dr in dt.Rows)
                {
					_CSChanelAccountObject = new CSChanelAccountObject();
                    if (dr["FK_Chanel"] != null && dr["FK_Chanel"] != DBNull.Value)
						_CSChanelAccountObject.FK_Chanel = (System.Guid)dr["FK_Chanel"];

                    if (dr["FK_UserAccount"] != null && dr["FK_UserAccount"] != DBNull.Value)
						_CSChanelAccountObject.FK_UserAccount = Convert.ToString(dr["FK_UserAccount"]);

                    if (dr["IsPlayBack"] != null && dr["IsPlayBack"] != DBNull.Value)
						_CSChanelAccountObject.IsPlayBack = Convert.ToBoolean(dr["IsPlayBack"]);

                    if (dr["IsCapture"] != null && dr["IsCapture"] != DBNull.Value)
						_CSChanelAccountObject.IsCapture = Convert.ToBoolean(dr["IsCapture"]);

                    listData.Add(_CSChanelAccountObject);
                }
                return listData;                

            }
            catch
            {
                throw;
            }
		}

        /// <summary>
        /// Tìm chuoi mang theo điều kiện oq
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="condition"> Điều kiện Where</param>
        /// <param name="parameters">Danh sach GiÃ¡ trị</param>
        /// <returns>List<doi tuong CSChanelAccObject></returns>
		public List<CSChanelAccountObject> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
            {
                // The same alias rule for the condition applies as in GetObject. No rows gives an
                // empty list.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CSChanelAccountObject] A " +  condition, parameters);
                List<CSChanelAccountObject> listData = new List<CSChanelAccountObject>();
                CSChanelAccountObject _CSChanelAccountObject;
                foreach (DataRow dr in dt.Rows)
                {
					_CSChanelAccountObject = new CSChanelAccountObject();
                    if (dr["FK_Chanel"] != null && dr["FK_Chanel"] != DBNull.Value)
						_CSChanelAccountObject.FK_Chanel = (System.Guid)dr["FK_Chanel"];

                    if (dr["FK_UserAccount"] != null && dr["FK_UserAccount"] != DBNull.Value)
						_CSChanelAccountObject.FK_UserAccount = Convert.ToString(dr["FK_UserAccount"]);

                    if (dr["IsPlayBack"] != null && dr["IsPlayBack"] != DBNull.Value)
						_CSChanelAccountObject.IsPlayBack = Convert.ToBoolean(dr["IsPlayBack"]);

                    if (dr["IsCapture"] != null && dr["IsCapture"] != DBNull.Value)
						_CSChanelAccountObject.IsCapture = Convert.ToBoolean(dr["IsCapture"]);

                    listData.Add(_CSChanelAccountObject);
                }
                return listData;

            }
            catch
            {
                throw;
            }
		}

        /// <summary>
        /// Tìm chuỗi mảng theo trường và điều kiện tại cơ sở dữ liệu
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="columns">Danh sách trường dữ liệu. Nếu có hiển thị tên bảng thì đưa thêm vào</param>
        /// <param name="condition">Điều kiện Where</param>
        /// <param name="parameters">Danh sách giá trị</param>
        /// <returns>list<doi tuong CSChanelAccObject></returns>
		public List<CSChanelAccountObject> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
            {
                DataTable dt;
                // Any take of zero or less ignores skip and returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CSChanelAccountObject] A " +  condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CSChanelAccountObject] A " + condition, skip, take, parameters);

                
                // There is no empty check here, so zero rows returns whatever ToList produces for
                // an empty table.
                return MapperExtensionClass.ToList<CSChanelAccountObject>(dt);
            }
            catch
            {
                throw;
            }
		}

		/// <summary>
        /// lay ve bang
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <returns>DataTable</returns>
        public DataTable  GetDataTable(string schema)
		{
			try
            {   
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CSChanelAccountObject]");
            }
            catch
            {
                throw;
            }
		}

        /// <summary>
        /// lay ve bang
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="condition"> Điều kiện Where</param>
        /// <param name="parameters">Danh sách giá trị</param>
        /// <returns>DataTable</returns>
        public DataTable  GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
            {    
				// This statement declares no alias A, so a condition written with A.name will not
				// resolve here.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CSChanelAccountObject] " + condition , parameters);
            }
            catch
            {
                throw;
            }
		}
		#endregion
		
		#region thao tac du lieu
        /// <param name="schema">ten schema</param>
        /// <param name="_CSChanelAccountObject"> Đối tượng dữ liệu CSChanelAccObject</param>
        /// <returns>true/false</returns>
		public bool InsertOnSubmit(string schema, CSChanelAccountObject _CSChanelAccountObject)
		{	
			try
			{   
				// Always returns true. A failure shows up only as an exception.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CSChanelAccountObject](FK_Chanel, FK_UserAccount, IsPlayBack, IsCapture) VALUES(@FK_Chanel, @FK_UserAccount, @IsPlayBack, @IsCapture)"
					, "@FK_Chanel",_CSChanelAccountObject.FK_Chanel,"@FK_UserAccount",_CSChanelAccountObject.FK_UserAccount,"@IsPlayBack",_CSChanelAccountObject.IsPlayBack,"@IsCapture",_CSChanelAccountObject.IsCapture);

				return true;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Thêm mới danh sách
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="_CSChanelAccountObjects"> ListCSChanelAccObject</param>
		public void  InsertAllSubmit(string schema, List<CSChanelAccountObject> _CSChanelAccountObjects)
		{	
			try
			{   
                // Each item is inserted by its own call. The first exception stops the loop, and
                // later items are not attempted.
                foreach (CSChanelAccountObject t in _CSChanelAccountObjects)
				{
					InsertOnSubmit(schema,t);
				}
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Cập nhật mới đối tượng
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="_CSChanelAccountObject"> đối tượng CSChanelAccObject</param>
        /// <returns>so dong bi anh huong</returns>
        public int Update(string schema, CSChanelAccountObject _CSChanelAccountObject)
		{	
			try
			{
				// Only the two flags change, because the key pair forms the WHERE clause. Moving a
				// row to another channel or user therefore needs a delete and an insert. Returns 0
				// when the pair is not found.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CSChanelAccountObject] SET IsPlayBack=@IsPlayBack, IsCapture=@IsCapture WHERE FK_Chanel=@FK_Chanel and FK_UserAccount=@FK_UserAccount"
					, "@IsPlayBack",_CSChanelAccountObject.IsPlayBack,"@IsCapture",_CSChanelAccountObject.IsCapture,"@FK_Chanel",_CSChanelAccountObject.FK_Chanel,"@FK_UserAccount",_CSChanelAccountObject.FK_UserAccount);     

			}
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Cập nhật  danh sách
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="_CSChanelAccountObjects"> Danh sách CSChanelAccObject</param>
		public void  UpdateAllSubmit(string schema, List<CSChanelAccountObject> _CSChanelAccountObjects)
		{	
			try
			{   
                // Per-item row counts from Update are not returned. The first exception stops the
                // loop.
                foreach (CSChanelAccountObject t in _CSChanelAccountObjects)
				{
					Update(schema,t);
				}
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Cập nhật dữ theo điều kiện
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="_CSChanelAccountObject">đối tượng CSChanelAccObject</param>
        /// <param name="condition">Điều kiện Where</param>
        /// <returns>so dong bi anh huong</returns>
        public int Update(string schema, CSChanelAccountObject _CSChanelAccountObject, string condition)
		{	
			try
            {
                // This also rewrites both key columns. The condition can refer only to @FK_Chanel,
                // @FK_UserAccount, @IsPlayBack and @IsCapture, and these carry the new values, not
                // the current ones. Without a WHERE in the condition, every row in the table is
                // set to these values.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CSChanelAccountObject] SET FK_Chanel=@FK_Chanel, FK_UserAccount=@FK_UserAccount, IsPlayBack=@IsPlayBack, IsCapture=@IsCapture " +  condition 
					, "@FK_Chanel",_CSChanelAccountObject.FK_Chanel,"@FK_UserAccount",_CSChanelAccountObject.FK_UserAccount,"@IsPlayBack",_CSChanelAccountObject.IsPlayBack,"@IsCapture",_CSChanelAccountObject.IsCapture);     

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// xóa dứ liệu theo  khóa chính
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="FK_Chanel">FK_Chanel</param>
        /// <param name="FK_UserAccount">FK_UserAccount</param>
        /// <returns>so dong bi anh huong</returns>
        public int DeleteOnSubmit(string schema, Guid FK_Chanel, string FK_UserAccount)
		{	
			try
            {   
				// Returns the number of rows removed, which is 0 when the pair is absent.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSChanelAccountObject] WHERE FK_Chanel=@FK_Chanel and FK_UserAccount=@FK_UserAccount"
					, "@FK_Chanel",FK_Chanel,"@FK_UserAccount",FK_UserAccount);     

            }
            catch
            {
                throw;
            }
		}

        /// <summary>
        /// xóa dứ liệu theo đối tượng
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="_CSChanelAccountObject">đối tượng _CSChanelAccountObject</param>
        /// <returns>so dong bi anh huong</returns>
		public int DeleteOnSubmit(string schema, CSChanelAccountObject _CSChanelAccountObject)
		{	
			try
            {   
				// Only the two key fields of the object are used. The flags play no part in which
				// row is removed.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSChanelAccountObject] WHERE FK_Chanel=@FK_Chanel and FK_UserAccount=@FK_UserAccount"
					, "@FK_Chanel",_CSChanelAccountObject.FK_Chanel,"@FK_UserAccount",_CSChanelAccountObject.FK_UserAccount);     

            }
            catch
            {
                throw;
            }
		}

        /// <summary>
        /// Xóa dữ liệu
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="condition">Điều kiện Where</param>
        /// <param name="parameters">Danh sách giá trị</param>
        /// <returns>so dong bi anh huong</returns>
		public int  DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{	
			try
			{   
				// An empty condition leaves the DELETE with no WHERE clause, so every row in the
				// table is removed. No alias A is declared here either.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSChanelAccountObject] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Xóa dữ liệu theo list
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="_CSChanelAccountObjects">List _CSChanelAccountObject</param>
		public void DeleteAllSubmit(string schema, List<CSChanelAccountObject> _CSChanelAccountObjects)
		{	
			try
			{   
				// Each item is deleted by its key pair. The first exception stops the loop, and
				// later items stay in place.
				foreach (var _CSChanelAccountObject in _CSChanelAccountObjects)
				{
					DeleteOnSubmit(schema,_CSChanelAccountObject);    
				}

            }
            catch
            {
                throw;
            }
		}
		#endregion
	}
}
