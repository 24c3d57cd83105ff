/*
 * Declares the contract callers use for database work, in three layers. First come ADO.NET-style
 * calls that take SQL text or a procedure name plus a positional params object[] and return a
 * DataTable, an affected-row int, a scalar object or a SqlCommand. Then come Dapper-style calls
 * that take a parameter object and map rows onto T. Last is a long block of get-only properties,
 * each typed by its own interface. Connection and transaction control is four argument-less void
 * methods, and the signatures enforce no order among them; every member is abstract, so an
 * implementing class must supply all of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Dapper;
using MongoDB.Bson;
using MongoDB.Driver;
using System.Data.SqlClient;
using static MongoDB.Driver.WriteConcern;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Members carry no access modifiers and are therefore public. IDataContext lists no base
    /// interfaces, so it is not IDisposable: a using statement can't wrap a variable of this type,
    /// and any teardown has to be an explicit call such as Close. A class may implement some
    /// members explicitly, and those are then reachable only through a reference typed as
    /// IDataContext.
    /// </summary>
    public interface IDataContext
    {
        /// <summary>
        /// SubmitChanges, Close, Open and RestartTransaction take nothing and return nothing, so
        /// success is silent and a failure can reach the caller only as an exception. No member
        /// here reports whether a connection is open or a transaction is pending, so a caller that
        /// needs that state has to track it itself.
        /// </summary>
        void SubmitChanges();
        /// <summary>
        /// Because the type is not IDisposable, a caller that needs Close to run even when an
        /// earlier call throws has to place it in a finally block.
        /// </summary>
        void Close();
        /// <summary>
        /// The contract does not say whether the query methods below call Open themselves, so code
        /// written against the interface alone can't assume either way.
        /// </summary>
        void Open();
        /// <summary>
        /// Takes no isolation level or name, so the settings of the restarted transaction are fixed
        /// by the implementation and can't be chosen per call.
        /// </summary>
        void RestartTransaction();
        /// <summary>
        /// parameters is a C# params array. GetData(sql) passes an empty array, GetData(sql, 5,
        /// "x") passes a two-element array, and GetData(sql, null) passes a null array, not an
        /// array holding one null. An argument that is already an object[], or a string[] through
        /// array covariance, is used as the array itself, so new string[] { "a", "b" } supplies two
        /// values. new int[] { 1, 2 } is not an object[] and arrives as a single element. To send
        /// one null value, write new object[] { null }.
        /// </summary>
        DataTable GetData(string sql, params object[] parameters);
        /// <summary>
        /// The first argument is a procedure name, not statement text. An object[] carries values
        /// only, no names, so argument order is the only thing that tells one value from the next;
        /// the params rules described for GetData apply here too.
        /// </summary>
        DataTable GetDataStore(string storeName, params object[] parameters);
        /// <summary>
        /// The two int arguments come before the params array, as C# requires, and always bind
        /// first. GetDataRows(sql, 0, 50, id) sets start_record to 0 and max_record to 50 and sends
        /// id as the one extra value. GetDataRows(sql, 10, 20) binds 20 to max_record and sends an
        /// empty array. The signature sets no bounds on either int, so negative or zero values are
        /// left to the implementation.
        /// </summary>
        DataTable GetDataRows(string sql, int start_record, int max_record, params object[] parameters);
        /// <summary>
        /// Returns an int, not rows, so no result set reaches the caller through this call. What
        /// the count means is set by the implementation, so a caller that treats 0 as nothing
        /// matched relies on it.
        /// </summary>
        int ExecuteNonQuery(string sql, params object[] parameters);
        /// <summary>
        /// Procedure-name counterpart of ExecuteNonQuery, with the same positional binding of
        /// values as GetDataStore.
        /// </summary>
        int ExecuteNonQueryStore(string storeName, params object[] parameters);
        SqlCommand ExecuteNonQueryStoreReturn_MutilValue(string storeName, params object[] parameters);
        /// <summary>
        /// The result is a DataTable, so any values the procedure hands back reach the caller as
        /// rows and columns, read as table.Rows[0][0] or by column name. Check Rows.Count first,
        /// since indexing an empty Rows collection throws.
        /// </summary>
        DataTable ExecuteNonQueryStoreReturnValue(string storeName, params object[] parameters);
        /// <summary>
        /// Takes a List&lt;string&gt; of statement texts and returns void, so it reports neither
        /// per-statement counts nor which entry failed; an exception is the only failure signal.
        /// Unlike the other execute methods, it has no parameter array.
        /// </summary>
        void ExcuteListCommand(List<string> commandtext);
        /// <summary>
        /// The signature carries no time zone. DateTime comparison and subtraction ignore the Kind
        /// property, so mixing a value from CurrentTime with one from CurrentTimeUTC compares raw
        /// ticks with no conversion.
        /// </summary>
        DateTime CurrentTime();
        /// <summary>
        /// The signature does not show whether the returned Kind is Utc. ToUniversalTime shifts a
        /// value whose Kind is Local or Unspecified and leaves a Utc value unchanged, so check Kind
        /// before converting.
        /// </summary>
        DateTime CurrentTimeUTC();
        /// <summary>
        /// The result is typed object, so callers must cast or convert it. An unboxing cast such as
        /// (int)result throws on null, on DBNull.Value and on a boxed long, since unboxing needs
        /// the exact type. Convert.ToInt32 turns null into 0 but throws InvalidCastException on
        /// DBNull.Value, so test for both null and DBNull before converting.
        /// </summary>
        object ExecuteScalar(string sql, params object[] parameters);
        /// <summary>
        /// Takes a nullable DateTime, so callers may pass null or a plain DateTime, which converts
        /// implicitly. The text returned for null is decided by the implementation, so a caller
        /// that wants its own text for a missing date should test HasValue before calling.
        /// </summary>
        string ConvertDateString(DateTime? datetime);
        /// <summary>
        /// Dapper reads on the context's own connection and transaction. param is a Dapper
        /// parameter object (an anonymous type, a DynamicParameters or the dictionary that
        /// SqlParamBuilder.Build returns). QuerySingle gives the default value when no row matches
        /// and throws when more than one does.
        /// </summary>
        IEnumerable<T> Query<T>(string sql, object param = null);
        T QuerySingle<T>(string sql, object param = null);
        /// <summary>
        /// Runs a statement through Dapper and returns the affected-row count.
        /// </summary>
        int Execute(string sql, object param = null);
        /// <summary>
        /// storeName is a procedure name. ExecuteSPWithOutput leaves the output values in the
        /// DynamicParameters passed as param, where the caller reads them with Get.
        /// </summary>
        IEnumerable<T> ExecuteSP<T>(string storeName, object param = null);
        int ExecuteSPWithOutput(string storeName, object param);
        /// <summary>
        /// Sends the batch once and hands the grid reader to read, which takes the result sets in
        /// order (MultiQueryBuilder).
        /// </summary>
        Task<TResult> QueryMultipleAsync<TResult>(string sql, object param, Func<SqlMapper.GridReader, Task<TResult>> read);

        #region Code Generation         
        /// <summary>
        /// Each member of this block is a get-only property whose type name is its own name with a
        /// leading I, as in IACcountobject ACcountobject; keep that pairing when adding one. The
        /// region lines only fold the block in an editor and have no effect on compilation. Every
        /// entry is abstract, so a new property here fails to compile in each implementing class
        /// until that class supplies a getter, and removing one breaks every caller that reads it.
        /// </summary>
        IACcountobject ACcountobject { get; }
        IAPp APp { get; }
        IAPpversion APpversion { get; }
        IASpnetroleclaims ASpnetroleclaims { get; }
        IASpnetroles ASpnetroles { get; }
        IASpnetuserclaims ASpnetuserclaims { get; }
        IASpnetuserlogins ASpnetuserlogins { get; }
        IASpnetuserroles ASpnetuserroles { get; }
        IASpnetusers ASpnetusers { get; }
        IASpnetusertokens ASpnetusertokens { get; }
        IATtlog ATtlog { get; }
        IAUditentries AUditentries { get; }
        IAUditentryproperties AUditentryproperties { get; }
        IAUditlog AUditlog { get; }
        /// <summary>
        /// Members sharing their leading capital letters sit in one contiguous run, CPcomplaint
        /// through CPrelateddeptuser here. Add a new member inside its run so the run stays
        /// together; declaration order itself has no effect in C#.
        /// </summary>
        ICPcomplaint CPcomplaint { get; }
        ICPcomplaintattachment CPcomplaintattachment { get; }
        ICPcomplaintcategory CPcomplaintcategory { get; }
        ICPcomplainthistory CPcomplainthistory { get; }
        ICPcomplaintmethod CPcomplaintmethod { get; }
        ICPcomplaintnote CPcomplaintnote { get; }
        ICPcomplaintnoteattachment CPcomplaintnoteattachment { get; }
        ICPcomplaintorder CPcomplaintorder { get; }
        ICPcomplaintpriority CPcomplaintpriority { get; }
        ICPcomplaintstatus CPcomplaintstatus { get; }
        ICPrelateddeptuser CPrelateddeptuser { get; }
        /// <summary>
        /// C# names are case-sensitive, so a caller must write CRcustomerdata exactly;
        /// CRCustomerData or crcustomerdata does not resolve to this property.
        /// </summary>
        ICRapiprovider CRapiprovider { get; }
        ICRapiprovidermapping CRapiprovidermapping { get; }
        ICRapiprovidertype CRapiprovidertype { get; }
        ICRapiproviderwebhooks CRapiproviderwebhooks { get; }
        ICRcompanygroup CRcompanygroup { get; }
        ICRcompanymaster CRcompanymaster { get; }
        ICRcontactcustomer CRcontactcustomer { get; }
        ICRcontinent CRcontinent { get; }
        ICRcountry CRcountry { get; }
        ICRcountrycustomer CRcountrycustomer { get; }
        ICRcustomerdata CRcustomerdata { get; }
        ICRcustomerdatasource CRcustomerdatasource { get; }
        ICRcustomerevaluate CRcustomerevaluate { get; }
        ICRcustomerfile CRcustomerfile { get; }
        ICRcustomergroupfilter CRcustomergroupfilter { get; }
        ICRcustomergroupsource CRcustomergroupsource { get; }
        ICRcustomermastersource CRcustomermastersource { get; }
        ICRcustomersale CRcustomersale { get; }
        ICRcustomersocialtype CRcustomersocialtype { get; }
        ICRcustomersource CRcustomersource { get; }
        ICRcustomerstatus CRcustomerstatus { get; }
        ICRfactory CRfactory { get; }
        ICRfactoryvisit CRfactoryvisit { get; }
        ICRfactoryvisitstatus CRfactoryvisitstatus { get; }
        ICRhistorycontact CRhistorycontact { get; }
        ICRhistorycontacttype CRhistorycontacttype { get; }
        ICRkhuvuc CRkhuvuc { get; }
        ICRloadingport CRloadingport { get; }
        ICRproductcategory CRproductcategory { get; }
        ICRproductcategorycustomer CRproductcategorycustomer { get; }
        ICRproforma CRproforma { get; }
        ICRproformadetail CRproformadetail { get; }
        ICRproformastatus CRproformastatus { get; }
        ICRproformatype CRproformatype { get; }
        ICRrelateddepartment CRrelateddepartment { get; }
        ICRsalesteam CRsalesteam { get; }
        ICRsampleapprovalconfig CRsampleapprovalconfig { get; }
        ICRsamplerequest CRsamplerequest { get; }
        ICRsamplerequestcomment CRsamplerequestcomment { get; }
        ICRsamplerequestdelivery CRsamplerequestdelivery { get; }
        ICRsamplerequestdetail CRsamplerequestdetail { get; }
        ICRsamplerequestfeedbackstatus CRsamplerequestfeedbackstatus { get; }
        ICRsamplerequestfile CRsamplerequestfile { get; }
        ICRsamplerequesthistory CRsamplerequesthistory { get; }
        ICRsamplerequesthistorydetail CRsamplerequesthistorydetail { get; }
        ICRsamplerequestrdtype CRsamplerequestrdtype { get; }
        ICRsamplerequeststatus CRsamplerequeststatus { get; }
        ICRsamplerequesttype CRsamplerequesttype { get; }
        ICRsendmail CRsendmail { get; }
        ICScameradevice CScameradevice { get; }
        ICScameramap CScameramap { get; }
        ICScameramapchanel CScameramapchanel { get; }
        ICSchanel CSchanel { get; }
        ICSchanelaccountobject CSchanelaccountobject { get; }
        ICSgroupview CSgroupview { get; }
        ICSgroupviewaccountobject CSgroupviewaccountobject { get; }
        ICSgroupviewchanel CSgroupviewchanel { get; }
        ICSmapdevice CSmapdevice { get; }
        ICSmapdevicechanel CSmapdevicechanel { get; }
        /// <summary>
        /// Reading one of these properties through the interface carries no promise of the same
        /// object on every read. A caller that needs a single instance across several steps should
        /// read the property once into a local.
        /// </summary>
        IDSdesigngroup DSdesigngroup { get; }
        IDSdesignpoint DSdesignpoint { get; }
        IDSdesigntask DSdesigntask { get; }
        IDSdesigntaskcomment DSdesigntaskcomment { get; }
        IDSdesigntaskfile DSdesigntaskfile { get; }
        IDSdesigntaskhistory DSdesigntaskhistory { get; }
        IDSdesigntype DSdesigntype { get; }
        IDSpriority DSpriority { get; }
        IDSstatus DSstatus { get; }
        IEMemailemployee EMemailemployee { get; }
        IEMservermail EMservermail { get; }
        /// <summary>
        /// The interface declares only a getter, so code holding an IDataContext can't assign
        /// GExpwmenu or any sibling, even if the implementing class adds a setter of its own.
        /// </summary>
        IGExpwmenu GExpwmenu { get; }
        IGExpwmenuaccountmenu GExpwmenuaccountmenu { get; }
        IGExpwmenuparrent GExpwmenuparrent { get; }
        IGExpwmenurole GExpwmenurole { get; }
        IGExpwmenuroleaccount GExpwmenuroleaccount { get; }
        IGExpwmenurolemenu GExpwmenurolemenu { get; }
        /// <summary>
        /// Nullable annotations, even when enabled, produce only warnings, so nothing at run time
        /// stops a getter from returning null. A caller that dereferences GLorder or any other
        /// entry directly relies on the implementation to have supplied an object.
        /// </summary>
        IGLalerttype GLalerttype { get; }
        IGLdevice GLdevice { get; }
        IGLdevicealert GLdevicealert { get; }
        IGLdevicedowntimelog GLdevicedowntimelog { get; }
        IGLdeviceorder GLdeviceorder { get; }
        IGLdeviceperformance GLdeviceperformance { get; }
        IGLdowntimereason GLdowntimereason { get; }
        IGLfactory GLfactory { get; }
        IGLgateway GLgateway { get; }
        IGLline GLline { get; }
        IGLorder GLorder { get; }
        IGLorderbank GLorderbank { get; }
        IGLorderextracharge GLorderextracharge { get; }
        IGLorderfileupload GLorderfileupload { get; }
        IGLorderhistory GLorderhistory { get; }
        IGLordermaterialrequirement GLordermaterialrequirement { get; }
        IGLorderstatus GLorderstatus { get; }
        IGLordertype GLordertype { get; }
        IGLproductionlog GLproductionlog { get; }
        IGLproductionorder GLproductionorder { get; }
        IGLproductionordercases GLproductionordercases { get; }
        IGLproductionorderpackaging GLproductionorderpackaging { get; }
        IGLproductionorderpacking GLproductionorderpacking { get; }
        IGLproductionorderpackingmaster GLproductionorderpackingmaster { get; }
        IGLproductionorderportinfo GLproductionorderportinfo { get; }
        IGLproductionorderquantityofcont GLproductionorderquantityofcont { get; }
        IGLproductionorderspecifications GLproductionorderspecifications { get; }
        IGLproductionorderstatus GLproductionorderstatus { get; }
        IGLproductionordervolume GLproductionordervolume { get; }
        IGLproformainvoice GLproformainvoice { get; }
        IGLproformainvoiceextracharge GLproformainvoiceextracharge { get; }
        IGLproformainvoiceitem GLproformainvoiceitem { get; }
        IGLproformainvoiceportinfo GLproformainvoiceportinfo { get; }
        /// <summary>
        /// HRabsencelist through HRworkshiftmaster form the largest single run in the block. A
        /// hand-written test double for IDataContext must implement every property in every run,
        /// not only the ones a test touches; returning null from unused ones satisfies the
        /// compiler.
        /// </summary>
        IHRabsencelist HRabsencelist { get; }
        IHRannualleavebalance HRannualleavebalance { get; }
        IHRbank HRbank { get; }
        IHRbranch HRbranch { get; }
        IHRbusinesstripmastertype HRbusinesstripmastertype { get; }
        IHRbusinesstriptype HRbusinesstriptype { get; }
        IHRcheckinout HRcheckinout { get; }
        IHRcheckinouthistory HRcheckinouthistory { get; }
        IHRcongviec HRcongviec { get; }
        IHRcontract HRcontract { get; }
        IHRcontracttype HRcontracttype { get; }
        IHRdatatransfer HRdatatransfer { get; }
        IHRdepartment HRdepartment { get; }
        IHRdepartmenttype HRdepartmenttype { get; }
        IHRdependent HRdependent { get; }
        IHRdocument HRdocument { get; }
        IHRdocumenttype HRdocumenttype { get; }
        IHRemployee HRemployee { get; }
        IHRemployeehistory HRemployeehistory { get; }
        IHRemployeetype HRemployeetype { get; }
        IHRequipment HRequipment { get; }
        IHRequipmentaction HRequipmentaction { get; }
        IHRequipmentdetail HRequipmentdetail { get; }
        IHRequipmenthistory HRequipmenthistory { get; }
        IHRequipmentstatus HRequipmentstatus { get; }
        IHRethnicgroup HRethnicgroup { get; }
        IHRfacemachinerequestaccess HRfacemachinerequestaccess { get; }
        IHRleavejobobject HRleavejobobject { get; }
        IHRleavejobobjectstatus HRleavejobobjectstatus { get; }
        IHRleavejobrequest HRleavejobrequest { get; }
        IHRleavejobrequeststatus HRleavejobrequeststatus { get; }
        IHRleaverequest HRleaverequest { get; }
        IHRleaverequestbalance HRleaverequestbalance { get; }
        IHRleaverequeststatus HRleaverequeststatus { get; }
        IHRleavetype HRleavetype { get; }
        IHRlunchvoucher HRlunchvoucher { get; }
        IHRmaritalstatus HRmaritalstatus { get; }
        IHRmeetingappointment HRmeetingappointment { get; }
        IHRmeetinglabel HRmeetinglabel { get; }
        IHRmeetingroom HRmeetingroom { get; }
        IHRmeetingroomgroup HRmeetingroomgroup { get; }
        IHRmeetingroomstatus HRmeetingroomstatus { get; }
        IHRorganization HRorganization { get; }
        IHRorganizationbank HRorganizationbank { get; }
        IHRovertimeregistration HRovertimeregistration { get; }
        IHRpaymenttype HRpaymenttype { get; }
        IHRpayroll HRpayroll { get; }
        IHRpayrollallowance HRpayrollallowance { get; }
        IHRpayrollallowancetype HRpayrollallowancetype { get; }
        IHRpayrolldeduction HRpayrolldeduction { get; }
        IHRpayrolldeductiontype HRpayrolldeductiontype { get; }
        IHRpayrollperiod HRpayrollperiod { get; }
        IHRpayrolltime HRpayrolltime { get; }
        IHRposition HRposition { get; }
        IHRpositionlevel HRpositionlevel { get; }
        IHRpublicholiday HRpublicholiday { get; }
        IHRsalaryadjustment HRsalaryadjustment { get; }
        IHRsalaryadjustmenttype HRsalaryadjustmenttype { get; }
        IHRsalaryadvance HRsalaryadvance { get; }
        IHRsalaryadvancestatus HRsalaryadvancestatus { get; }
        IHRscheduleworkshift HRscheduleworkshift { get; }
        IHRsignname HRsignname { get; }
        IHRsignnameorganization HRsignnameorganization { get; }
        IHRsubdepartment HRsubdepartment { get; }
        IHRsynfacehistory HRsynfacehistory { get; }
        IHRteam HRteam { get; }
        IHRtermpolicy HRtermpolicy { get; }
        IHRtimekeepingadjustmentrequest HRtimekeepingadjustmentrequest { get; }
        IHRtimekeepingmachine HRtimekeepingmachine { get; }
        IHRtimekeepingmachineemployee HRtimekeepingmachineemployee { get; }
        IHRtimekeepingmachinegroup HRtimekeepingmachinegroup { get; }
        IHRtimekeepingmachinepending HRtimekeepingmachinepending { get; }
        IHRtimekeepingmachinerelation HRtimekeepingmachinerelation { get; }
        IHRtimekeepingrecord HRtimekeepingrecord { get; }
        IHRwarehouse HRwarehouse { get; }
        IHRwarehouseinventory HRwarehouseinventory { get; }
        IHRwarehousetransaction HRwarehousetransaction { get; }
        IHRwarehousetransactiondetail HRwarehousetransactiondetail { get; }
        IHRworkshift HRworkshift { get; }
        IHRworkshiftmaster HRworkshiftmaster { get; }
        IITasset ITasset { get; }
        IITassetassignment ITassetassignment { get; }
        IITassetassignstatus ITassetassignstatus { get; }
        IITassetcomponent ITassetcomponent { get; }
        IITassetgroup ITassetgroup { get; }
        IITassetgroupmaster ITassetgroupmaster { get; }
        IITassethistory ITassethistory { get; }
        IITassetmaintenance ITassetmaintenance { get; }
        IITassetstatus ITassetstatus { get; }
        IITmaintenancetype ITmaintenancetype { get; }
        /// <summary>
        /// A class may implement any of these explicitly, as IIVinvoice IDataContext.IVinvoice
        /// =&gt; ..., and the member is then visible only through an IDataContext reference, not on
        /// the class type.
        /// </summary>
        IIVassembly IVassembly { get; }
        IIVassemblydetail IVassemblydetail { get; }
        IIVassemblytype IVassemblytype { get; }
        IIVassettype IVassettype { get; }
        IIVbompacking IVbompacking { get; }
        IIVbompackingdetail IVbompackingdetail { get; }
        IIVbtpreceipt IVbtpreceipt { get; }
        IIVbtpreceiptdetail IVbtpreceiptdetail { get; }
        IIVcurrency IVcurrency { get; }
        IIVdgissue IVdgissue { get; }
        IIVdgissuedetail IVdgissuedetail { get; }
        IIVdgissuepo IVdgissuepo { get; }
        IIVfutureinventory IVfutureinventory { get; }
        IIVinventorygroup IVinventorygroup { get; }
        IIVinventorygroupdetail IVinventorygroupdetail { get; }
        IIVinventoryitem IVinventoryitem { get; }
        IIVinventoryitemcategory IVinventoryitemcategory { get; }
        IIVinventoryitemfile IVinventoryitemfile { get; }
        IIVinventoryitemvat IVinventoryitemvat { get; }
        IIVinventoryledger IVinventoryledger { get; }
        IIVinventoryledgerlot IVinventoryledgerlot { get; }
        IIVinventorysupplier IVinventorysupplier { get; }
        IIVinvoice IVinvoice { get; }
        IIVinvoiceitem IVinvoiceitem { get; }
        IIVinvoicereceiptitem IVinvoicereceiptitem { get; }
        IIVinvoicevendoritem IVinvoicevendoritem { get; }
        IIVitemtype IVitemtype { get; }
        IIVnvlissue IVnvlissue { get; }
        IIVnvlissuedetail IVnvlissuedetail { get; }
        IIVnvlissuepo IVnvlissuepo { get; }
        IIVorder IVorder { get; }
        IIVorderdetail IVorderdetail { get; }
        IIVorderrequest IVorderrequest { get; }
        IIVorderrequestdetail IVorderrequestdetail { get; }
        IIVorderrequeststatus IVorderrequeststatus { get; }
        IIVorderstatus IVorderstatus { get; }
        IIVordertype IVordertype { get; }
        IIVpayment IVpayment { get; }
        IIVpaymentinvoice IVpaymentinvoice { get; }
        IIVstock IVstock { get; }
        IIVstockinventoryitem IVstockinventoryitem { get; }
        IIVstockinventoryitemlot IVstockinventoryitemlot { get; }
        IIVstockinventorystatus IVstockinventorystatus { get; }
        IIVstocktransactionin IVstocktransactionin { get; }
        IIVstocktransactionindetail IVstocktransactionindetail { get; }
        IIVstocktransactionout IVstocktransactionout { get; }
        IIVstocktransactionoutdetail IVstocktransactionoutdetail { get; }
        IIVstocktransactiontype IVstocktransactiontype { get; }
        IIVsupplierdebit IVsupplierdebit { get; }
        IIVsupplierdebitledger IVsupplierdebitledger { get; }
        IIVsupplierpay IVsupplierpay { get; }
        IIVsupplierpaydetail IVsupplierpaydetail { get; }
        IIVsupplierpayment IVsupplierpayment { get; }
        IIVtpreceipt IVtpreceipt { get; }
        IIVtpreceiptdetail IVtpreceiptdetail { get; }
        IIVunit IVunit { get; }
        IKEygentable KEygentable { get; }
        ILOgdownloadfile LOgdownloadfile { get; }
        /// <summary>
        /// These are interface properties, so each read such as context.MDapp is a call dispatched
        /// into the implementing class, not a field access.
        /// </summary>
        IMDapp MDapp { get; }
        IMDappdistribution MDappdistribution { get; }
        IMDappgroupdistribution MDappgroupdistribution { get; }
        IMDapptype MDapptype { get; }
        IMDcommand MDcommand { get; }
        IMDcommandrequest MDcommandrequest { get; }
        IMDcommandstatus MDcommandstatus { get; }
        IMDdevice MDdevice { get; }
        IMDdevicegroup MDdevicegroup { get; }
        IMDdevicestatus MDdevicestatus { get; }
        IMDdevicetype MDdevicetype { get; }
        IMDplatformtype MDplatformtype { get; }
        /// <summary>
        /// Within this run MEnufunctionrole is declared before MEnufunctiongroup, so the list is
        /// not kept in strict alphabetical order; find members by name, not by position.
        /// </summary>
        IMEnufunction MEnufunction { get; }
        IMEnufunctionaccount MEnufunctionaccount { get; }
        IMEnufunctionrole MEnufunctionrole { get; }
        IMEnufunctiongroup MEnufunctiongroup { get; }
        IMEnuimage MEnuimage { get; }
        IMEnurole MEnurole { get; }
        IMEnuroleaccountobject MEnuroleaccountobject { get; }
        IMEnurolestock MEnurolestock { get; }
        /// <summary>
        /// Several names share long prefixes, as OFfiletype and OFfiletypedenysubdepaccount do.
        /// Each is a separate property with its own type, and reading the shorter name does not
        /// reach the longer one.
        /// </summary>
        IOFfile OFfile { get; }
        IOFfilegroup OFfilegroup { get; }
        IOFfilehistory OFfilehistory { get; }
        IOFfilemodeaccess OFfilemodeaccess { get; }
        IOFfilestatus OFfilestatus { get; }
        IOFfiletype OFfiletype { get; }
        IOFfiletypedenysubdepaccount OFfiletypedenysubdepaccount { get; }
        IOFfileuser OFfileuser { get; }
        IOFsecuretype OFsecuretype { get; }
        IQRgatelog QRgatelog { get; }
        IQRgaterequest QRgaterequest { get; }
        IQRgaterequestapproval QRgaterequestapproval { get; }
        IQRreasontype QRreasontype { get; }
        IQRrequeststatus QRrequeststatus { get; }
        IQRrequesttype QRrequesttype { get; }
        IQUeuenumber QUeuenumber { get; }
        IRCcandidate RCcandidate { get; }
        IRCcandidatefile RCcandidatefile { get; }
        IRCcandidatesource RCcandidatesource { get; }
        IRCheadcountbudget RCheadcountbudget { get; }
        IRCheadcountbudgetsubdept RCheadcountbudgetsubdept { get; }
        IRCinterview RCinterview { get; }
        IRCinterviewstatus RCinterviewstatus { get; }
        IRCjobrequest RCjobrequest { get; }
        IRCjobrequeststatus RCjobrequeststatus { get; }
        IRCreviewstatus RCreviewstatus { get; }
        IRQequipmentbt RQequipmentbt { get; }
        IRQequipmentht RQequipmentht { get; }
        IRQequipmentit RQequipmentit { get; }
        IRQpriority RQpriority { get; }
        IRQstatus RQstatus { get; }
        ISEtting SEtting { get; }
        ISYsdiagrams SYsdiagrams { get; }
        ISYsfunctiongroup SYsfunctiongroup { get; }
        ISYsfunctiongroupaccount SYsfunctiongroupaccount { get; }
        ISYsfunctiongroupmaster SYsfunctiongroupmaster { get; }
        ISYsgenerationtable SYsgenerationtable { get; }
        ISYsgenerationtool SYsgenerationtool { get; }
        ISYsgridcolumnconfig SYsgridcolumnconfig { get; }
        ISYslistreport SYslistreport { get; }
        ISYslogform SYslogform { get; }
        ISYslogin SYslogin { get; }
        ISYsnotify SYsnotify { get; }
        ISYsreportcommnonfield SYsreportcommnonfield { get; }
        ISYsreportformula SYsreportformula { get; }
        ISYsserver SYsserver { get; }
        ISYsservermaintenance SYsservermaintenance { get; }
        ISYsservermaintenancetype SYsservermaintenancetype { get; }
        ISYsserveroperation SYsserveroperation { get; }
        ISYsservertype SYsservertype { get; }
        ISYssqllog SYssqllog { get; }
        ISYstemip SYstemip { get; }
        ISYstemipprovider SYstemipprovider { get; }
        ISYstemmachine SYstemmachine { get; }
        ISYsupdatereport SYsupdatereport { get; }
        ISYsusbtoken SYsusbtoken { get; }
        ISYsusergridconfig SYsusergridconfig { get; }
        ISYswhitelistuser SYswhitelistuser { get; }
        ISYszaloconfig SYszaloconfig { get; }
        ITAblepermission TAblepermission { get; }
        ITAblepermissionuser TAblepermissionuser { get; }
        ITEnant TEnant { get; }
        ITEnantuser TEnantuser { get; }
        ITKticketfileattach TKticketfileattach { get; }
        ITKticketmessage TKticketmessage { get; }
        ITKticketpriority TKticketpriority { get; }
        ITKticketstatus TKticketstatus { get; }
        ITKticketsupport TKticketsupport { get; }
        ITLphone TLphone { get; }
        ITLphonebill TLphonebill { get; }
        ITLphonebilldetail TLphonebilldetail { get; }
        ITLphonehistory TLphonehistory { get; }
        ITLphonepay TLphonepay { get; }
        ITLphoneservice TLphoneservice { get; }
        ITLphonestatus TLphonestatus { get; }
        IVHcoupon VHcoupon { get; }
        IVHcoupondetail VHcoupondetail { get; }
        IVHmaintenanceservice VHmaintenanceservice { get; }
        IVHmaintenancevihcle VHmaintenancevihcle { get; }
        IVHvehiclefuelevent VHvehiclefuelevent { get; }
        IVHvehiclefueleventstatus VHvehiclefueleventstatus { get; }
        IVHvehiclefuelreport VHvehiclefuelreport { get; }
        IVHvehiclefule VHvehiclefule { get; }
        IVHvehiclepauseevent VHvehiclepauseevent { get; }
        IVHvihcle VHvihcle { get; }
        IVHvihcleapitrack VHvihcleapitrack { get; }
        IVHvihcleappointment VHvihcleappointment { get; }
        IVHvihcleappointmenttype VHvihcleappointmenttype { get; }
        IVHvihclegroup VHvihclegroup { get; }
        IVHvihclestatus VHvihclestatus { get; }
        IVHvihcletype VHvihcletype { get; }
        IVIdeoguide VIdeoguide { get; }
        IVIdeoguidegroup VIdeoguidegroup { get; }
        /// <summary>
        /// The VIew entries from here to VIewwkwikitype form one run that repeats, after a VIew
        /// prefix, many names from the runs above, such as VIewhremployee beside HRemployee. Each
        /// is still its own property and type, so a change to one pair does not carry over to its
        /// counterpart.
        /// </summary>
        IVIewaccountobject VIewaccountobject { get; }
        IVIewaccountobjectlistall VIewaccountobjectlistall { get; }
        IVIewappversion VIewappversion { get; }
        IVIewcpcomplaint VIewcpcomplaint { get; }
        IVIewcpcomplaintattachment VIewcpcomplaintattachment { get; }
        IVIewcpcomplaintnote VIewcpcomplaintnote { get; }
        IVIewcpcomplaintnoteattachment VIewcpcomplaintnoteattachment { get; }
        IVIewcpcomplaintorder VIewcpcomplaintorder { get; }
        IVIewcpcomplaintreport VIewcpcomplaintreport { get; }
        IVIewcpcomplainttiepnhan VIewcpcomplainttiepnhan { get; }
        IVIewcprelateddeptuser VIewcprelateddeptuser { get; }
        IVIewcrapiprovider VIewcrapiprovider { get; }
        IVIewcrcompanymaster VIewcrcompanymaster { get; }
        IVIewcrcontactcustomer VIewcrcontactcustomer { get; }
        IVIewcrcontinent VIewcrcontinent { get; }
        IVIewcrcountry VIewcrcountry { get; }
        IVIewcrcustomerdata VIewcrcustomerdata { get; }
        IVIewcrcustomerdatasource VIewcrcustomerdatasource { get; }
        IVIewcrcustomerfile VIewcrcustomerfile { get; }
        IVIewcrcustomergroupsource VIewcrcustomergroupsource { get; }
        IVIewcrcustomersale VIewcrcustomersale { get; }
        IVIewcrcustomersource VIewcrcustomersource { get; }
        IVIewcrfactoryvisit VIewcrfactoryvisit { get; }
        IVIewcrhistorycontact VIewcrhistorycontact { get; }
        IVIewcrkhuvuc VIewcrkhuvuc { get; }
        IVIewcrloadingport VIewcrloadingport { get; }
        IVIewcrproductcategory VIewcrproductcategory { get; }
        IVIewcrproforma VIewcrproforma { get; }
        IVIewcrproformadetail VIewcrproformadetail { get; }
        IVIewcrsalesteam VIewcrsalesteam { get; }
        IVIewcrsampleapprovalconfig VIewcrsampleapprovalconfig { get; }
        IVIewcrsampledailyschedule VIewcrsampledailyschedule { get; }
        IVIewcrsamplerequest VIewcrsamplerequest { get; }
        IVIewcrsamplerequestapproval VIewcrsamplerequestapproval { get; }
        IVIewcrsamplerequestcomment VIewcrsamplerequestcomment { get; }
        IVIewcrsamplerequestdashboard VIewcrsamplerequestdashboard { get; }
        IVIewcrsamplerequestdetail VIewcrsamplerequestdetail { get; }
        IVIewcrsamplerequestreport VIewcrsamplerequestreport { get; }
        IVIewcrsendmail VIewcrsendmail { get; }
        IVIewcscameradevice VIewcscameradevice { get; }
        IVIewcscameramap VIewcscameramap { get; }
        IVIewcscameramapchanel VIewcscameramapchanel { get; }
        IVIewcschanel VIewcschanel { get; }
        IVIewcschanelaccountobject VIewcschanelaccountobject { get; }
        IVIewcsgroupview VIewcsgroupview { get; }
        IVIewcsgroupviewaccountobject VIewcsgroupviewaccountobject { get; }
        IVIewcsgroupviewchanel VIewcsgroupviewchanel { get; }
        IVIewdsdesigngroup VIewdsdesigngroup { get; }
        IVIewdsdesignpoint VIewdsdesignpoint { get; }
        IVIewdsdesigntask VIewdsdesigntask { get; }
        IVIewdsdesigntaskcomment VIewdsdesigntaskcomment { get; }
        IVIewdsdesigntaskfile VIewdsdesigntaskfile { get; }
        IVIewdsdesigntype VIewdsdesigntype { get; }
        IVIewdspriority VIewdspriority { get; }
        IVIewdsstatus VIewdsstatus { get; }
        IVIewememailemployee VIewememailemployee { get; }
        IVIewemservermail VIewemservermail { get; }
        IVIewgexpwmenu VIewgexpwmenu { get; }
        IVIewgldevice VIewgldevice { get; }
        IVIewgldeviceorder VIewgldeviceorder { get; }
        /// <summary>
        /// Digits inside a name, as here and later in VIewproductlog1hour, are valid because a C#
        /// identifier may contain digits anywhere except the first character.
        /// </summary>
        IVIewgldowntime8hour VIewgldowntime8hour { get; }
        IVIewglfactory VIewglfactory { get; }
        IVIewglgateway VIewglgateway { get; }
        IVIewglline VIewglline { get; }
        IVIewglorder VIewglorder { get; }
        IVIewglorderbank VIewglorderbank { get; }
        IVIewglorderfileupload VIewglorderfileupload { get; }
        IVIewglorderhistory VIewglorderhistory { get; }
        IVIewglordertype VIewglordertype { get; }
        IVIewglproductionorder VIewglproductionorder { get; }
        IVIewglproductionordercases VIewglproductionordercases { get; }
        IVIewglproductionorderpackaging VIewglproductionorderpackaging { get; }
        IVIewglproductionorderpacking VIewglproductionorderpacking { get; }
        IVIewglproductionorderpackingmaster VIewglproductionorderpackingmaster { get; }
        IVIewglproductionorderspecifications VIewglproductionorderspecifications { get; }
        IVIewglproductionordervolume VIewglproductionordervolume { get; }
        IVIewglproformainvoice VIewglproformainvoice { get; }
        IVIewglproformainvoiceextracharge VIewglproformainvoiceextracharge { get; }
        IVIewglproformainvoiceitem VIewglproformainvoiceitem { get; }
        IVIewglproformainvoiceportinfo VIewglproformainvoiceportinfo { get; }
        IVIewhrabsencelist VIewhrabsencelist { get; }
        IVIewhrbank VIewhrbank { get; }
        IVIewhrbranch VIewhrbranch { get; }
        IVIewhrbusinesstripmastertype VIewhrbusinesstripmastertype { get; }
        IVIewhrbusinesstriptype VIewhrbusinesstriptype { get; }
        IVIewhrcheckinout VIewhrcheckinout { get; }
        IVIewhrcheckinouthistory VIewhrcheckinouthistory { get; }
        IVIewhrcheckinoutnotemployee VIewhrcheckinoutnotemployee { get; }
        IVIewhrcheckoriginaldatainout VIewhrcheckoriginaldatainout { get; }
        IVIewhrcongviec VIewhrcongviec { get; }
        IVIewhrcontract VIewhrcontract { get; }
        IVIewhrcontracttype VIewhrcontracttype { get; }
        IVIewhrdatatransfer VIewhrdatatransfer { get; }
        IVIewhrdepartment VIewhrdepartment { get; }
        IVIewhrdocument VIewhrdocument { get; }
        IVIewhremployee VIewhremployee { get; }
        IVIewhremployeedowork VIewhremployeedowork { get; }
        IVIewhrequipment VIewhrequipment { get; }
        IVIewhrequipmentstatus VIewhrequipmentstatus { get; }
        IVIewhrfacemachinerequestaccess VIewhrfacemachinerequestaccess { get; }
        IVIewhrleavejobobject VIewhrleavejobobject { get; }
        IVIewhrleavejobrequest VIewhrleavejobrequest { get; }
        IVIewhrleaverequest VIewhrleaverequest { get; }
        IVIewhrleaverequestbalance VIewhrleaverequestbalance { get; }
        IVIewhrleavetype VIewhrleavetype { get; }
        IVIewhrmeetingappointment VIewhrmeetingappointment { get; }
        IVIewhrmeetinglabel VIewhrmeetinglabel { get; }
        IVIewhrmeetingroom VIewhrmeetingroom { get; }
        IVIewhrmeetingroomgroup VIewhrmeetingroomgroup { get; }
        IVIewhrorganization VIewhrorganization { get; }
        IVIewhrovertimeregistration VIewhrovertimeregistration { get; }
        IVIewhrpayroll VIewhrpayroll { get; }
        IVIewhrpayrollallowance VIewhrpayrollallowance { get; }
        IVIewhrpayrollallowancetype VIewhrpayrollallowancetype { get; }
        IVIewhrpayrolldeduction VIewhrpayrolldeduction { get; }
        IVIewhrpayrolldeductiontype VIewhrpayrolldeductiontype { get; }
        IVIewhrpayrollperiod VIewhrpayrollperiod { get; }
        IVIewhrpayrolltime VIewhrpayrolltime { get; }
        IVIewhrposition VIewhrposition { get; }
        IVIewhrpublicholiday VIewhrpublicholiday { get; }
        IVIewhrsalaryadvance VIewhrsalaryadvance { get; }
        IVIewhrscheduleworkshift VIewhrscheduleworkshift { get; }
        IVIewhrscheduleworkshiftofweek VIewhrscheduleworkshiftofweek { get; }
        IVIewhrsignname VIewhrsignname { get; }
        IVIewhrsignnamecompany VIewhrsignnamecompany { get; }
        IVIewhrsignnameorganization VIewhrsignnameorganization { get; }
        IVIewhrsubdepartment VIewhrsubdepartment { get; }
        IVIewhrsubdepartmentmulticombobox VIewhrsubdepartmentmulticombobox { get; }
        IVIewhrteam VIewhrteam { get; }
        IVIewhrtimekeepingmachine VIewhrtimekeepingmachine { get; }
        IVIewhrworkshift VIewhrworkshift { get; }
        IVIewitasset VIewitasset { get; }
        IVIewitassetassignment VIewitassetassignment { get; }
        IVIewitassetcomponent VIewitassetcomponent { get; }
        IVIewitassetgroup VIewitassetgroup { get; }
        IVIewitassetgroupmaster VIewitassetgroupmaster { get; }
        IVIewitassetmaintenance VIewitassetmaintenance { get; }
        IVIewitassetreport VIewitassetreport { get; }
        IVIewivassembly VIewivassembly { get; }
        IVIewivassemblydetail VIewivassemblydetail { get; }
        IVIewivbompackingdetail VIewivbompackingdetail { get; }
        IVIewivbtpreceipt VIewivbtpreceipt { get; }
        IVIewivdgissue VIewivdgissue { get; }
        IVIewivdgissuedetailsummary VIewivdgissuedetailsummary { get; }
        IVIewivinventorygroup VIewivinventorygroup { get; }
        IVIewivinventorygroupdetail VIewivinventorygroupdetail { get; }
        IVIewivinventoryitem VIewivinventoryitem { get; }
        IVIewivinventoryitemcategory VIewivinventoryitemcategory { get; }
        IVIewivinventoryitemfile VIewivinventoryitemfile { get; }
        IVIewivinventoryledger VIewivinventoryledger { get; }
        IVIewivinventoryledgerlot VIewivinventoryledgerlot { get; }
        IVIewivinventorysupplier VIewivinventorysupplier { get; }
        IVIewivinvoice VIewivinvoice { get; }
        IVIewivinvoiceitem VIewivinvoiceitem { get; }
        IVIewivnvlissue VIewivnvlissue { get; }
        IVIewivnvlissuedetail VIewivnvlissuedetail { get; }
        IVIewivnvlissuedetailsummary VIewivnvlissuedetailsummary { get; }
        IVIewivnvlissuepo VIewivnvlissuepo { get; }
        IVIewivorder VIewivorder { get; }
        IVIewivorderdetail VIewivorderdetail { get; }
        IVIewivorderrequest VIewivorderrequest { get; }
        IVIewivorderrequestdetail VIewivorderrequestdetail { get; }
        IVIewivstock VIewivstock { get; }
        IVIewivstockinventoryitem VIewivstockinventoryitem { get; }
        IVIewivstockinventoryitemlot VIewivstockinventoryitemlot { get; }
        IVIewivstocktransactionin VIewivstocktransactionin { get; }
        IVIewivstocktransactionindetail VIewivstocktransactionindetail { get; }
        IVIewivstocktransactionout VIewivstocktransactionout { get; }
        IVIewivstocktransactionoutdetail VIewivstocktransactionoutdetail { get; }
        IVIewivstocktransactionreport VIewivstocktransactionreport { get; }
        IVIewivsupplierdebit VIewivsupplierdebit { get; }
        IVIewivsupplierdebitledger VIewivsupplierdebitledger { get; }
        IVIewivsupplierpay VIewivsupplierpay { get; }
        IVIewivsupplierpaydetail VIewivsupplierpaydetail { get; }
        IVIewivtpreceipt VIewivtpreceipt { get; }
        IVIewivunit VIewivunit { get; }
        IVIewmdapp VIewmdapp { get; }
        IVIewmdappdistribution VIewmdappdistribution { get; }
        IVIewmdappgroupdistribution VIewmdappgroupdistribution { get; }
        IVIewmdapptype VIewmdapptype { get; }
        IVIewmdcommand VIewmdcommand { get; }
        IVIewmdcommandrequest VIewmdcommandrequest { get; }
        IVIewmddevice VIewmddevice { get; }
        IVIewmddevicegroup VIewmddevicegroup { get; }
        IVIewmenufunction VIewmenufunction { get; }
        IVIewmenufunctionaccount VIewmenufunctionaccount { get; }
        IVIewmenufunctiongroup VIewmenufunctiongroup { get; }
        IVIewmenufunctionicon VIewmenufunctionicon { get; }
        IVIewmenupermission VIewmenupermission { get; }
        IVIewmenurole VIewmenurole { get; }
        IVIewmenurolestock VIewmenurolestock { get; }
        IVIewoffile VIewoffile { get; }
        IVIewoffilegroup VIewoffilegroup { get; }
        IVIewoffilehistory VIewoffilehistory { get; }
        IVIewoffilemodeaccess VIewoffilemodeaccess { get; }
        IVIewoffiletypedenysubdepaccount VIewoffiletypedenysubdepaccount { get; }
        IVIewoffiletypedenysubdepaccountsubdepart VIewoffiletypedenysubdepaccountsubdepart { get; }
        IVIewoffileuser VIewoffileuser { get; }
        IVIewofsecuretype VIewofsecuretype { get; }
        IVIewproductlog1hour VIewproductlog1hour { get; }
        IVIewrccandidate VIewrccandidate { get; }
        IVIewrccandidatefile VIewrccandidatefile { get; }
        IVIewrccandidatesource VIewrccandidatesource { get; }
        IVIewrcheadcountbudget VIewrcheadcountbudget { get; }
        IVIewrcheadcountbudgetsubdept VIewrcheadcountbudgetsubdept { get; }
        IVIewrcinterview VIewrcinterview { get; }
        IVIewrcjobrequest VIewrcjobrequest { get; }
        IVIewrqequipmentbt VIewrqequipmentbt { get; }
        IVIewrqequipmentht VIewrqequipmentht { get; }
        IVIewrqequipmentit VIewrqequipmentit { get; }
        IVIewsubmenugroup VIewsubmenugroup { get; }
        IVIewsysfunctiongroupaccount VIewsysfunctiongroupaccount { get; }
        IVIewsyslogform VIewsyslogform { get; }
        IVIewsyslogin VIewsyslogin { get; }
        IVIewsysreportformula VIewsysreportformula { get; }
        IVIewsysserver VIewsysserver { get; }
        IVIewsysservermaintenance VIewsysservermaintenance { get; }
        IVIewsysservermaintenancetype VIewsysservermaintenancetype { get; }
        IVIewsysserveroperation VIewsysserveroperation { get; }
        IVIewsysservertype VIewsysservertype { get; }
        IVIewsystemip VIewsystemip { get; }
        IVIewsystemmachine VIewsystemmachine { get; }
        IVIewsystemmachineaccountlogin VIewsystemmachineaccountlogin { get; }
        IVIewsysusbtoken VIewsysusbtoken { get; }
        IVIewsyszaloconfig VIewsyszaloconfig { get; }
        IVIewtkticketfileattach VIewtkticketfileattach { get; }
        IVIewtkticketmessage VIewtkticketmessage { get; }
        IVIewtkticketpriority VIewtkticketpriority { get; }
        IVIewtkticketstatus VIewtkticketstatus { get; }
        IVIewtkticketsupport VIewtkticketsupport { get; }
        IVIewtlphone VIewtlphone { get; }
        IVIewtlphonebill VIewtlphonebill { get; }
        IVIewtlphonebilldetail VIewtlphonebilldetail { get; }
        IVIewtlphonehistory VIewtlphonehistory { get; }
        IVIewtlphoneservice VIewtlphoneservice { get; }
        IVIewvhcoupon VIewvhcoupon { get; }
        IVIewvhcoupondetail VIewvhcoupondetail { get; }
        IVIewvhmaintenanceservice VIewvhmaintenanceservice { get; }
        IVIewvhmaintenancevihcle VIewvhmaintenancevihcle { get; }
        IVIewvhvehiclefuelreport VIewvhvehiclefuelreport { get; }
        IVIewvhvihcle VIewvhvihcle { get; }
        IVIewvhvihcleappointment VIewvhvihcleappointment { get; }
        IVIewvideoguide VIewvideoguide { get; }
        IVIewwkwikidocument VIewwkwikidocument { get; }
        IVIewwkwikifileattach VIewwkwikifileattach { get; }
        IVIewwkwikitype VIewwkwikitype { get; }
        /// <summary>
        /// The block ends with the WE, WF and WK runs. A new member with a later prefix goes after
        /// WKwikitype and before the endregion line, so it stays inside the folded region.
        /// </summary>
        IWEbconfig WEbconfig { get; }
        IWFrequestdesign WFrequestdesign { get; }
        IWFrequestdesignfile WFrequestdesignfile { get; }
        IWFrequestdesignhistory WFrequestdesignhistory { get; }
        IWFrequestdesigntype WFrequestdesigntype { get; }
        IWFrequestdesigntypegroup WFrequestdesigntypegroup { get; }
        IWKwikidocument WKwikidocument { get; }
        IWKwikifileattach WKwikifileattach { get; }
        IWKwikitype WKwikitype { get; }
        #endregion                   
    }
}
