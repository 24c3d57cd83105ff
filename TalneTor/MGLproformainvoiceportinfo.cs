using System;
using System.Collections.Generic;
using System.Data;
using ClosedXML.Excel;
using ElleDor;
using System.Linq;
namespace TalneTor
{
    public class MGLproformainvoiceportinfo : IGLproformainvoiceportinfo
    {
		private IDataContext _dataContext;
		public MGLproformainvoiceportinfo(IDataContext dataContext)
		{
            _dataContext = dataContext;
		}
        /// <summary>
        /// Trả về tất cả các dòng<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        public DataTable GetDataTable(string schema)
        {
			try { 
				return _dataContext.GetData("SELECT * FROM "+schema+".[GLProformaInvoicePortInfo]");
            }
			catch { 
				throw; 
			}
		}

        /// <summary>
        /// Trả về các dòng phù hợp với điều kiện truyền vào<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="condition">Điều kiện truy vấn</param>
        /// <param name="parameters">Tham số của câu truy vấn SQL</param>
        public DataTable GetDataTable(string schema,string condition,params object[] parameters)
        {
			try { 
				return _dataContext.GetData("SELECT * FROM "+schema+".[GLProformaInvoicePortInfo] "+condition,parameters);
            }
			catch { 
				throw; 
			}
		}

        /// <summary>
        /// Trả về tất cả các dòng dưới dạng List của đối tượng bảng GLProformaInvoicePortInfo<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        public List<GLProformaInvoicePortInfo> GetListObject(string schema)
        {
			try { 
				string query="SELECT A.* FROM "+schema+".[GLProformaInvoicePortInfo] A";
				return _dataContext.Query<GLProformaInvoicePortInfo>(query).ToList();
            }
			catch { 
				throw; 
			}
		}

        /// <summary>
        /// Trả về các dòng phù hợp với điều kiện truyền vào dưới dạng List của đối tượng bảng GLProformaInvoicePortInfo<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="condition">Điều kiện truy vấn</param>
        /// <param name="parameters">Tham số của câu truy vấn SQL</param>
        public List<GLProformaInvoicePortInfo> GetListObject(string schema,string condition,params object[] parameters)
        {
			try { 
				string query="SELECT A.* FROM "+schema+".[GLProformaInvoicePortInfo] A "+condition;
				return _dataContext.Query<GLProformaInvoicePortInfo>(query,SqlParamBuilder.Build(parameters)).ToList();
            }
			catch { 
				throw; 
			}
		}

        /// <summary>
        /// Trả về các dòng phù hợp với điều kiện truyền vào dưới dạng List của đối tượng bảng GLProformaInvoicePortInfo với các tham số bổ sung là columns,take,skip<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="columns">Danh sách cột :VD: [tencot],[tencot2]...</param>
        /// <param name="condition">Điều kiện truy vấn</param>
        /// <param name="take">Số dòng muốn lấy (<=0 là lấy tất)</param>
        /// <param name="skip">Số dòng muốn bỏ qua (chỉ có tác dụng khi take>0)</param>
        /// <param name="parameters">Tham số của câu truy vấn SQL</param>
        public List<GLProformaInvoicePortInfo> GetListObjectLimit(string schema,string columns,string condition,int take,int skip,params object[] parameters)
        {
			try
            {
                DataTable dataTable;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[GLProformaInvoicePortInfo] A " + condition, parameters);
                }
                else
                {
                    dataTable = _dataContext.GetDataRows("SELECT "+columns+" FROM " + schema + ".[GLProformaInvoicePortInfo] A " + condition, skip, take, parameters);
                }
                return dataTable.ToList<GLProformaInvoicePortInfo>();
            }
			catch { 
				throw; 
			}
		}

	
        /// <summary>
        /// Trả về một đới tượng duy nhất theo khóa chính
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="Id">Khóa chính </param>
        public GLProformaInvoicePortInfo GetObject(string schema,Guid Id)
        {
			try { 
				string query="SELECT A.* FROM "+schema+".[GLProformaInvoicePortInfo] A WHERE Id=@Id ";
				return _dataContext.QuerySingle<GLProformaInvoicePortInfo>(query,new {Id=Id});
            }
			catch { 
				throw; 
			}
		}

