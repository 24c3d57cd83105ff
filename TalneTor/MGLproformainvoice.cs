/*
 * Gives the rest of the program read and write access to proforma invoice rows in a per-schema
 * table by building SQL text and handing it to the IDataContext in _dataContext, the only state
 * the class keeps. Reads come back in three shapes: DataTables from GetData or GetDataRows, typed
 * objects from Query and QuerySingle, and column-limited objects that MapperExtensionClass maps
 * from a DataTable. Writes all go through ExecuteNonQuery with a flat array of alternating
 * parameter names and values, and date properties pass through ConvertDateString first. The batch
 * methods only loop over the single-row insert, update and delete methods and open no transaction
 * of their own. Beyond constructing the class with a context, the code needs no particular order
 * of calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Repository for the GLProformaInvoice table. Every statement puts the caller's schema in
	/// front of the table name, so "dbo" gives dbo.[GLProformaInvoice]. Schema, columns and
	/// condition strings become part of the SQL text exactly as passed.
	/// </summary>
	public class MGLproformainvoice : IGLproformainvoice
	{
		/// <summary>
		/// This is the single dependency every method calls. It is assigned only in the
		/// constructor, so every call on one repository instance goes to the same context object.
		/// </summary>
		private IDataContext _dataContext;
		/// <summary>
		/// The context is stored without a null check. A null context only fails, with a
		/// NullReferenceException, on the first method call.
		/// </summary>
		public MGLproformainvoice(IDataContext dataContext)
		{
			// The reference is kept as given, so the caller and this repository work through one
			// context instance rather than separate ones.
			_dataContext = dataContext;
		}
			
		/// <summary>
		/// Returns every column of every row in the schema's table, with no filter and no paging.
		/// </summary>
		public DataTable GetDataTable(string schema) {      
		  // The read and write methods follow this try/catch shape. The bare throw rethrows the
		  // caught exception with its original stack trace, so callers see the data context's own
		  // exception type and message. InsertReturnAutonumber is the one method that turns
		  // failures into a value instead.
		  try
		  {
			// Unlike the list and lookup queries, this query gives the table no alias. Because it
			// selects *, the DataTable's columns and their order follow the table definition at
			// run time.
			string query="SELECT * FROM " + schema + ".[GLProformaInvoice]"; 
			// The DataTable from GetData is returned as it comes, with no mapping or filtering
			// here.
			return _dataContext.GetData(query);	
		  }
		  catch
		  {
			throw;
		  }	
		}
		
		public DataTable GetDataTable(string schema, string condition, params object[] parameters) {      
		  try
		  {
			// No alias A is declared in this query, so a condition written for the list methods,
			// such as "WHERE A.Status=@Status", does not carry over here. Columns must be named
			// plainly.
			string query="SELECT * FROM " + schema + ".[GLProformaInvoice] " + condition;
			// The params array goes straight to GetData without SqlParamBuilder.Build. It is the
			// same flat name/value form that the write methods pass to ExecuteNonQuery.
			return _dataContext.GetData(query, parameters);	
		  }
		  catch
		  {
			throw;
		  }
		}		  		
				
		/// <summary>
		/// Loads every row as a typed object, so the work grows with the whole table. The condition
		/// and limit overloads read only some rows or some columns.
		/// </summary>
		public List<GLProformaInvoice> GetListObject(string schema)
		{
		  try
		  {           
			// The table is aliased A here and in the other list and lookup queries, so conditions
			// and column lists may refer to A.column.
			string query="SELECT A.* FROM " + schema + ".[GLProformaInvoice] A";
			// Null is passed for the parameters because the query text has no placeholders. ToList
			// enumerates the whole result before the method returns, so any deferred reading that
			// Query does still happens inside this try block.
			return _dataContext.Query<GLProformaInvoice>(query, null).ToList();
		  }
		  catch
		  {
			throw;
		  }
		}

		/// <summary>
		/// Unlike the GetDataTable overload, the flat parameters are first turned into
		/// DataParameter[] by SqlParamBuilder.Build before the query runs.
		/// </summary>
		public List<GLProformaInvoice> GetListObject(string schema, string condition, params object[] parameters)
		{
		  // An exception thrown by SqlParamBuilder.Build reaches the caller through the same
		  // rethrow as one thrown by the query itself.
		  try
		  {                        
			// Here the alias A is declared, so the condition may use A.column. An example is
			// "WHERE A.FK_CustomerData=@Cust ORDER BY A.PIDate DESC". The condition must again
			// begin with its own keyword.
			string query="SELECT A.* FROM " + schema + ".[GLProformaInvoice] A " + condition;
			// Build runs before the query, so callers pass the same flat array shape here as they
			// do for GetDataTable. Only this conversion step differs between the two.
			var mParameters = SqlParamBuilder.Build(parameters);
			// Query receives the converted parameters, not the caller's flat array, and ToList
			// reads the full result before returning.
			return _dataContext.Query<GLProformaInvoice>(query, mParameters).ToList();
		  }
		  catch
		  {
			throw;
		  }	
		}
		
				
		/// <summary>
		/// Reads only the listed columns, e.g. "A.Id, A.PINumber", filtered by condition, and maps
		/// the DataTable to objects. Properties whose columns are not selected are not read from
		/// the database.
		/// </summary>
		public List<GLProformaInvoice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {      
		  // The columns string becomes the SELECT list exactly as given. Qualified names must use
		  // the alias A, because that is the only name the FROM clause gives the table.
		  try
		  {  
			// dt is assigned on both branches below, so C# definite assignment holds and the
			// mapping step always sees one of the two results.
			DataTable dt;
			// Any take of zero or less returns every matching row and ignores skip. So take 0 with
			// skip 40 still returns the whole result, not rows after the fortieth.
			if (take <= 0 || (take == 0 && skip == 0))
			{
				// The parameters go to GetData in their flat form, not through
				// SqlParamBuilder.Build. The paged branch receives them the same way, so one
				// parameter array serves both branches.
				dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProformaInvoice] A " + condition, parameters);
			}
			else
			{
				// GetDataRows receives skip before take, the reverse of this method's own
				// parameter order. Keep the two from being swapped when editing this call.
				dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLProformaInvoice] A " + condition, skip, take, parameters);
			}
			
			// Both branches end here, so paged and unpaged results are mapped by the same
			// MapperExtensionClass.ToList call, whichever DataTable the branch produced.
			return MapperExtensionClass.ToList<GLProformaInvoice>(dt);						  
		  }
		  catch
		  {
			// Mapping errors from MapperExtensionClass.ToList come back through this rethrow as
			// well as query errors.
			throw;
		  }
		}

		/// <summary>
		/// Looks up one invoice by its Guid key. The Id is bound through an anonymous object, not
		/// through the name/value array form the other methods use.
		/// </summary>
		public GLProformaInvoice GetObject(string schema, Guid Id)
		{
		  try
		  {  
            // Id in the WHERE clause is unqualified, and it resolves to this table's column
            // because A is the only table in the FROM list.
            string query="SELECT A.* FROM " + schema + ".[GLProformaInvoice] A WHERE Id=@Id ";
            // The anonymous object { Id = Id } supplies @Id by property name. Whatever QuerySingle
            // does when no row or several rows match is passed straight back to the caller.
            return _dataContext.QuerySingle<GLProformaInvoice>(query, new { Id = Id });
		  }
		  catch
		  {
			throw;
		  }
		}
        
		/// <summary>
		/// The condition should narrow the result to one row, since QuerySingle is used. Parameters
		/// go through SqlParamBuilder.Build as in GetListObject.
		/// </summary>
		public GLProformaInvoice GetObject(string schema, string condition, params object[] parameters)
		{
		  try
		  {             
			// The condition follows the alias A, so it can filter on qualified columns. For
			// example, "WHERE A.PINumber=@No" with parameters "@No" and a number value.
			string query="SELECT A.* FROM " + schema + ".[GLProformaInvoice] A " + condition;
			// The conversion is the same as in GetListObject, so a parameter array that works with
			// the list overload works here unchanged.
			var mParameters = SqlParamBuilder.Build(parameters);			
			// QuerySingle receives the converted DataParameter[], whereas the Guid overload above
			// passes an anonymous object.
			return _dataContext.QuerySingle<GLProformaInvoice>(query, mParameters);				
		  }
		  catch
		  {
			throw;
		  }
		}		
		
		/// <summary>
		/// Like GetListObjectLimit, this reads only the given columns, but it returns a single
		/// object and never pages.
		/// </summary>
		public GLProformaInvoice GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {      
		  try
		  {  
			// The parameters go to GetData in their flat form, as in GetListObjectLimit, and no
			// paging call is made. For example, columns "A.Id, A.Status" with condition "WHERE
			// A.Id=@Id" and parameters "@Id" and a Guid read just those two columns of one row.
			DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProformaInvoice] A " + condition, parameters);
			
			// An empty result gives null rather than an empty object, so callers must check for
			// null.
			if(dt.Rows.Count > 0)
			{
				// The whole DataTable is handed to ToObject. When the condition matches several
				// rows, which row wins is decided there, so conditions should target one row.
				return MapperExtensionClass.ToObject<GLProformaInvoice>(dt);						
			}
			else
			{
				// The Rows.Count test runs before mapping, so ToObject never receives an empty
				// table from this method.
				return null;
			}		  
		  }
		  catch
		  {
			// Exceptions from ToObject, not only those from GetData, reach the caller through this
			// rethrow.
			throw;
		  }
		}		
                
		/// <summary>
		/// Writes every column, including Id. The key is taken from the object, not generated here,
		/// so the caller must set a new Guid first. This returns true or throws and never returns
		/// false.
		/// </summary>
		public bool InsertOnSubmit(string schema, GLProformaInvoice _GLProformaInvoice)
		{
		  // Every value in the array below is read from _GLProformaInvoice while the array is
		  // built. A null object therefore throws NullReferenceException before ExecuteNonQuery is
		  // called, and the catch rethrows it.
		  try
		  {		  
			// The column list, the VALUES list and the name/value array must stay in step. Adding
			// a column means changing all three here, in InsertReturnAutonumber and in both Update
			// overloads. The date fields go through ConvertDateString while other values pass
			// unchanged, so a new date column should be routed the same way.
			_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLProformaInvoice](Id, PINumber, Version, FK_ParentPI, IsLatestVersion, PIDate, Status, FK_HROrganization, FK_CustomerData, FK_SaleAdmin, FK_Sale, ConsigneeType, ConsigneeName, ConsigneeAddress, NotifyPartyType, NotifyPartyName, NotifyPartyAddress, FK_FromPort, FK_ToPort, FK_Country, DistributionMarket, DeliveryTerm, PaymentTerms, FK_BankAccount, CurrencyCode, ExchangeRate, SubTotalAmount, ExtraChargesTotal, CommissionPercent, CommissionAmount, TotalAmount, ActualReceived, FK_ContainerType, FK_ContainerSize, ContainerTotal, Brand, SignToken, SignTokenExpiry, SentDate, ViewedDate, SignedDate, SignedIP, SignerName, SignatureImagePath, SignedPdfPath, FK_ConvertedOrder, ConvertedDate, Note, CreateDate, CreateUser, LastUpdate, UserUpdate, Inactive, ComputerWorking, NgayHenGiaoHang, PortNote, DeliveryMethod, DepositPercent, FixedDepositAmount, CommisionNote, OldSignedPdfPath, HideCommision) " + 
				   "VALUES(@Id, @PINumber, @Version, @FK_ParentPI, @IsLatestVersion, @PIDate, @Status, @FK_HROrganization, @FK_CustomerData, @FK_SaleAdmin, @FK_Sale, @ConsigneeType, @ConsigneeName, @ConsigneeAddress, @NotifyPartyType, @NotifyPartyName, @NotifyPartyAddress, @FK_FromPort, @FK_ToPort, @FK_Country, @DistributionMarket, @DeliveryTerm, @PaymentTerms, @FK_BankAccount, @CurrencyCode, @ExchangeRate, @SubTotalAmount, @ExtraChargesTotal, @CommissionPercent, @CommissionAmount, @TotalAmount, @ActualReceived, @FK_ContainerType, @FK_ContainerSize, @ContainerTotal, @Brand, @SignToken, @SignTokenExpiry, @SentDate, @ViewedDate, @SignedDate, @SignedIP, @SignerName, @SignatureImagePath, @SignedPdfPath, @FK_ConvertedOrder, @ConvertedDate, @Note, @CreateDate, @CreateUser, @LastUpdate, @UserUpdate, @Inactive, @ComputerWorking, @NgayHenGiaoHang, @PortNote, @DeliveryMethod, @DepositPercent, @FixedDepositAmount, @CommisionNote, @OldSignedPdfPath, @HideCommision)", 
			new object[] {
				"@Id", _GLProformaInvoice.Id,       
				"@PINumber", _GLProformaInvoice.PINumber,                  
				"@Version", _GLProformaInvoice.Version,                  
				"@FK_ParentPI", _GLProformaInvoice.FK_ParentPI,                  
				"@IsLatestVersion", _GLProformaInvoice.IsLatestVersion,                                 
				"@PIDate", _dataContext.ConvertDateString(_GLProformaInvoice.PIDate),                                 
				"@Status", _GLProformaInvoice.Status,                                 
				"@FK_HROrganization", _GLProformaInvoice.FK_HROrganization,                  
				"@FK_CustomerData", _GLProformaInvoice.FK_CustomerData,                  
				"@FK_SaleAdmin", _GLProformaInvoice.FK_SaleAdmin,                  
				"@FK_Sale", _GLProformaInvoice.FK_Sale,                  
				"@ConsigneeType", _GLProformaInvoice.ConsigneeType,                                 
				"@ConsigneeName", _GLProformaInvoice.ConsigneeName,                                 
				"@ConsigneeAddress", _GLProformaInvoice.ConsigneeAddress,                                 
				"@NotifyPartyType", _GLProformaInvoice.NotifyPartyType,                                 
				"@NotifyPartyName", _GLProformaInvoice.NotifyPartyName,                                 
				"@NotifyPartyAddress", _GLProformaInvoice.NotifyPartyAddress,                                 
				"@FK_FromPort", _GLProformaInvoice.FK_FromPort,                  
				"@FK_ToPort", _GLProformaInvoice.FK_ToPort,                  
				"@FK_Country", _GLProformaInvoice.FK_Country,                  
				"@DistributionMarket", _GLProformaInvoice.DistributionMarket,                                 
				"@DeliveryTerm", _GLProformaInvoice.DeliveryTerm,                                 
				"@PaymentTerms", _GLProformaInvoice.PaymentTerms,                                 
				"@FK_BankAccount", _GLProformaInvoice.FK_BankAccount,                  
				"@CurrencyCode", _GLProformaInvoice.CurrencyCode,                                 
				"@ExchangeRate", _GLProformaInvoice.ExchangeRate,                  
				"@SubTotalAmount", _GLProformaInvoice.SubTotalAmount,                  
				"@ExtraChargesTotal", _GLProformaInvoice.ExtraChargesTotal,                  
				"@CommissionPercent", _GLProformaInvoice.CommissionPercent,                  
				"@CommissionAmount", _GLProformaInvoice.CommissionAmount,                  
				"@TotalAmount", _GLProformaInvoice.TotalAmount,                  
				"@ActualReceived", _GLProformaInvoice.ActualReceived,                  
				"@FK_ContainerType", _GLProformaInvoice.FK_ContainerType,                  
				"@FK_ContainerSize", _GLProformaInvoice.FK_ContainerSize,                  
				"@ContainerTotal", _GLProformaInvoice.ContainerTotal,                  
				"@Brand", _GLProformaInvoice.Brand,                                 
				"@SignToken", _GLProformaInvoice.SignToken,                                 
				"@SignTokenExpiry", _dataContext.ConvertDateString(_GLProformaInvoice.SignTokenExpiry),                                 
				"@SentDate", _dataContext.ConvertDateString(_GLProformaInvoice.SentDate),                                 
				"@ViewedDate", _dataContext.ConvertDateString(_GLProformaInvoice.ViewedDate),                                 
				"@SignedDate", _dataContext.ConvertDateString(_GLProformaInvoice.SignedDate),                                 
				"@SignedIP", _GLProformaInvoice.SignedIP,                                 
				"@SignerName", _GLProformaInvoice.SignerName,                                 
				"@SignatureImagePath", _GLProformaInvoice.SignatureImagePath,                                 
				"@SignedPdfPath", _GLProformaInvoice.SignedPdfPath,                                 
				"@FK_ConvertedOrder", _GLProformaInvoice.FK_ConvertedOrder,                  
				"@ConvertedDate", _dataContext.ConvertDateString(_GLProformaInvoice.ConvertedDate),                                 
				"@Note", _GLProformaInvoice.Note,                                 
				"@CreateDate", _dataContext.ConvertDateString(_GLProformaInvoice.CreateDate),                                 
				"@CreateUser", _GLProformaInvoice.CreateUser,                                 
				"@LastUpdate", _dataContext.ConvertDateString(_GLProformaInvoice.LastUpdate),                                 
				"@UserUpdate", _GLProformaInvoice.UserUpdate,                                 
				"@Inactive", _GLProformaInvoice.Inactive,                  
				"@ComputerWorking", _GLProformaInvoice.ComputerWorking,                                 
				"@NgayHenGiaoHang", _dataContext.ConvertDateString(_GLProformaInvoice.NgayHenGiaoHang),                                 
				"@PortNote", _GLProformaInvoice.PortNote,                                 
				"@DeliveryMethod", _GLProformaInvoice.DeliveryMethod,                                 
				"@DepositPercent", _GLProformaInvoice.DepositPercent,                  
				"@FixedDepositAmount", _GLProformaInvoice.FixedDepositAmount,                  
				"@CommisionNote", _GLProformaInvoice.CommisionNote,                                 
				"@OldSignedPdfPath", _GLProformaInvoice.OldSignedPdfPath,                                 
				"@HideCommision", _GLProformaInvoice.HideCommision});
		   // True follows any normal return from ExecuteNonQuery, whatever row count it reports.
		   // Only an exception keeps this line from being reached.
		   return true;
		  }
		  catch
		  {
			// The rethrow leaves database errors visible to the caller, for example when the same
			// Id is inserted a second time.
			throw;
		  }		
		}
        
		/// <summary>
		/// Each item is a separate insert. The loop stops at the first exception, and items already
		/// sent are not removed here.
		/// </summary>
		public void InsertAllSubmit(string schema, List<GLProformaInvoice> _GLProformaInvoices){
			// An empty list sends no statements. A null list throws NullReferenceException from
			// the foreach before any insert, and this method has no try/catch of its own.
			foreach (var item in _GLProformaInvoices)
			{
				// The bool from InsertOnSubmit is discarded. That method throws rather than
				// returning false, so a loop that completes means the insert call for each item
				// returned normally.
				InsertOnSubmit(schema, item);                
			}
		}      
        
		/// <summary>
		/// Same insert as InsertOnSubmit, but it returns the affected row count, as the table's
		/// key is a Guid.
		/// </summary>
		public int InsertReturnAutonumber(string schema, GLProformaInvoice _GLProformaInvoice)
		{
		  // This try also covers building the parameter array. A null object, or a failure inside
		  // ConvertDateString, therefore ends in the -1 branch below rather than reaching the
		  // caller as an exception.
		  try
		  {		  
			// The statement and parameter array repeat InsertOnSubmit's exactly, so the caller
			// must still supply the Id. The int returned is the count ExecuteNonQuery reports for
			// the single VALUES row.
			return _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLProformaInvoice](Id, PINumber, Version, FK_ParentPI, IsLatestVersion, PIDate, Status, FK_HROrganization, FK_CustomerData, FK_SaleAdmin, FK_Sale, ConsigneeType, ConsigneeName, ConsigneeAddress, NotifyPartyType, NotifyPartyName, NotifyPartyAddress, FK_FromPort, FK_ToPort, FK_Country, DistributionMarket, DeliveryTerm, PaymentTerms, FK_BankAccount, CurrencyCode, ExchangeRate, SubTotalAmount, ExtraChargesTotal, CommissionPercent, CommissionAmount, TotalAmount, ActualReceived, FK_ContainerType, FK_ContainerSize, ContainerTotal, Brand, SignToken, SignTokenExpiry, SentDate, ViewedDate, SignedDate, SignedIP, SignerName, SignatureImagePath, SignedPdfPath, FK_ConvertedOrder, ConvertedDate, Note, CreateDate, CreateUser, LastUpdate, UserUpdate, Inactive, ComputerWorking, NgayHenGiaoHang, PortNote, DeliveryMethod, DepositPercent, FixedDepositAmount, CommisionNote, OldSignedPdfPath, HideCommision) " + 
				           "VALUES(@Id, @PINumber, @Version, @FK_ParentPI, @IsLatestVersion, @PIDate, @Status, @FK_HROrganization, @FK_CustomerData, @FK_SaleAdmin, @FK_Sale, @ConsigneeType, @ConsigneeName, @ConsigneeAddress, @NotifyPartyType, @NotifyPartyName, @NotifyPartyAddress, @FK_FromPort, @FK_ToPort, @FK_Country, @DistributionMarket, @DeliveryTerm, @PaymentTerms, @FK_BankAccount, @CurrencyCode, @ExchangeRate, @SubTotalAmount, @ExtraChargesTotal, @CommissionPercent, @CommissionAmount, @TotalAmount, @ActualReceived, @FK_ContainerType, @FK_ContainerSize, @ContainerTotal, @Brand, @SignToken, @SignTokenExpiry, @SentDate, @ViewedDate, @SignedDate, @SignedIP, @SignerName, @SignatureImagePath, @SignedPdfPath, @FK_ConvertedOrder, @ConvertedDate, @Note, @CreateDate, @CreateUser, @LastUpdate, @UserUpdate, @Inactive, @ComputerWorking, @NgayHenGiaoHang, @PortNote, @DeliveryMethod, @DepositPercent, @FixedDepositAmount, @CommisionNote, @OldSignedPdfPath, @HideCommision)", 
			new object[] {
				"@Id", _GLProformaInvoice.Id,       
				"@PINumber", _GLProformaInvoice.PINumber,                  
				"@Version", _GLProformaInvoice.Version,                  
				"@FK_ParentPI", _GLProformaInvoice.FK_ParentPI,                  
				"@IsLatestVersion", _GLProformaInvoice.IsLatestVersion,                                 
				"@PIDate", _dataContext.ConvertDateString(_GLProformaInvoice.PIDate),                                 
				"@Status", _GLProformaInvoice.Status,                                 
				"@FK_HROrganization", _GLProformaInvoice.FK_HROrganization,                  
				"@FK_CustomerData", _GLProformaInvoice.FK_CustomerData,                  
				"@FK_SaleAdmin", _GLProformaInvoice.FK_SaleAdmin,                  
				"@FK_Sale", _GLProformaInvoice.FK_Sale,                  
				"@ConsigneeType", _GLProformaInvoice.ConsigneeType,                                 
				"@ConsigneeName", _GLProformaInvoice.ConsigneeName,                                 
				"@ConsigneeAddress", _GLProformaInvoice.ConsigneeAddress,                                 
				"@NotifyPartyType", _GLProformaInvoice.NotifyPartyType,                                 
				"@NotifyPartyName", _GLProformaInvoice.NotifyPartyName,                                 
				"@NotifyPartyAddress", _GLProformaInvoice.NotifyPartyAddress,                                 
				"@FK_FromPort", _GLProformaInvoice.FK_FromPort,                  
				"@FK_ToPort", _GLProformaInvoice.FK_ToPort,                  
				"@FK_Country", _GLProformaInvoice.FK_Country,                  
				"@DistributionMarket", _GLProformaInvoice.DistributionMarket,                                 
				"@DeliveryTerm", _GLProformaInvoice.DeliveryTerm,                                 
				"@PaymentTerms", _GLProformaInvoice.PaymentTerms,                                 
				"@FK_BankAccount", _GLProformaInvoice.FK_BankAccount,                  
				"@CurrencyCode", _GLProformaInvoice.CurrencyCode,                                 
				"@ExchangeRate", _GLProformaInvoice.ExchangeRate,                  
				"@SubTotalAmount", _GLProformaInvoice.SubTotalAmount,                  
				"@ExtraChargesTotal", _GLProformaInvoice.ExtraChargesTotal,                  
				"@CommissionPercent", _GLProformaInvoice.CommissionPercent,                  
				"@CommissionAmount", _GLProformaInvoice.CommissionAmount,                  
				"@TotalAmount", _GLProformaInvoice.TotalAmount,                  
				"@ActualReceived", _GLProformaInvoice.ActualReceived,                  
				"@FK_ContainerType", _GLProformaInvoice.FK_ContainerType,                  
				"@FK_ContainerSize", _GLProformaInvoice.FK_ContainerSize,                  
				"@ContainerTotal", _GLProformaInvoice.ContainerTotal,                  
				"@Brand", _GLProformaInvoice.Brand,                                 
				"@SignToken", _GLProformaInvoice.SignToken,                                 
				"@SignTokenExpiry", _dataContext.ConvertDateString(_GLProformaInvoice.SignTokenExpiry),                                 
				"@SentDate", _dataContext.ConvertDateString(_GLProformaInvoice.SentDate),                                 
				"@ViewedDate", _dataContext.ConvertDateString(_GLProformaInvoice.ViewedDate),                                 
				"@SignedDate", _dataContext.ConvertDateString(_GLProformaInvoice.SignedDate),                                 
				"@SignedIP", _GLProformaInvoice.SignedIP,                                 
				"@SignerName", _GLProformaInvoice.SignerName,                                 
				"@SignatureImagePath", _GLProformaInvoice.SignatureImagePath,                                 
				"@SignedPdfPath", _GLProformaInvoice.SignedPdfPath,                                 
				"@FK_ConvertedOrder", _GLProformaInvoice.FK_ConvertedOrder,                  
				"@ConvertedDate", _dataContext.ConvertDateString(_GLProformaInvoice.ConvertedDate),                                 
				"@Note", _GLProformaInvoice.Note,                                 
				"@CreateDate", _dataContext.ConvertDateString(_GLProformaInvoice.CreateDate),                                 
				"@CreateUser", _GLProformaInvoice.CreateUser,                                 
				"@LastUpdate", _dataContext.ConvertDateString(_GLProformaInvoice.LastUpdate),                                 
				"@UserUpdate", _GLProformaInvoice.UserUpdate,                                 
				"@Inactive", _GLProformaInvoice.Inactive,                  
				"@ComputerWorking", _GLProformaInvoice.ComputerWorking,                                 
				"@NgayHenGiaoHang", _dataContext.ConvertDateString(_GLProformaInvoice.NgayHenGiaoHang),                                 
				"@PortNote", _GLProformaInvoice.PortNote,                                 
				"@DeliveryMethod", _GLProformaInvoice.DeliveryMethod,                                 
				"@DepositPercent", _GLProformaInvoice.DepositPercent,                  
				"@FixedDepositAmount", _GLProformaInvoice.FixedDepositAmount,                  
				"@CommisionNote", _GLProformaInvoice.CommisionNote,                                 
				"@OldSignedPdfPath", _GLProformaInvoice.OldSignedPdfPath,                                 
				"@HideCommision", _GLProformaInvoice.HideCommision});
		  }
		  catch
		  {
			// Every failure, including a failed insert, becomes -1 instead of an exception, so
			// callers must test for -1. This is the only method here that does not rethrow.
			return -1;
		  }	
		}		
                
		/// <summary>
		/// Overwrites every column except Id, including CreateDate and CreateUser, with the
		/// object's current values. An object filled from only a few columns, as GetListObjectLimit
		/// or GetObjectLimit can return, writes its default values over the rest. Load the full row
		/// before updating.
		/// </summary>
		public int Update(string schema, GLProformaInvoice _GLProformaInvoice)
		{
		  // A null _GLProformaInvoice fails at the first property read while the array below is
		  // built, before any SQL is sent, and is rethrown.
		  try
		  {		  
			// Id appears only in the WHERE clause, so the key never changes. The count returned is
			// whatever ExecuteNonQuery reports for that Id.
			return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProformaInvoice] SET PINumber=@PINumber, Version=@Version, FK_ParentPI=@FK_ParentPI, IsLatestVersion=@IsLatestVersion, PIDate=@PIDate, Status=@Status, FK_HROrganization=@FK_HROrganization, FK_CustomerData=@FK_CustomerData, FK_SaleAdmin=@FK_SaleAdmin, FK_Sale=@FK_Sale, ConsigneeType=@ConsigneeType, ConsigneeName=@ConsigneeName, ConsigneeAddress=@ConsigneeAddress, NotifyPartyType=@NotifyPartyType, NotifyPartyName=@NotifyPartyName, NotifyPartyAddress=@NotifyPartyAddress, FK_FromPort=@FK_FromPort, FK_ToPort=@FK_ToPort, FK_Country=@FK_Country, DistributionMarket=@DistributionMarket, DeliveryTerm=@DeliveryTerm, PaymentTerms=@PaymentTerms, FK_BankAccount=@FK_BankAccount, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, SubTotalAmount=@SubTotalAmount, ExtraChargesTotal=@ExtraChargesTotal, CommissionPercent=@CommissionPercent, CommissionAmount=@CommissionAmount, TotalAmount=@TotalAmount, ActualReceived=@ActualReceived, FK_ContainerType=@FK_ContainerType, FK_ContainerSize=@FK_ContainerSize, ContainerTotal=@ContainerTotal, Brand=@Brand, SignToken=@SignToken, SignTokenExpiry=@SignTokenExpiry, SentDate=@SentDate, ViewedDate=@ViewedDate, SignedDate=@SignedDate, SignedIP=@SignedIP, SignerName=@SignerName, SignatureImagePath=@SignatureImagePath, SignedPdfPath=@SignedPdfPath, FK_ConvertedOrder=@FK_ConvertedOrder, ConvertedDate=@ConvertedDate, Note=@Note, CreateDate=@CreateDate, CreateUser=@CreateUser, LastUpdate=@LastUpdate, UserUpdate=@UserUpdate, Inactive=@Inactive, ComputerWorking=@ComputerWorking, NgayHenGiaoHang=@NgayHenGiaoHang, PortNote=@PortNote, DeliveryMethod=@DeliveryMethod, DepositPercent=@DepositPercent, FixedDepositAmount=@FixedDepositAmount, CommisionNote=@CommisionNote, OldSignedPdfPath=@OldSignedPdfPath, HideCommision=@HideCommision WHERE Id=@Id", 
			new object[] {			
				"@PINumber", _GLProformaInvoice.PINumber,                  
				"@Version", _GLProformaInvoice.Version,                  
				"@FK_ParentPI", _GLProformaInvoice.FK_ParentPI,                  
				"@IsLatestVersion", _GLProformaInvoice.IsLatestVersion,                                 
				"@PIDate", _dataContext.ConvertDateString(_GLProformaInvoice.PIDate),                                 
				"@Status", _GLProformaInvoice.Status,                                 
				"@FK_HROrganization", _GLProformaInvoice.FK_HROrganization,                  
				"@FK_CustomerData", _GLProformaInvoice.FK_CustomerData,                  
				"@FK_SaleAdmin", _GLProformaInvoice.FK_SaleAdmin,                  
				"@FK_Sale", _GLProformaInvoice.FK_Sale,                  
				"@ConsigneeType", _GLProformaInvoice.ConsigneeType,                                 
				"@ConsigneeName", _GLProformaInvoice.ConsigneeName,                                 
				"@ConsigneeAddress", _GLProformaInvoice.ConsigneeAddress,                                 
				"@NotifyPartyType", _GLProformaInvoice.NotifyPartyType,                                 
				"@NotifyPartyName", _GLProformaInvoice.NotifyPartyName,                                 
				"@NotifyPartyAddress", _GLProformaInvoice.NotifyPartyAddress,                                 
				"@FK_FromPort", _GLProformaInvoice.FK_FromPort,                  
				"@FK_ToPort", _GLProformaInvoice.FK_ToPort,                  
				"@FK_Country", _GLProformaInvoice.FK_Country,                  
				"@DistributionMarket", _GLProformaInvoice.DistributionMarket,                                 
				"@DeliveryTerm", _GLProformaInvoice.DeliveryTerm,                                 
				"@PaymentTerms", _GLProformaInvoice.PaymentTerms,                                 
				"@FK_BankAccount", _GLProformaInvoice.FK_BankAccount,                  
				"@CurrencyCode", _GLProformaInvoice.CurrencyCode,                                 
				"@ExchangeRate", _GLProformaInvoice.ExchangeRate,                  
				"@SubTotalAmount", _GLProformaInvoice.SubTotalAmount,                  
				"@ExtraChargesTotal", _GLProformaInvoice.ExtraChargesTotal,                  
				"@CommissionPercent", _GLProformaInvoice.CommissionPercent,                  
				"@CommissionAmount", _GLProformaInvoice.CommissionAmount,                  
				"@TotalAmount", _GLProformaInvoice.TotalAmount,                  
				"@ActualReceived", _GLProformaInvoice.ActualReceived,                  
				"@FK_ContainerType", _GLProformaInvoice.FK_ContainerType,                  
				"@FK_ContainerSize", _GLProformaInvoice.FK_ContainerSize,                  
				"@ContainerTotal", _GLProformaInvoice.ContainerTotal,                  
				"@Brand", _GLProformaInvoice.Brand,                                 
				"@SignToken", _GLProformaInvoice.SignToken,                                 
				"@SignTokenExpiry", _dataContext.ConvertDateString(_GLProformaInvoice.SignTokenExpiry),                                 
				"@SentDate", _dataContext.ConvertDateString(_GLProformaInvoice.SentDate),                                 
				"@ViewedDate", _dataContext.ConvertDateString(_GLProformaInvoice.ViewedDate),                                 
				"@SignedDate", _dataContext.ConvertDateString(_GLProformaInvoice.SignedDate),                                 
				"@SignedIP", _GLProformaInvoice.SignedIP,                                 
				"@SignerName", _GLProformaInvoice.SignerName,                                 
				"@SignatureImagePath", _GLProformaInvoice.SignatureImagePath,                                 
				"@SignedPdfPath", _GLProformaInvoice.SignedPdfPath,                                 
				"@FK_ConvertedOrder", _GLProformaInvoice.FK_ConvertedOrder,                  
				"@ConvertedDate", _dataContext.ConvertDateString(_GLProformaInvoice.ConvertedDate),                                 
				"@Note", _GLProformaInvoice.Note,                                 
				"@CreateDate", _dataContext.ConvertDateString(_GLProformaInvoice.CreateDate),                                 
				"@CreateUser", _GLProformaInvoice.CreateUser,                                 
				"@LastUpdate", _dataContext.ConvertDateString(_GLProformaInvoice.LastUpdate),                                 
				"@UserUpdate", _GLProformaInvoice.UserUpdate,                                 
				"@Inactive", _GLProformaInvoice.Inactive,                  
				"@ComputerWorking", _GLProformaInvoice.ComputerWorking,                                 
				"@NgayHenGiaoHang", _dataContext.ConvertDateString(_GLProformaInvoice.NgayHenGiaoHang),                                 
				"@PortNote", _GLProformaInvoice.PortNote,                                 
				"@DeliveryMethod", _GLProformaInvoice.DeliveryMethod,                                 
				"@DepositPercent", _GLProformaInvoice.DepositPercent,                  
				"@FixedDepositAmount", _GLProformaInvoice.FixedDepositAmount,                  
				"@CommisionNote", _GLProformaInvoice.CommisionNote,                                 
				"@OldSignedPdfPath", _GLProformaInvoice.OldSignedPdfPath,                                 
				"@HideCommision", _GLProformaInvoice.HideCommision, 								
				"@Id", _GLProformaInvoice.Id});
		  }
		  catch
		  {
			// An Id that matches no row does not cause an exception here. It shows only in the
			// count returned by the statement.
			throw;
		  }
		}
		
		/// <summary>
		/// Updates one item at a time and discards each count. The loop stops at the first
		/// exception, and items already updated stay as they are here.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<GLProformaInvoice> _GLProformaInvoices){
			// A null list throws NullReferenceException at the foreach, and an empty list does
			// nothing. There is no try/catch here.
			foreach (var item in _GLProformaInvoices)
			{
				// Each count from Update is dropped, so an item whose Id matches no row passes
				// with no signal to the caller of this method.
				Update(schema, item);
			}
		}       
        
		public int Update(string schema, GLProformaInvoice _GLProformaInvoice, string condition)
		{
		  // As in the other writes, the array is built from the object inside this try, so a null
		  // object is rethrown as NullReferenceException before the database is reached.
		  try
		  {
			// Id is in the SET list here, so every matched row receives the object's Id. An empty
			// condition applies the update to every row in the table.
			return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProformaInvoice] SET Id=@Id, PINumber=@PINumber, Version=@Version, FK_ParentPI=@FK_ParentPI, IsLatestVersion=@IsLatestVersion, PIDate=@PIDate, Status=@Status, FK_HROrganization=@FK_HROrganization, FK_CustomerData=@FK_CustomerData, FK_SaleAdmin=@FK_SaleAdmin, FK_Sale=@FK_Sale, ConsigneeType=@ConsigneeType, ConsigneeName=@ConsigneeName, ConsigneeAddress=@ConsigneeAddress, NotifyPartyType=@NotifyPartyType, NotifyPartyName=@NotifyPartyName, NotifyPartyAddress=@NotifyPartyAddress, FK_FromPort=@FK_FromPort, FK_ToPort=@FK_ToPort, FK_Country=@FK_Country, DistributionMarket=@DistributionMarket, DeliveryTerm=@DeliveryTerm, PaymentTerms=@PaymentTerms, FK_BankAccount=@FK_BankAccount, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, SubTotalAmount=@SubTotalAmount, ExtraChargesTotal=@ExtraChargesTotal, CommissionPercent=@CommissionPercent, CommissionAmount=@CommissionAmount, TotalAmount=@TotalAmount, ActualReceived=@ActualReceived, FK_ContainerType=@FK_ContainerType, FK_ContainerSize=@FK_ContainerSize, ContainerTotal=@ContainerTotal, Brand=@Brand, SignToken=@SignToken, SignTokenExpiry=@SignTokenExpiry, SentDate=@SentDate, ViewedDate=@ViewedDate, SignedDate=@SignedDate, SignedIP=@SignedIP, SignerName=@SignerName, SignatureImagePath=@SignatureImagePath, SignedPdfPath=@SignedPdfPath, FK_ConvertedOrder=@FK_ConvertedOrder, ConvertedDate=@ConvertedDate, Note=@Note, CreateDate=@CreateDate, CreateUser=@CreateUser, LastUpdate=@LastUpdate, UserUpdate=@UserUpdate, Inactive=@Inactive, ComputerWorking=@ComputerWorking, NgayHenGiaoHang=@NgayHenGiaoHang, PortNote=@PortNote, DeliveryMethod=@DeliveryMethod, DepositPercent=@DepositPercent, FixedDepositAmount=@FixedDepositAmount, CommisionNote=@CommisionNote, OldSignedPdfPath=@OldSignedPdfPath, HideCommision=@HideCommision " + condition, 
			new object[] {                
				"@Id", _GLProformaInvoice.Id,       
				"@PINumber", _GLProformaInvoice.PINumber,                  
				"@Version", _GLProformaInvoice.Version,                  
				"@FK_ParentPI", _GLProformaInvoice.FK_ParentPI,                  
				"@IsLatestVersion", _GLProformaInvoice.IsLatestVersion,                                 
				"@PIDate", _dataContext.ConvertDateString(_GLProformaInvoice.PIDate),                                 
				"@Status", _GLProformaInvoice.Status,                                 
				"@FK_HROrganization", _GLProformaInvoice.FK_HROrganization,                  
				"@FK_CustomerData", _GLProformaInvoice.FK_CustomerData,                  
				"@FK_SaleAdmin", _GLProformaInvoice.FK_SaleAdmin,                  
				"@FK_Sale", _GLProformaInvoice.FK_Sale,                  
				"@ConsigneeType", _GLProformaInvoice.ConsigneeType,                                 
				"@ConsigneeName", _GLProformaInvoice.ConsigneeName,                                 
				"@ConsigneeAddress", _GLProformaInvoice.ConsigneeAddress,                                 
				"@NotifyPartyType", _GLProformaInvoice.NotifyPartyType,                                 
				"@NotifyPartyName", _GLProformaInvoice.NotifyPartyName,                                 
				"@NotifyPartyAddress", _GLProformaInvoice.NotifyPartyAddress,                                 
				"@FK_FromPort", _GLProformaInvoice.FK_FromPort,                  
				"@FK_ToPort", _GLProformaInvoice.FK_ToPort,                  
				"@FK_Country", _GLProformaInvoice.FK_Country,                  
				"@DistributionMarket", _GLProformaInvoice.DistributionMarket,                                 
				"@DeliveryTerm", _GLProformaInvoice.DeliveryTerm,                                 
				"@PaymentTerms", _GLProformaInvoice.PaymentTerms,                                 
				"@FK_BankAccount", _GLProformaInvoice.FK_BankAccount,                  
				"@CurrencyCode", _GLProformaInvoice.CurrencyCode,                                 
				"@ExchangeRate", _GLProformaInvoice.ExchangeRate,                  
				"@SubTotalAmount", _GLProformaInvoice.SubTotalAmount,                  
				"@ExtraChargesTotal", _GLProformaInvoice.ExtraChargesTotal,                  
				"@CommissionPercent", _GLProformaInvoice.CommissionPercent,                  
				"@CommissionAmount", _GLProformaInvoice.CommissionAmount,                  
				"@TotalAmount", _GLProformaInvoice.TotalAmount,                  
				"@ActualReceived", _GLProformaInvoice.ActualReceived,                  
				"@FK_ContainerType", _GLProformaInvoice.FK_ContainerType,                  
				"@FK_ContainerSize", _GLProformaInvoice.FK_ContainerSize,                  
				"@ContainerTotal", _GLProformaInvoice.ContainerTotal,                  
				"@Brand", _GLProformaInvoice.Brand,                                 
				"@SignToken", _GLProformaInvoice.SignToken,                                 
				"@SignTokenExpiry", _dataContext.ConvertDateString(_GLProformaInvoice.SignTokenExpiry),                                 
				"@SentDate", _dataContext.ConvertDateString(_GLProformaInvoice.SentDate),                                 
				"@ViewedDate", _dataContext.ConvertDateString(_GLProformaInvoice.ViewedDate),                                 
				"@SignedDate", _dataContext.ConvertDateString(_GLProformaInvoice.SignedDate),                                 
				"@SignedIP", _GLProformaInvoice.SignedIP,                                 
				"@SignerName", _GLProformaInvoice.SignerName,                                 
				"@SignatureImagePath", _GLProformaInvoice.SignatureImagePath,                                 
				"@SignedPdfPath", _GLProformaInvoice.SignedPdfPath,                                 
				"@FK_ConvertedOrder", _GLProformaInvoice.FK_ConvertedOrder,                  
				"@ConvertedDate", _dataContext.ConvertDateString(_GLProformaInvoice.ConvertedDate),                                 
				"@Note", _GLProformaInvoice.Note,                                 
				"@CreateDate", _dataContext.ConvertDateString(_GLProformaInvoice.CreateDate),                                 
				"@CreateUser", _GLProformaInvoice.CreateUser,                                 
				"@LastUpdate", _dataContext.ConvertDateString(_GLProformaInvoice.LastUpdate),                                 
				"@UserUpdate", _GLProformaInvoice.UserUpdate,                                 
				"@Inactive", _GLProformaInvoice.Inactive,                  
				"@ComputerWorking", _GLProformaInvoice.ComputerWorking,                                 
				"@NgayHenGiaoHang", _dataContext.ConvertDateString(_GLProformaInvoice.NgayHenGiaoHang),                                 
				"@PortNote", _GLProformaInvoice.PortNote,                                 
				"@DeliveryMethod", _GLProformaInvoice.DeliveryMethod,                                 
				"@DepositPercent", _GLProformaInvoice.DepositPercent,                  
				"@FixedDepositAmount", _GLProformaInvoice.FixedDepositAmount,                  
				"@CommisionNote", _GLProformaInvoice.CommisionNote,                                 
				"@OldSignedPdfPath", _GLProformaInvoice.OldSignedPdfPath,                                 
				"@HideCommision", _GLProformaInvoice.HideCommision});
		  }
		  catch
		  {
			// Exceptions from ExecuteNonQuery come back to the caller unchanged, together with any
			// error raised while the array was built.
			throw;
		  }	
		}
        
		/// <summary>
		/// Deletes by key alone and returns the count from ExecuteNonQuery.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid Id)
		{
		  try
		  {
			// @Id is bound from the two-item name/value array. A Guid that matches no row deletes
			// nothing and returns the count ExecuteNonQuery reports, with no exception.
			return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProformaInvoice] WHERE Id=@Id", 
			new object[] {                
				"@Id", Id});
		  }
		  catch
		  {
			throw;
		  }	
		}
		
		/// <summary>
		/// Only the object's Id is read; its other fields do not affect which row is deleted.
		/// </summary>
		public int DeleteOnSubmit(string schema, GLProformaInvoice _GLProformaInvoice)
		{
		  try
		  {
			// Reading Id from a null object throws NullReferenceException before any SQL is sent,
			// and the catch rethrows it.
			return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProformaInvoice] WHERE Id=@Id", 
			new object[] {                
				"@Id", _GLProformaInvoice.Id});
		  }
		  catch
		  {
			throw;
		  }	
		}
		
		/// <summary>
		/// The condition is appended after the table name, so an empty condition deletes every row
		/// in the schema's table. Parameters are passed unchanged as flat name/value pairs.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
		  try
		  {
			// For example, condition "WHERE FK_ParentPI=@Parent" with parameters "@Parent" and a
			// parent Guid removes every row that points at that parent, and the returned count
			// says how many rows went. The query declares no alias, so A.column conditions from
			// the list methods do not apply here.
			return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProformaInvoice] " + condition, parameters);
		  }
		  catch
		  {
			throw;
		  }
		}
        
		/// <summary>
		/// Deletes one item at a time by Id. The loop stops at the first exception, leaving items
		/// before it already deleted.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<GLProformaInvoice> _GLProformaInvoices){
			// The loop follows the same rules as the other batch methods: a null list throws at
			// the foreach, and an empty list does nothing.
			foreach (var item in _GLProformaInvoices)
			{
				// The argument's type selects the object overload of DeleteOnSubmit, so only
				// item.Id is used. Each returned count is dropped, so an Id with no matching row
				// goes unnoticed here.
				DeleteOnSubmit(schema, item);
			}
		}
	}
}
