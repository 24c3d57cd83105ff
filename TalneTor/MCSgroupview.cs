/*
 * Reads rows of the CSGroupView table in a caller-named schema into CSGroupView objects and writes
 * them back, with every statement sent through the injected IDataContext. The read methods build a
 * SELECT string and run it with GetData, or with GetDataRows when paging. They then either copy
 * each column by hand, skipping DBNull values so the property keeps its default, or pass the whole
 * table to MapperExtensionClass. The write methods issue one ExecuteNonQuery per object, and the
 * list variants loop over the single-object methods. The schema, column list and condition strings
 * are placed directly into the SQL text, while values travel as named parameters.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;
using TalneTor; 

namespace TalneTor
{		
    public class MCSgroupview :ICSgroupview
	{
        /// <summary>
        /// The only state in the class, set once by the constructor and used by every query and
        /// command below.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored as given with no null check, so a null context fails only at the
        /// first query, with a NullReferenceException.
        /// </summary>
        public MCSgroupview(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
		#region Lay thong tin
        /// <summary>
        /// Tim chuoi theo khoa chinh đối tượng CSGroupView
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="Id">Id</param>
        /// <returns>doi tuong CSGroupView</returns>
        public CSGroupView GetObject(string schema, Guid Id)
		{
			try
            {   
				// Parameter values follow the SQL as alternating name and value arguments, here
				// "@Id" then the key.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CSGroupView] where Id=@Id", "@Id",Id);
                // An empty result returns null rather than an empty object, so callers must test
                // for null before using the result.
                if (dt.Rows.Count > 0)
                {
					CSGroupView _CSGroupView = new CSGroupView();
                    // The loop breaks after its first pass, so only the first row is copied even
                    // if more rows come back.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The direct cast requires the column to hold a Guid; any other stored
                        // type throws InvalidCastException. A column missing from the result
                        // throws ArgumentException from the DataRow indexer, before the null test
                        // runs.
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
							_CSGroupView.Id = (System.Guid)dr["Id"];

                        if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
							_CSGroupView.GroupName = Convert.ToString(dr["GroupName"]);

                        if (dr["GroupImage"] != null && dr["GroupImage"] != DBNull.Value)
							_CSGroupView.GroupImage = Convert.ToString(dr["GroupImage"]);

                        if (dr["IsPublic"] != null && dr["IsPublic"] != DBNull.Value)
							_CSGroupView.IsPublic = Convert.ToBoolean(dr["IsPublic"]);

                        // Convert.ToDateTime also parses string values, using the current culture.
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
							_CSGroupView.CreateDate = Convert.ToDateTime(dr["CreateDate"]);

                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
							_CSGroupView.CreateUser = Convert.ToString(dr["CreateUser"]);

                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
							_CSGroupView.Inactive = Convert.ToBoolean(dr["Inactive"]);

                        // Unboxing a stored Guid into Guid? succeeds, and a DBNull value skips the
                        // assignment, so the property stays null.
                        if (dr["FK_HROrganizationId"] != null && dr["FK_HROrganizationId"] != DBNull.Value)
							_CSGroupView.FK_HROrganizationId = (System.Guid?)dr["FK_HROrganizationId"];

                        if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
							_CSGroupView.TextColor = Convert.ToString(dr["TextColor"]);

                        // Convert.ToInt32 accepts any numeric column type. A stored value outside
                        // the int range throws OverflowException.
                        if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
							_CSGroupView.SortIndex = Convert.ToInt32(dr["SortIndex"]);

                        break;
                    }
					return _CSGroupView;
                }
                return null;

            }
            catch
            {
                // A bare rethrow keeps the original stack trace, so any failure from the query or
                // from a cast reaches the caller unchanged. The same pattern closes every method
                // here.
                throw;
            }
		}

        /// <summary>
        /// Tìm chuỗi theo điều kiện oq
        /// </summary>
        /// <param name="schema">ten schema</param>
        /// <param name="condition"> Điều kiện Where</param>
        /// <param name="parameters">Danh sac GiÃ¡ trị</param>
        /// <returns>doi tuong CSGroupView</returns>
		public CSGroupView GetObject(string schema, string condition, params object[] parameters)
		{
			try
            {
                // The condition is appended after the alias A, so it must start with its own WHERE
                // or ORDER BY and may refer to columns as A.Name. For example, "WHERE
                // A.IsPublic=@p" with parameters "@p", true.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CSGroupView] A " +  condition, parameters);
                if (dt.Rows.Count > 0)
                {
					CSGroupView _CSGroupView = new CSGroupView();
                    // Only the first row is mapped, so when several rows match, the row chosen
                    // depends on any ORDER BY inside the condition.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
							_CSGroupView.Id = (System.Guid)dr["Id"];

                        if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
							_CSGroupView.GroupName = Convert.ToString(dr["GroupName"]);

                        if (dr["GroupImage"] != null && dr["GroupImage"] != DBNull.Value)
							_CSGroupView.GroupImage = Convert.ToString(dr["GroupImage"]);

                        if (dr["IsPublic"] != null && dr["IsPublic"] != DBNull.Value)
							_CSGroupView.IsPublic = Convert.ToBoolean(dr["IsPublic"]);

                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
							_CSGroupView.CreateDate = Convert.ToDateTime(dr["CreateDate"]);

                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
							_CSGroupView.CreateUser = Convert.ToString(dr["CreateUser"]);

                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
							_CSGroupView.Inactive = Convert.ToBoolean(dr["Inactive"]);

                        if (dr["FK_HROrganizationId"] != null && dr["FK_HROrganizationId"] != DBNull.Value)
							_CSGroupView.FK_HROrganizationId = (System.Guid?)dr["FK_HROrganizationId"];

                        if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
							_CSGroupView.TextColor = Convert.ToString(dr["TextColor"]);

                        if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
							_CSGroupView.SortIndex = Convert.ToInt32(dr["SortIndex"]);

                        break;
                    }
					return _CSGroupView;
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
        /// <returns>doi tuong CSGroupView</returns>
		public CSGroupView GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
		{
			
            try
            {
                // Only the listed columns are fetched. Columns may be qualified with A, for
                // example "A.Id, A.GroupName".
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CSGroupView] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // Mapping is handed to MapperExtensionClass.ToObject, so its own matching
                    // rules apply here instead of the DBNull checks used above. A table with no
                    // rows still returns null before the mapper is called.
                    return MapperExtensionClass.ToObject<CSGroupView>(dt);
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
        /// <returns>List<doi tuong CSGroupView></returns>
		public List<CSGroupView> GetListObject(string schema)
		{
			try
            {   
				// No filter is applied, so every row in the table is loaded and mapped.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CSGroupView]");
                // Unlike GetObject, an empty result gives an empty list, never null.
                List<CSGroupView> listData = new List<CSGroupView>();
                CSGroupView _CSGroupView;
                foreach (DataRow dr in dt.Rows)
                {
					// A fresh object is created for each row, so list entries never share an
					// instance.
					_CSGroupView = new CSGroupView();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						_CSGroupView.Id = (System.Guid)dr["Id"];

                    if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
						_CSGroupView.GroupName = Convert.ToString(dr["GroupName"]);

                    if (dr["GroupImage"] != null && dr["GroupImage"] != DBNull.Value)
						_CSGroupView.GroupImage = Convert.ToString(dr["GroupImage"]);

                    if (dr["IsPublic"] != null && dr["IsPublic"] != DBNull.Value)
						_CSGroupView.IsPublic = Convert.ToBoolean(dr["IsPublic"]);

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						_CSGroupView.CreateDate = Convert.ToDateTime(dr["CreateDate"]);

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						_CSGroupView.CreateUser = Convert.ToString(dr["CreateUser"]);

                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						_CSGroupView.Inactive = Convert.ToBoolean(dr["Inactive"]);

                    if (dr["FK_HROrganizationId"] != null && dr["FK_HROrganizationId"] != DBNull.Value)
						_CSGroupView.FK_HROrganizationId = (System.Guid?)dr["FK_HROrganizationId"];

                    if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
						_CSGroupView.TextColor = Convert.ToString(dr["TextColor"]);

                    if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
						_CSGroupView.SortIndex = Convert.ToInt32(dr["SortIndex"]);

                    listData.Add(_CSGroupView);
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
        /// <returns>List<doi tuong CSGroupView></returns>
		public List<CSGroupView> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
            {
                // Uses the same condition and alias rules as the single-object overload, but maps
                // every returned row instead of only the first.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CSGroupView] A " +  condition, parameters);
                List<CSGroupView> listData = new List<CSGroupView>();
                CSGroupView _CSGroupView;
                foreach (DataRow dr in dt.Rows)
                {
					_CSGroupView = new CSGroupView();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						_CSGroupView.Id = (System.Guid)dr["Id"];

                    if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
						_CSGroupView.GroupName = Convert.ToString(dr["GroupName"]);

                    if (dr["GroupImage"] != null && dr["GroupImage"] != DBNull.Value)
						_CSGroupView.GroupImage = Convert.ToString(dr["GroupImage"]);

                    if (dr["IsPublic"] != null && dr["IsPublic"] != DBNull.Value)
						_CSGroupView.IsPublic = Convert.ToBoolean(dr["IsPublic"]);

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						_CSGroupView.CreateDate = Convert.ToDateTime(dr["CreateDate"]);

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						_CSGroupView.CreateUser = Convert.ToString(dr["CreateUser"]);

                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						_CSGroupView.Inactive = Convert.ToBoolean(dr["Inactive"]);

                    if (dr["FK_HROrganizationId"] != null && dr["FK_HROrganizationId"] != DBNull.Value)
						_CSGroupView.FK_HROrganizationId = (System.Guid?)dr["FK_HROrganizationId"];

                    if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
						_CSGroupView.TextColor = Convert.ToString(dr["TextColor"]);

                    if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
						_CSGroupView.SortIndex = Convert.ToInt32(dr["SortIndex"]);

                    listData.Add(_CSGroupView);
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
        /// <returns>list<doi tuong CSGroupView></returns>
		public List<CSGroupView> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
            {
                DataTable dt;
                // Because take <= 0 already covers take == 0, the first branch depends on take
                // alone. With take 0 and skip 10, the whole result is read and skip is ignored.
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CSGroupView] A " +  condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CSGroupView] A " + condition, skip, take, parameters);

                
                // GetDataRows receives skip before take. For example, take 20 and skip 40 are
                // passed as 40 and 20. The mapper then converts whatever rows come back.
                return MapperExtensionClass.ToList<CSGroupView>(dt);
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
				// Returns the raw DataTable with no mapping, so DBNull values remain in the cells.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CSGroupView]");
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
				// This query has no alias A, so a condition written for the other overloads with
				// A.Column references will not resolve here.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CSGroupView] " + condition , parameters);
            }
            catch
            {
                throw;
            }
		}
		#endregion
		
		#region thao tac du lieu
        /// <param name="schema">ten schema</param>
        /// <param name="_CSGroupView"> Đối tượng dữ liệu CSGroupView</param>
        /// <returns>true/false</returns>
		public bool InsertOnSubmit(string schema, CSGroupView _CSGroupView)
		{	
			try
			{   
				// Every column is inserted, Id included, so the caller must set Id before calling.
				// CreateDate is sent through ConvertDateString rather than as a raw DateTime, and
				// the same conversion appears in both Update overloads.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CSGroupView](Id, GroupName, GroupImage, IsPublic, CreateDate, CreateUser, Inactive, FK_HROrganizationId, TextColor, SortIndex) VALUES(@Id, @GroupName, @GroupImage, @IsPublic, @CreateDate, @CreateUser, @Inactive, @FK_HROrganizationId, @TextColor, @SortIndex)"
					, "@Id",_CSGroupView.Id,"@GroupName",_CSGroupView.GroupName,"@GroupImage",_CSGroupView.GroupImage,"@IsPublic",_CSGroupView.IsPublic,"@CreateDate",_dataContext.ConvertDateString(_CSGroupView.CreateDate),"@CreateUser",_CSGroupView.CreateUser,"@Inactive",_CSGroupView.Inactive,"@FK_HROrganizationId",_CSGroupView.FK_HROrganizationId,"@TextColor",_CSGroupView.TextColor,"@SortIndex",_CSGroupView.SortIndex);

				// The method returns true whenever the command does not throw. A failed insert
				// surfaces as an exception, never as false.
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
        /// <param name="_CSGroupViews"> ListCSGroupView</param>
		public void  InsertAllSubmit(string schema, List<CSGroupView> _CSGroupViews)
		{	
			try
			{   
                // Each object is inserted by its own call. When one call throws, the loop stops,
                // and the objects before it have already been sent by separate calls.
                foreach (CSGroupView t in _CSGroupViews)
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
        /// <param name="_CSGroupView"> đối tượng CSGroupView</param>
        /// <returns>so dong bi anh huong</returns>
        public int Update(string schema, CSGroupView _CSGroupView)
		{	
			try
			{
				// Id appears only in the WHERE clause, and every other column, CreateDate and
				// CreateUser included, is overwritten from the object. The result is the
				// affected-row count, which is 0 when no row has that Id.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CSGroupView] SET GroupName=@GroupName, GroupImage=@GroupImage, IsPublic=@IsPublic, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive, FK_HROrganizationId=@FK_HROrganizationId, TextColor=@TextColor, SortIndex=@SortIndex WHERE Id=@Id"
					, "@GroupName",_CSGroupView.GroupName,"@GroupImage",_CSGroupView.GroupImage,"@IsPublic",_CSGroupView.IsPublic,"@CreateDate",_dataContext.ConvertDateString(_CSGroupView.CreateDate),"@CreateUser",_CSGroupView.CreateUser,"@Inactive",_CSGroupView.Inactive,"@FK_HROrganizationId",_CSGroupView.FK_HROrganizationId,"@TextColor",_CSGroupView.TextColor,"@SortIndex",_CSGroupView.SortIndex,"@Id",_CSGroupView.Id);     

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
        /// <param name="_CSGroupViews"> Danh sách CSGroupView</param>
		public void  UpdateAllSubmit(string schema, List<CSGroupView> _CSGroupViews)
		{	
			try
			{   
                // The counts returned by Update are discarded, so objects whose Id matches no row
                // are not reported.
                foreach (CSGroupView t in _CSGroupViews)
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
        /// <param name="_CSGroupView">đối tượng CSGroupView</param>
        /// <param name="condition">Điều kiện Where</param>
        /// <returns>so dong bi anh huong</returns>
        public int Update(string schema, CSGroupView _CSGroupView, string condition)
		{	
			try
            {
                // Id is also written, and the values go to every row the condition matches. An
                // empty condition sets every row in the table to these values. No extra parameters
                // are accepted, so the condition can refer only to @Id through @SortIndex.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CSGroupView] SET Id=@Id, GroupName=@GroupName, GroupImage=@GroupImage, IsPublic=@IsPublic, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive, FK_HROrganizationId=@FK_HROrganizationId, TextColor=@TextColor, SortIndex=@SortIndex " +  condition 
					, "@Id",_CSGroupView.Id,"@GroupName",_CSGroupView.GroupName,"@GroupImage",_CSGroupView.GroupImage,"@IsPublic",_CSGroupView.IsPublic,"@CreateDate",_dataContext.ConvertDateString(_CSGroupView.CreateDate),"@CreateUser",_CSGroupView.CreateUser,"@Inactive",_CSGroupView.Inactive,"@FK_HROrganizationId",_CSGroupView.FK_HROrganizationId,"@TextColor",_CSGroupView.TextColor,"@SortIndex",_CSGroupView.SortIndex);     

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
        /// <param name="Id">Id</param>
        /// <returns>so dong bi anh huong</returns>
        public int DeleteOnSubmit(string schema, Guid Id)
		{	
			try
            {   
				// Deletes by key and returns the affected-row count: 1 when the row existed, 0
				// otherwise.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSGroupView] WHERE Id=@Id"
					, "@Id",Id);     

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
        /// <param name="_CSGroupView">đối tượng _CSGroupView</param>
        /// <returns>so dong bi anh huong</returns>
		public int DeleteOnSubmit(string schema, CSGroupView _CSGroupView)
		{	
			try
            {   
				// Only the object's Id is used; its other properties play no part in choosing the
				// row.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSGroupView] WHERE Id=@Id"
					, "@Id",_CSGroupView.Id);     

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
				// The condition is appended to a bare DELETE with no alias, so an empty condition
				// removes every row in the table.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSGroupView] " + condition, parameters);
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
        /// <param name="_CSGroupViews">List _CSGroupView</param>
		public void DeleteAllSubmit(string schema, List<CSGroupView> _CSGroupViews)
		{	
			try
			{   
				// Each object is deleted by its own statement, and the returned counts are
				// discarded. An exception stops the loop after earlier deletes have already run.
				foreach (var _CSGroupView in _CSGroupViews)
				{
					DeleteOnSubmit(schema,_CSGroupView);    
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