        /// <summary>
        /// Trả về một đới tượng duy nhất phù hợp với điều kiện truyền vào
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="condition">Điều kiện truy vấn</param>
        /// <param name="parameters">Tham số của câu truy vấn SQL</param>

        public GLProformaInvoicePortInfo GetObject(string schema,string condition,params object[] parameters)
        {
			try { 
				string query="SELECT A.* FROM "+schema+".[GLProformaInvoicePortInfo] A "+condition;
				return _dataContext.QuerySingle<GLProformaInvoicePortInfo>(query,SqlParamBuilder.Build(parameters));
            }
			catch { 
				throw; 
			}
		}

        /// <summary>
        /// Trả về một đới tượng duy nhất phù hợp với điều kiện truyền vào
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="columns">Danh sách cột :VD: [tencot],[tencot2]...</param>
        /// <param name="condition">Điều kiện truy vấn</param>
        /// <param name="parameters">Tham số của câu truy vấn SQL</param>
        public GLProformaInvoicePortInfo GetObjectLimit(string schema,string columns,string condition,params object[] parameters)
        {
			try { 
				DataTable dataTable= _dataContext.GetData("SELECT "+columns+" FROM "+schema+".[GLProformaInvoicePortInfo] A "+condition,parameters);
				if(dataTable.Rows.Count>0)
				{
					return dataTable.ToObject<GLProformaInvoicePortInfo>();
				}
				return null;
			}
			catch { 
				throw; 
			}
		}

