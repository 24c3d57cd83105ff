using System;
using System.Collections.Generic;
using System.Data;
using ClosedXML.Excel;
using ElleDor;
using System.Linq;
namespace TalneTor
{
    public class MGLproformainvoiceextracharge : IGLproformainvoiceextracharge
    {
		private IDataContext _dataContext;
		public MGLproformainvoiceextracharge(IDataContext dataContext)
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
				return _dataContext.GetData("SELECT * FROM "+schema+".[GLProformaInvoiceExtraCharge]");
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
				return _dataContext.GetData("SELECT * FROM "+schema+".[GLProformaInvoiceExtraCharge] "+condition,parameters);
            }
			catch { 
				throw; 
			}
		}

        /// <summary>
        /// Trả về tất cả các dòng dưới dạng List của đối tượng bảng GLProformaInvoiceExtraCharge<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        public List<GLProformaInvoiceExtraCharge> GetListObject(string schema)
        {
			try { 
				string query="SELECT A.* FROM "+schema+".[GLProformaInvoiceExtraCharge] A";
				return _dataContext.Query<GLProformaInvoiceExtraCharge>(query).ToList();
            }
			catch { 
				throw; 
			}
		}

        /// <summary>
        /// Trả về các dòng phù hợp với điều kiện truyền vào dưới dạng List của đối tượng bảng GLProformaInvoiceExtraCharge<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="condition">Điều kiện truy vấn</param>
        /// <param name="parameters">Tham số của câu truy vấn SQL</param>
        public List<GLProformaInvoiceExtraCharge> GetListObject(string schema,string condition,params object[] parameters)
        {
			try { 
				string query="SELECT A.* FROM "+schema+".[GLProformaInvoiceExtraCharge] A "+condition;
				return _dataContext.Query<GLProformaInvoiceExtraCharge>(query,SqlParamBuilder.Build(parameters)).ToList();
            }
			catch { 
				throw; 
			}
		}

        /// <summary>
        /// Trả về các dòng phù hợp với điều kiện truyền vào dưới dạng List của đối tượng bảng GLProformaInvoiceExtraCharge với các tham số bổ sung là columns,take,skip<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="columns">Danh sách cột :VD: [tencot],[tencot2]...</param>
        /// <param name="condition">Điều kiện truy vấn</param>
        /// <param name="take">Số dòng muốn lấy (<=0 là lấy tất)</param>
        /// <param name="skip">Số dòng muốn bỏ qua (chỉ có tác dụng khi take>0)</param>
        /// <param name="parameters">Tham số của câu truy vấn SQL</param>
        public List<GLProformaInvoiceExtraCharge> GetListObjectLimit(string schema,string columns,string condition,int take,int skip,params object[] parameters)
        {
			try
            {
                DataTable dataTable;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[GLProformaInvoiceExtraCharge] A " + condition, parameters);
                }
                else
                {
                    dataTable = _dataContext.GetDataRows("SELECT "+columns+" FROM " + schema + ".[GLProformaInvoiceExtraCharge] A " + condition, skip, take, parameters);
                }
                return dataTable.ToList<GLProformaInvoiceExtraCharge>();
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
        public GLProformaInvoiceExtraCharge GetObject(string schema,Guid Id)
        {
			try { 
				string query="SELECT A.* FROM "+schema+".[GLProformaInvoiceExtraCharge] A WHERE Id=@Id ";
				return _dataContext.QuerySingle<GLProformaInvoiceExtraCharge>(query,new {Id=Id});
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

        public GLProformaInvoiceExtraCharge GetObject(string schema,string condition,params object[] parameters)
        {
			try { 
				string query="SELECT A.* FROM "+schema+".[GLProformaInvoiceExtraCharge] A "+condition;
				return _dataContext.QuerySingle<GLProformaInvoiceExtraCharge>(query,SqlParamBuilder.Build(parameters));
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
        public GLProformaInvoiceExtraCharge GetObjectLimit(string schema,string columns,string condition,params object[] parameters)
        {
			try { 
				DataTable dataTable= _dataContext.GetData("SELECT "+columns+" FROM "+schema+".[GLProformaInvoiceExtraCharge] A "+condition,parameters);
				if(dataTable.Rows.Count>0)
				{
					return dataTable.ToObject<GLProformaInvoiceExtraCharge>();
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
        /// <param name="_GLProformaInvoiceExtraCharge">Đối tượng bảng GLProformaInvoiceExtraCharge</param>
        public bool InsertOnSubmit(string schema,GLProformaInvoiceExtraCharge _GLProformaInvoiceExtraCharge)
        {
			try { 
                _dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[GLProformaInvoiceExtraCharge](Id, FK_PI, Stt, ChargeType, Description, Amount, Quantity, Price, DepositPercent, DepositAmount) VALUES(@Id, @FK_PI, @Stt, @ChargeType, @Description, @Amount, @Quantity, @Price, @DepositPercent, @DepositAmount)",
					                                        "@Id", _GLProformaInvoiceExtraCharge.Id,
					                                        "@FK_PI", _GLProformaInvoiceExtraCharge.FK_PI,
					                                        "@Stt", _GLProformaInvoiceExtraCharge.Stt,
					                                        "@ChargeType", _GLProformaInvoiceExtraCharge.ChargeType,
					                                        "@Description", _GLProformaInvoiceExtraCharge.Description,
					                                        "@Amount", _GLProformaInvoiceExtraCharge.Amount,
					                                        "@Quantity", _GLProformaInvoiceExtraCharge.Quantity,
					                                        "@Price", _GLProformaInvoiceExtraCharge.Price,
					                                        "@DepositPercent", _GLProformaInvoiceExtraCharge.DepositPercent,
					                                        "@DepositAmount", _GLProformaInvoiceExtraCharge.DepositAmount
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
        /// <param name="_GLProformaInvoiceExtraCharges">Danh sách đối tượng bảng GLProformaInvoiceExtraCharge</param>
        public void InsertAllSubmit(string schema,List<GLProformaInvoiceExtraCharge> _GLProformaInvoiceExtraCharges)
        {
            foreach (GLProformaInvoiceExtraCharge _GLProformaInvoiceExtraCharge_loopVariable in _GLProformaInvoiceExtraCharges)
            {
                InsertOnSubmit(schema, _GLProformaInvoiceExtraCharge_loopVariable);
            }
		}
				

        /// <summary> 
		/// Cập nhật dòng đã tồn tại dựa trên khóa chình của chính nó<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="_GLProformaInvoiceExtraCharge">Đối tượng bảng GLProformaInvoiceExtraCharge</param>
        public int Update(string schema,GLProformaInvoiceExtraCharge _GLProformaInvoiceExtraCharge)
        {
			try { 
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[GLProformaInvoiceExtraCharge] SET FK_PI=@FK_PI, Stt=@Stt, ChargeType=@ChargeType, Description=@Description, Amount=@Amount, Quantity=@Quantity, Price=@Price, DepositPercent=@DepositPercent, DepositAmount=@DepositAmount WHERE Id=@Id",
					                                        "@FK_PI", _GLProformaInvoiceExtraCharge.FK_PI,
					                                        "@Stt", _GLProformaInvoiceExtraCharge.Stt,
					                                        "@ChargeType", _GLProformaInvoiceExtraCharge.ChargeType,
					                                        "@Description", _GLProformaInvoiceExtraCharge.Description,
					                                        "@Amount", _GLProformaInvoiceExtraCharge.Amount,
					                                        "@Quantity", _GLProformaInvoiceExtraCharge.Quantity,
					                                        "@Price", _GLProformaInvoiceExtraCharge.Price,
					                                        "@DepositPercent", _GLProformaInvoiceExtraCharge.DepositPercent,
					                                        "@DepositAmount", _GLProformaInvoiceExtraCharge.DepositAmount,
					                                        "@Id", _GLProformaInvoiceExtraCharge.Id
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
        /// <param name="_GLProformaInvoiceExtraCharges">Danh sách đối tượng bảng GLProformaInvoiceExtraCharge</param>
        public void UpdateAllSubmit(string schema,List<GLProformaInvoiceExtraCharge> _GLProformaInvoiceExtraCharges)
        {
            foreach (GLProformaInvoiceExtraCharge _GLProformaInvoiceExtraCharge_loopVariable in _GLProformaInvoiceExtraCharges)
            {
                Update(schema, _GLProformaInvoiceExtraCharge_loopVariable);
            }
		}
				

        /// <summary> 
		/// Cập nhật dòng đã tồn tại theo điều kiện truyền vào<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="_GLProformaInvoiceExtraCharge">Đối tượng bảng GLProformaInvoiceExtraCharge</param>
        /// <param name="condition">Điều kiện where của cập nhật, Vd:Where a=b (a,b tên trường)</param>
        public int Update(string schema,GLProformaInvoiceExtraCharge _GLProformaInvoiceExtraCharge, string condition)
        {
			try { 
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[GLProformaInvoiceExtraCharge] SET Id=@Id, FK_PI=@FK_PI, Stt=@Stt, ChargeType=@ChargeType, Description=@Description, Amount=@Amount, Quantity=@Quantity, Price=@Price, DepositPercent=@DepositPercent, DepositAmount=@DepositAmount "+condition,
					                                        "@Id", _GLProformaInvoiceExtraCharge.Id,
					                                        "@FK_PI", _GLProformaInvoiceExtraCharge.FK_PI,
					                                        "@Stt", _GLProformaInvoiceExtraCharge.Stt,
					                                        "@ChargeType", _GLProformaInvoiceExtraCharge.ChargeType,
					                                        "@Description", _GLProformaInvoiceExtraCharge.Description,
					                                        "@Amount", _GLProformaInvoiceExtraCharge.Amount,
					                                        "@Quantity", _GLProformaInvoiceExtraCharge.Quantity,
					                                        "@Price", _GLProformaInvoiceExtraCharge.Price,
					                                        "@DepositPercent", _GLProformaInvoiceExtraCharge.DepositPercent,
					                                        "@DepositAmount", _GLProformaInvoiceExtraCharge.DepositAmount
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
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[GLProformaInvoiceExtraCharge] WHERE Id=@Id",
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
        /// <param name="_GLProformaInvoiceExtraCharge">Đối tượng bảng GLProformaInvoiceExtraCharge</param>
        public int DeleteOnSubmit(string schema,GLProformaInvoiceExtraCharge _GLProformaInvoiceExtraCharge)
        {
			try { 
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[GLProformaInvoiceExtraCharge] WHERE Id=@Id",
					                                        "@Id", _GLProformaInvoiceExtraCharge.Id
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
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[GLProformaInvoiceExtraCharge] "+condition,parameters);

            }
			catch { 
				throw; 
			}
		}
			

        /// <summary> 
		/// Xóa danh sách dòng<BR/>
        /// </summary>
        /// <param name="schema">Tên schema</param>
        /// <param name="_GLProformaInvoiceExtraCharges">Danh sách đối tượng bảng GLProformaInvoiceExtraCharge</param>
        public void DeleteAllSubmit(string schema,List<GLProformaInvoiceExtraCharge> _GLProformaInvoiceExtraCharges)
        {
            foreach (GLProformaInvoiceExtraCharge _GLProformaInvoiceExtraCharge_loopVariable in _GLProformaInvoiceExtraCharges)
            {
                DeleteOnSubmit(schema, _GLProformaInvoiceExtraCharge_loopVariable);
            }
		}
				
    }
}
