using System;
using System.Collections.Generic;
using System.Data;
using ClosedXML.Excel;
using ElleDor;
using System.Linq;
namespace TalneTor
{
    public class MGLproformainvoiceitem : IGLproformainvoiceitem
    {
		private IDataContext _dataContext;
		public MGLproformainvoiceitem(IDataContext dataContext)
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
				return _dataContext.GetData("SELECT * FROM "+schema+".[GLProformaInvoiceItem]");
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
				return _dataContext.GetData("SELECT * FROM "+schema+".[GLProformaInvoiceItem] "+condition,parameters);
            }
			catch { 
				throw; 
			}
		}

        /// <summary>
        /// Trả về tất cả các dòng dưới dạng List của đối tượng bảng GLProformaInvoiceItem<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        public List<GLProformaInvoiceItem> GetListObject(string schema)
        {
			try { 
				string query="SELECT A.* FROM "+schema+".[GLProformaInvoiceItem] A";
				return _dataContext.Query<GLProformaInvoiceItem>(query).ToList();
            }
			catch { 
				throw; 
			}
		}

        /// <summary>
        /// Trả về các dòng phù hợp với điều kiện truyền vào dưới dạng List của đối tượng bảng GLProformaInvoiceItem<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="condition">Điều kiện truy vấn</param>
        /// <param name="parameters">Tham số của câu truy vấn SQL</param>
        public List<GLProformaInvoiceItem> GetListObject(string schema,string condition,params object[] parameters)
        {
			try { 
				string query="SELECT A.* FROM "+schema+".[GLProformaInvoiceItem] A "+condition;
				return _dataContext.Query<GLProformaInvoiceItem>(query,SqlParamBuilder.Build(parameters)).ToList();
            }
			catch { 
				throw; 
			}
		}

        /// <summary>
        /// Trả về các dòng phù hợp với điều kiện truyền vào dưới dạng List của đối tượng bảng GLProformaInvoiceItem với các tham số bổ sung là columns,take,skip<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="columns">Danh sách cột :VD: [tencot],[tencot2]...</param>
        /// <param name="condition">Điều kiện truy vấn</param>
        /// <param name="take">Số dòng muốn lấy (<=0 là lấy tất)</param>
        /// <param name="skip">Số dòng muốn bỏ qua (chỉ có tác dụng khi take>0)</param>
        /// <param name="parameters">Tham số của câu truy vấn SQL</param>
        public List<GLProformaInvoiceItem> GetListObjectLimit(string schema,string columns,string condition,int take,int skip,params object[] parameters)
        {
			try
            {
                DataTable dataTable;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[GLProformaInvoiceItem] A " + condition, parameters);
                }
                else
                {
                    dataTable = _dataContext.GetDataRows("SELECT "+columns+" FROM " + schema + ".[GLProformaInvoiceItem] A " + condition, skip, take, parameters);
                }
                return dataTable.ToList<GLProformaInvoiceItem>();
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
        public GLProformaInvoiceItem GetObject(string schema,Guid Id)
        {
			try { 
				string query="SELECT A.* FROM "+schema+".[GLProformaInvoiceItem] A WHERE Id=@Id ";
				return _dataContext.QuerySingle<GLProformaInvoiceItem>(query,new {Id=Id});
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

        public GLProformaInvoiceItem GetObject(string schema,string condition,params object[] parameters)
        {
			try { 
				string query="SELECT A.* FROM "+schema+".[GLProformaInvoiceItem] A "+condition;
				return _dataContext.QuerySingle<GLProformaInvoiceItem>(query,SqlParamBuilder.Build(parameters));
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
        public GLProformaInvoiceItem GetObjectLimit(string schema,string columns,string condition,params object[] parameters)
        {
			try { 
				DataTable dataTable= _dataContext.GetData("SELECT "+columns+" FROM "+schema+".[GLProformaInvoiceItem] A "+condition,parameters);
				if(dataTable.Rows.Count>0)
				{
					return dataTable.ToObject<GLProformaInvoiceItem>();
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
        /// <param name="_GLProformaInvoiceItem">Đối tượng bảng GLProformaInvoiceItem</param>
        public bool InsertOnSubmit(string schema,GLProformaInvoiceItem _GLProformaInvoiceItem)
        {
			try { 
                _dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[GLProformaInvoiceItem](Id, FK_PI, Stt, ProductName, Brand, HSCode, Quantity, UnitPrice, TotalPrice, Remark, FK_PackingMasterId, FK_Packing) VALUES(@Id, @FK_PI, @Stt, @ProductName, @Brand, @HSCode, @Quantity, @UnitPrice, @TotalPrice, @Remark, @FK_PackingMasterId, @FK_Packing)",
					                                        "@Id", _GLProformaInvoiceItem.Id,
					                                        "@FK_PI", _GLProformaInvoiceItem.FK_PI,
					                                        "@Stt", _GLProformaInvoiceItem.Stt,
					                                        "@ProductName", _GLProformaInvoiceItem.ProductName,
					                                        "@Brand", _GLProformaInvoiceItem.Brand,
					                                        "@HSCode", _GLProformaInvoiceItem.HSCode,
					                                        "@Quantity", _GLProformaInvoiceItem.Quantity,
					                                        "@UnitPrice", _GLProformaInvoiceItem.UnitPrice,
					                                        "@TotalPrice", _GLProformaInvoiceItem.TotalPrice,
					                                        "@Remark", _GLProformaInvoiceItem.Remark,
					                                        "@FK_PackingMasterId", _GLProformaInvoiceItem.FK_PackingMasterId,
					                                        "@FK_Packing", _GLProformaInvoiceItem.FK_Packing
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
        /// <param name="_GLProformaInvoiceItems">Danh sách đối tượng bảng GLProformaInvoiceItem</param>
        public void InsertAllSubmit(string schema,List<GLProformaInvoiceItem> _GLProformaInvoiceItems)
        {
            foreach (GLProformaInvoiceItem _GLProformaInvoiceItem_loopVariable in _GLProformaInvoiceItems)
            {
                InsertOnSubmit(schema, _GLProformaInvoiceItem_loopVariable);
            }
		}
				

        /// <summary> 
		/// Cập nhật dòng đã tồn tại dựa trên khóa chình của chính nó<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="_GLProformaInvoiceItem">Đối tượng bảng GLProformaInvoiceItem</param>
        public int Update(string schema,GLProformaInvoiceItem _GLProformaInvoiceItem)
        {
			try { 
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[GLProformaInvoiceItem] SET FK_PI=@FK_PI, Stt=@Stt, ProductName=@ProductName, Brand=@Brand, HSCode=@HSCode, Quantity=@Quantity, UnitPrice=@UnitPrice, TotalPrice=@TotalPrice, Remark=@Remark, FK_PackingMasterId=@FK_PackingMasterId, FK_Packing=@FK_Packing WHERE Id=@Id",
					                                        "@FK_PI", _GLProformaInvoiceItem.FK_PI,
					                                        "@Stt", _GLProformaInvoiceItem.Stt,
					                                        "@ProductName", _GLProformaInvoiceItem.ProductName,
					                                        "@Brand", _GLProformaInvoiceItem.Brand,
					                                        "@HSCode", _GLProformaInvoiceItem.HSCode,
					                                        "@Quantity", _GLProformaInvoiceItem.Quantity,
					                                        "@UnitPrice", _GLProformaInvoiceItem.UnitPrice,
					                                        "@TotalPrice", _GLProformaInvoiceItem.TotalPrice,
					                                        "@Remark", _GLProformaInvoiceItem.Remark,
					                                        "@FK_PackingMasterId", _GLProformaInvoiceItem.FK_PackingMasterId,
					                                        "@FK_Packing", _GLProformaInvoiceItem.FK_Packing,
					                                        "@Id", _GLProformaInvoiceItem.Id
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
        /// <param name="_GLProformaInvoiceItems">Danh sách đối tượng bảng GLProformaInvoiceItem</param>
        public void UpdateAllSubmit(string schema,List<GLProformaInvoiceItem> _GLProformaInvoiceItems)
        {
            foreach (GLProformaInvoiceItem _GLProformaInvoiceItem_loopVariable in _GLProformaInvoiceItems)
            {
                Update(schema, _GLProformaInvoiceItem_loopVariable);
            }
		}
				

        /// <summary> 
		/// Cập nhật dòng đã tồn tại theo điều kiện truyền vào<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="_GLProformaInvoiceItem">Đối tượng bảng GLProformaInvoiceItem</param>
        /// <param name="condition">Điều kiện where của cập nhật, Vd:Where a=b (a,b tên trường)</param>
        public int Update(string schema,GLProformaInvoiceItem _GLProformaInvoiceItem, string condition)
        {
			try { 
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[GLProformaInvoiceItem] SET Id=@Id, FK_PI=@FK_PI, Stt=@Stt, ProductName=@ProductName, Brand=@Brand, HSCode=@HSCode, Quantity=@Quantity, UnitPrice=@UnitPrice, TotalPrice=@TotalPrice, Remark=@Remark, FK_PackingMasterId=@FK_PackingMasterId, FK_Packing=@FK_Packing "+condition,
					                                        "@Id", _GLProformaInvoiceItem.Id,
					                                        "@FK_PI", _GLProformaInvoiceItem.FK_PI,
					                                        "@Stt", _GLProformaInvoiceItem.Stt,
					                                        "@ProductName", _GLProformaInvoiceItem.ProductName,
					                                        "@Brand", _GLProformaInvoiceItem.Brand,
					                                        "@HSCode", _GLProformaInvoiceItem.HSCode,
					                                        "@Quantity", _GLProformaInvoiceItem.Quantity,
					                                        "@UnitPrice", _GLProformaInvoiceItem.UnitPrice,
					                                        "@TotalPrice", _GLProformaInvoiceItem.TotalPrice,
					                                        "@Remark", _GLProformaInvoiceItem.Remark,
					                                        "@FK_PackingMasterId", _GLProformaInvoiceItem.FK_PackingMasterId,
					                                        "@FK_Packing", _GLProformaInvoiceItem.FK_Packing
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
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[GLProformaInvoiceItem] WHERE Id=@Id",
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
        /// <param name="_GLProformaInvoiceItem">Đối tượng bảng GLProformaInvoiceItem</param>
        public int DeleteOnSubmit(string schema,GLProformaInvoiceItem _GLProformaInvoiceItem)
        {
			try { 
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[GLProformaInvoiceItem] WHERE Id=@Id",
					                                        "@Id", _GLProformaInvoiceItem.Id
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
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[GLProformaInvoiceItem] "+condition,parameters);

            }
			catch { 
				throw; 
			}
		}
			

        /// <summary> 
		/// Xóa danh sách dòng<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="_GLProformaInvoiceItems">Danh sách đối tượng bảng GLProformaInvoiceItem</param>
        public void DeleteAllSubmit(string schema,List<GLProformaInvoiceItem> _GLProformaInvoiceItems)
        {
            foreach (GLProformaInvoiceItem _GLProformaInvoiceItem_loopVariable in _GLProformaInvoiceItems)
            {
                DeleteOnSubmit(schema, _GLProformaInvoiceItem_loopVariable);
            }
		}
				
    }
}