        /// <summary> 
		/// Tạo mới một dòng dữ liệu<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="_GLProformaInvoicePortInfo">Đối tượng bảng GLProformaInvoicePortInfo</param>
        public bool InsertOnSubmit(string schema,GLProformaInvoicePortInfo _GLProformaInvoicePortInfo)
        {
			try { 
                _dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[GLProformaInvoicePortInfo](Id, FK_ProformaInvoice, FK_ProformaInvoiceItem, Quantity, FK_ToPort, Note) VALUES(@Id, @FK_ProformaInvoice, @FK_ProformaInvoiceItem, @Quantity, @FK_ToPort, @Note)",
					                                        "@Id", _GLProformaInvoicePortInfo.Id,
					                                        "@FK_ProformaInvoice", _GLProformaInvoicePortInfo.FK_ProformaInvoice,
					                                        "@FK_ProformaInvoiceItem", _GLProformaInvoicePortInfo.FK_ProformaInvoiceItem,
					                                        "@Quantity", _GLProformaInvoicePortInfo.Quantity,
					                                        "@FK_ToPort", _GLProformaInvoicePortInfo.FK_ToPort,
					                                        "@Note", _GLProformaInvoicePortInfo.Note
					                                        );
				return true;
            }
			catch { 
				throw; 
			}
		}
			

        /// <summary> 
		/// Tạo mới tất cả dòng trong mảng<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="_GLProformaInvoicePortInfos">Danh sách đối tượng bảng GLProformaInvoicePortInfo</param>
        public void InsertAllSubmit(string schema,List<GLProformaInvoicePortInfo> _GLProformaInvoicePortInfos)
        {
            foreach (GLProformaInvoicePortInfo _GLProformaInvoicePortInfo_loopVariable in _GLProformaInvoicePortInfos)
            {
                InsertOnSubmit(schema, _GLProformaInvoicePortInfo_loopVariable);
            }
		}
				

        /// <summary> 
		/// Cập nhật dòng đã tồn tại dựa trên khóa chình của chính nó<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="_GLProformaInvoicePortInfo">Đối tượng bảng GLProformaInvoicePortInfo</param>
        public int Update(string schema,GLProformaInvoicePortInfo _GLProformaInvoicePortInfo)
        {
			try { 
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[GLProformaInvoicePortInfo] SET FK_ProformaInvoice=@FK_ProformaInvoice, FK_ProformaInvoiceItem=@FK_ProformaInvoiceItem, Quantity=@Quantity, FK_ToPort=@FK_ToPort, Note=@Note WHERE Id=@Id",
					                                        "@FK_ProformaInvoice", _GLProformaInvoicePortInfo.FK_ProformaInvoice,
					                                        "@FK_ProformaInvoiceItem", _GLProformaInvoicePortInfo.FK_ProformaInvoiceItem,
					                                        "@Quantity", _GLProformaInvoicePortInfo.Quantity,
					                                        "@FK_ToPort", _GLProformaInvoicePortInfo.FK_ToPort,
					                                        "@Note", _GLProformaInvoicePortInfo.Note,
					                                        "@Id", _GLProformaInvoicePortInfo.Id
					                                        );
            }
			catch { 
				throw; 
			}
		}
				

        /// <summary> 
		/// Cập nhật danh sách dòng đã tồn tại dựa trên khóa chính của từng dòng<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="_GLProformaInvoicePortInfos">Danh sách đối tượng bảng GLProformaInvoicePortInfo</param>
        public void UpdateAllSubmit(string schema,List<GLProformaInvoicePortInfo> _GLProformaInvoicePortInfos)
        {
            foreach (GLProformaInvoicePortInfo _GLProformaInvoicePortInfo_loopVariable in _GLProformaInvoicePortInfos)
            {
                Update(schema, _GLProformaInvoicePortInfo_loopVariable);
            }
		}
				

        /// <summary> 
		/// Cập nhật dòng đã tồn tại theo điều kiện truyền vào<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="_GLProformaInvoicePortInfo">Đối tượng bảng GLProformaInvoicePortInfo</param>
        /// <param name="condition">Điều kiện where của cập nhật, Vd:Where a=b (a,b tên trường)</param>
        public int Update(string schema,GLProformaInvoicePortInfo _GLProformaInvoicePortInfo, string condition)
        {
			try { 
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[GLProformaInvoicePortInfo] SET Id=@Id, FK_ProformaInvoice=@FK_ProformaInvoice, FK_ProformaInvoiceItem=@FK_ProformaInvoiceItem, Quantity=@Quantity, FK_ToPort=@FK_ToPort, Note=@Note "+condition,
					                                        "@Id", _GLProformaInvoicePortInfo.Id,
					                                        "@FK_ProformaInvoice", _GLProformaInvoicePortInfo.FK_ProformaInvoice,
					                                        "@FK_ProformaInvoiceItem", _GLProformaInvoicePortInfo.FK_ProformaInvoiceItem,
					                                        "@Quantity", _GLProformaInvoicePortInfo.Quantity,
					                                        "@FK_ToPort", _GLProformaInvoicePortInfo.FK_ToPort,
					                                        "@Note", _GLProformaInvoicePortInfo.Note
					                                        );
            }
			catch { 
				throw; 
			}
		}


        /// <summary> 
		/// Xóa dòng dựa trên khóa chính<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="Id">Khóa chính</param>
        public int DeleteOnSubmit(string schema,Guid Id)
        {
			try { 
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[GLProformaInvoicePortInfo] WHERE Id=@Id",
					                                        "@Id", Id
					                                        );

            }
			catch { 
				throw; 
			}
		}
			

        /// <summary> 
		/// Xóa dòng dựa trên khóa chính(dựa trên Objects thay vì khóa chính)<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="_GLProformaInvoicePortInfo">Đối tượng bảng GLProformaInvoicePortInfo</param>
        public int DeleteOnSubmit(string schema,GLProformaInvoicePortInfo _GLProformaInvoicePortInfo)
        {
			try { 
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[GLProformaInvoicePortInfo] WHERE Id=@Id",
					                                        "@Id", _GLProformaInvoicePortInfo.Id
					                                        );

            }
			catch { 
				throw; 
			}
		}
			


        /// <summary> 
		/// Xóa dòng dựa trên điều kiện<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="condition">Điều kiện</param>
        public int DeleteOnSubmit(string schema,string condition,params object[] parameters)
        {
			try { 
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[GLProformaInvoicePortInfo] "+condition,parameters);

            }
			catch { 
				throw; 
			}
		}
			

        /// <summary> 
		/// Xóa danh sách dòng<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="_GLProformaInvoicePortInfos">Danh sách đối tượng bảng GLProformaInvoicePortInfo</param>
        public void DeleteAllSubmit(string schema,List<GLProformaInvoicePortInfo> _GLProformaInvoicePortInfos)
        {
            foreach (GLProformaInvoicePortInfo _GLProformaInvoicePortInfo_loopVariable in _GLProformaInvoicePortInfos)
            {
                DeleteOnSubmit(schema, _GLProformaInvoicePortInfo_loopVariable);
            }
		}
				
    }
}
