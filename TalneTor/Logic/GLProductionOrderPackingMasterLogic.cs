/*
 * Reads and writes packing master records, their account rows and five lookup tables (packaging,
 * volume, specifications, cases, quantity of containers). Each public method creates its own
 * IDataContext from ConnectionData.ConnectionString, runs view queries or queued inserts and
 * updates against ConnectionData.Schema, and closes the context in a finally block, so no context
 * or connection state is shared between calls. Search methods build WHERE text with '|' and '&'
 * placeholders, trim any dangling operator, then turn them into OR and AND, passing the keyword
 * only as the @keyword parameter. Deleting a master only sets its Inactive flag, and just some
 * readers filter on that flag. Only the two paging wrappers contain an await, and the methods they
 * await contain none, so all database work runs synchronously on the calling thread before the
 * returned task completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Enum;
using Syncfusion.Drawing;
using Syncfusion.XlsIO;
using System.Data;
using ElleDor.Models;
using Newtonsoft.Json.Linq;



namespace TalneTor.Logic
{
	/// <summary>
	/// Declares no fields of its own and reads the connection string and schema from the
	/// ConnectionData it inherits, so one instance can serve repeated calls.
	/// </summary>
	public class GLProductionOrderPackingMasterLogic: BaseLogic
	{
		

		/// <summary>
		/// Hands the connection data to BaseLogic; every method below builds its context from
		/// ConnectionString and prefixes tables with Schema.
		/// </summary>
		public GLProductionOrderPackingMasterLogic(BaseLogicConnectionData data): base(data){
		}

		/// <summary>
		/// Queries the view with no WHERE clause, so inactive (soft-deleted) records are included,
		/// unlike GetList(keyword).
		/// </summary>
		public async Task<List<view_GLProductionOrderPackingMaster>> GetList (){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try{
					dc.Open ();
					return dc.VIewglproductionorderpackingmaster.GetListObject(ConnectionData.Schema);
				}catch (Exception ex){
					throw ex;
				}finally{
					// Close sits in finally so it runs on the return path and on the exception
					// path alike, releasing the context opened above however the query ends.
					dc.Close ();
				}
			}
		}

		public async Task<List<view_GLProductionOrderPackingMaster>> GetList(string keyword){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					// '&' stands for AND and '|' for OR. They become SQL words only after
					// trimming, so a trailing operator left over when a part is omitted can be
					// dropped as a single character first.
					string whcSearch = " WHERE Inactive=0 &";
					if (!string.IsNullOrEmpty(keyword))
					{
						whcSearch += " (CreateFullName like @keyword | PackagingName like @keyword | VolumeName like @keyword | Specification like @keyword | CaseName like @keyword | QuantityOfCont like @keyword) ";
					}
					// With no keyword, ' WHERE Inactive=0 &' trims to 'WHERE Inactive=0 &',
					// TrimEnd('&') then leaves 'WHERE Inactive=0 ' before ORDER BY is appended.
					// With a keyword the text ends in ')', so nothing is trimmed and the clause
					// reads 'WHERE Inactive=0 AND (CreateFullName like @keyword OR ... OR
					// QuantityOfCont like @keyword)'.
					whcSearch = whcSearch.Trim();
					whcSearch = whcSearch.TrimEnd('|');
					whcSearch = whcSearch.Replace("|", "OR");
					// This has to run before the Replace below, because once '&' has become 'AND'
					// a trailing operator can no longer be removed by trimming one character.
					whcSearch = whcSearch.TrimEnd('&');
					whcSearch = whcSearch.Replace("&", "AND");
					whcSearch = whcSearch + " ORDER BY CreateDate asc";
					// The keyword is wrapped in '%' for a contains match and sent as a parameter
					// rather than spliced into the text. With no keyword the value '%%' is still
					// passed, but the clause does not reference it.
					return dc.VIewglproductionorderpackingmaster.GetListObject(ConnectionData.Schema, whcSearch, new object[] { "@keyword", "%" + keyword + "%" });
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					dc.Close();
				}
			}
		}

		public async Task<List<view_GLProductionOrderPackingMaster>> GetPage(string keyword ,int? page){
			try
			{
				// The page size is fixed at 10 rows.
				int eachPage = 10;
				int? Skip = 0;
				if (page != null)
				{
					// Pages are 1-based: page 3 gives Skip 20. Page 0 or a negative page gives a
					// negative Skip that the next line clamps to 0, the first page, and a null
					// page also means the first page.
					Skip = (page.Value - 1) * eachPage;
					Skip = Skip < 0 ? 0 : Skip;
				}
				return await this.GetPage(keyword, eachPage, Skip.Value);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns Take rows after skipping Skip, ordered by CreateDate ascending. Unlike
		/// GetList(keyword) there is no Inactive filter, so soft-deleted rows appear here.
		/// </summary>
		public async Task<List<view_GLProductionOrderPackingMaster>> GetPage(string keyword ,int Take, int Skip){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					string whcSearch = string.Empty;
					if (!string.IsNullOrEmpty(keyword))
					{
						// This list ends in '| '. Trim and then TrimEnd('|') remove that tail
						// before '|' becomes OR. With no keyword the clause stays empty and only
						// ORDER BY is sent.
						whcSearch += " WHERE CreateFullName like @keyword | PackagingName like @keyword | VolumeName like @keyword | Specification like @keyword | CaseName like @keyword | QuantityOfCont like @keyword | ";
					}
					whcSearch = whcSearch.Trim();
					whcSearch = whcSearch.TrimEnd('|');
					whcSearch = whcSearch.Replace("|", "OR");
					whcSearch = whcSearch + " ORDER BY CreateDate asc";
					// GetListObjectLimit receives the column list '*', the clause, then Take and
					// Skip in that order.
					return dc.VIewglproductionorderpackingmaster.GetListObjectLimit(ConnectionData.Schema, "*", whcSearch, Take, Skip, new object[] { "@keyword", "%" + keyword + "%" });
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					dc.Close();
				}
			}
		}

		/// <summary>
		/// Pairs one page of results with the total count of matching rows, so a caller can work
		/// out how many pages exist.
		/// </summary>
		public async Task<Tuple<List<view_GLProductionOrderPackingMaster>,int>> GetTuplePage(string keyword , int Take, int Skip){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();

					// Uses the same six-column keyword filter as GetPage and likewise no Inactive
					// filter, so the total describes the same set being paged. It loads every
					// matching row only to take Count, and an empty keyword counts the whole view.
					List<view_GLProductionOrderPackingMaster> items = string.IsNullOrEmpty(keyword) ? dc.VIewglproductionorderpackingmaster.GetListObject(ConnectionData.Schema) : dc.VIewglproductionorderpackingmaster.GetListObject(ConnectionData.Schema, " WHERE CreateFullName like @keyword OR PackagingName like @keyword OR VolumeName like @keyword OR Specification like @keyword OR CaseName like @keyword OR QuantityOfCont like @keyword ", new object[] { "@keyword", "%" + keyword + "%" });
					// The page comes from GetPage, which opens a separate data context; this
					// context serves only the count. Example: 23 matches with Take 10 and Skip 20
					// yields a 3-row page and a count of 23.
					return new Tuple<List<view_GLProductionOrderPackingMaster>, int>( await  this.GetPage(keyword, Take, Skip),items.Count); ;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					dc.Close();
				}
			}
		}

		/// <summary>
		/// Returns up to 10 active records other than the given one, starting at offset 0. No ORDER
		/// BY is sent, so which 10 come back is left to the database.
		/// </summary>
		public async Task<List<view_GLProductionOrderPackingMaster>> GetSameList(Guid PackingMasterId){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try{
					dc.Open ();
					int GetSameListCOunt = 10;
					return dc.VIewglproductionorderpackingmaster.GetListObjectLimit (ConnectionData.Schema, "*", " WHERE Inactive=0 AND PackingMasterId<>@PackingMasterId  ", GetSameListCOunt, 0, new object[]{ "@PackingMasterId",PackingMasterId
} ) ;
				}catch (Exception ex){
					throw ex;
				}finally{
					dc.Close ();
				}
			}
		}

		/// <summary>
		/// Matches one record by id, but only while it is active; a record soft-deleted by Delete
		/// no longer satisfies the filter.
		/// </summary>
		public async Task<view_GLProductionOrderPackingMaster> GetDetails(Guid PackingMasterId){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try{
					dc.Open ();
					return dc.VIewglproductionorderpackingmaster.GetObject(ConnectionData.Schema, " WHERE Inactive=0 AND PackingMasterId=@PackingMasterId "
					,new object[]{"@PackingMasterId",PackingMasterId});
				}catch (Exception ex){
					throw ex;
				}finally{
					dc.Close ();
				}
			}
		}

		public async Task<List<view_AccountObject>> GetChildList(Guid PackingMasterId){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try{
					dc.Open ();
					return dc.VIewaccountobject.GetListObject(ConnectionData.Schema, "WHERE ");
				}catch (Exception ex){
					throw ex;
				}finally{
					dc.Close ();
				}
			}
		}

		/// <summary>
		/// Looks up a single account row through the view by its string Id.
		/// </summary>
		public async Task<view_AccountObject> GetChildDetails(string Id){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try{
					dc.Open ();
					return dc.VIewaccountobject.GetObject(ConnectionData.Schema, " WHERE Id=@Id" ,new object[]{"@Id", Id});
				}catch (Exception ex){
					throw ex;
				}finally{
					dc.Close ();
				}
			}
		}

		/// <summary>
		/// Builds a new master entity and one AccountObject per entry of input.lsAccountObject,
		/// queues them all, and writes them with one SubmitChanges call. It returns the entity
		/// object, not the view row.
		/// </summary>
		public async Task<GLProductionOrderPackingMaster> Create(GLProductionOrderPackingMasterLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					DateTime CurrentTime = dc.CurrentTime();
					GLProductionOrderPackingMaster saveGLProductionOrderPackingMaster = new GLProductionOrderPackingMaster();
					// The key is taken from the caller rather than generated here, so input must
					// carry an unused PackingMasterId.
					saveGLProductionOrderPackingMaster.PackingMasterId = input.PackingMasterId;
					saveGLProductionOrderPackingMaster.FK_Packaging = input.FK_Packaging;
					saveGLProductionOrderPackingMaster.FK_Volume = input.FK_Volume;
					saveGLProductionOrderPackingMaster.FK_Specifications = input.FK_Specifications;
					saveGLProductionOrderPackingMaster.FK_Cases = input.FK_Cases;
					saveGLProductionOrderPackingMaster.FK_QuantityOfCont = input.FK_QuantityOfCont;
					saveGLProductionOrderPackingMaster.Inactive = input.Inactive;
					saveGLProductionOrderPackingMaster.CreateUser = input.CreateUser;
					saveGLProductionOrderPackingMaster.CreateDate = input.CreateDate;

					// input.lsAccountObject must not be null, or foreach throws
					// NullReferenceException. An empty list creates the master alone. Each child's
					// Id is copied from input, not generated.
					foreach (childGLProductionOrderPackingMasterLogicInputDto childInput in input.lsAccountObject)
					{
						AccountObject dataObject = new AccountObject();
						dataObject.Id = childInput.Id;
						dataObject.EmloyeeID = childInput.EmloyeeID;
						dataObject.AccountType = childInput.AccountType;
						dataObject.Code = childInput.Code;
						dataObject.FullName = childInput.FullName;
						dataObject.UserName = childInput.UserName;
						dataObject.PassWord = childInput.PassWord;
						dataObject.Phone = childInput.Phone;
						dataObject.Email = childInput.Email;
						dataObject.AtCreatedDate = childInput.AtCreatedDate;
						dataObject.AtCreatedBy = childInput.AtCreatedBy;
						dataObject.AtLastModifiedDate = childInput.AtLastModifiedDate;
						dataObject.AtLastModifiedBy = childInput.AtLastModifiedBy;
						dataObject.LastLogin = childInput.LastLogin;
						dataObject.ComputerLogin = childInput.ComputerLogin;
						dataObject.Note = childInput.Note;
						dataObject.Inactive = childInput.Inactive;
						dataObject.Balance = childInput.Balance;
						dataObject.RewardPoint = childInput.RewardPoint;
						dataObject.NotifyCode = childInput.NotifyCode;
						dataObject.SubNotifyCode = childInput.SubNotifyCode;
						dataObject.CompnayWorking = childInput.CompnayWorking;
						dataObject.HeadDepartment = childInput.HeadDepartment;
						dataObject.MeetingRoomGroup = childInput.MeetingRoomGroup;
						dataObject.LastChangePass = childInput.LastChangePass;
						dataObject.LastPassword = childInput.LastPassword;
						dataObject.PasswordCap2 = childInput.PasswordCap2;
						dataObject.MarketingGroupFilter = childInput.MarketingGroupFilter;
						dataObject.MasterSource = childInput.MasterSource;
						dataObject.SalesTeam = childInput.SalesTeam;
						dataObject.CompanyGroup = childInput.CompanyGroup;
						// Children are queued ahead of the master, but nothing reaches the
						// database until SubmitChanges below.
						dc.ACcountobject.InsertOnSubmit(ConnectionData.Schema, dataObject);
					}

					dc.GLproductionorderpackingmaster.InsertOnSubmit(ConnectionData.Schema, saveGLProductionOrderPackingMaster);

					// This one call sends every queued insert. If it throws, the exception
					// propagates and the finally block still closes the context.
					dc.SubmitChanges();
					return saveGLProductionOrderPackingMaster;
				}

				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					dc.Close();
				}
			}
		}

		/// <summary>
		/// Returns false when no master exists under PackingMasterId, and true once the update has
		/// been submitted. Only master columns change; the account entries in input.lsAccountObject
		/// are not written by this method.
		/// </summary>
		public async Task<bool> Update(Guid PackingMasterId, GLProductionOrderPackingMasterLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					var currentTime = dc.CurrentTime ();
					GLProductionOrderPackingMaster updateGLProductionOrderPackingMaster = dc.GLproductionorderpackingmaster.GetObject(ConnectionData.Schema, PackingMasterId);
					if (updateGLProductionOrderPackingMaster != null)
					{
						// The stored key is set from input.PackingMasterId, not from the argument
						// used for the lookup above.
						updateGLProductionOrderPackingMaster.PackingMasterId = input.PackingMasterId;
						updateGLProductionOrderPackingMaster.FK_Packaging = input.FK_Packaging;
						updateGLProductionOrderPackingMaster.FK_Volume = input.FK_Volume;
						updateGLProductionOrderPackingMaster.FK_Specifications = input.FK_Specifications;
						updateGLProductionOrderPackingMaster.FK_Cases = input.FK_Cases;
						updateGLProductionOrderPackingMaster.FK_QuantityOfCont = input.FK_QuantityOfCont;
						// Inactive is copied from input as well, so this update can also
						// deactivate or reactivate a record.
						updateGLProductionOrderPackingMaster.Inactive = input.Inactive;
						updateGLProductionOrderPackingMaster.CreateUser = input.CreateUser;
						updateGLProductionOrderPackingMaster.CreateDate = input.CreateDate;
						List<view_AccountObject> oAccountObject = dc.VIewaccountobject.GetListObject(ConnectionData.Schema, "");
						// The queued update is sent by the next line; true is returned only after
						// SubmitChanges completes without throwing.
						dc.GLproductionorderpackingmaster.Update(ConnectionData.Schema, updateGLProductionOrderPackingMaster);
						dc.SubmitChanges();
						return true;
					}
					return false;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					dc.Close();
				}
			}
		}

		/// <summary>
		/// Soft delete: sets Inactive to true and keeps the row. GetList(keyword), GetSameList and
		/// GetDetails then skip it, while GetList(), GetPage and GetTuplePage, which have no
		/// Inactive filter, still return it. Returns false if no row has this id.
		/// </summary>
		public async Task<bool> Delete(Guid PackingMasterId){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try{
					dc.Open();

					GLProductionOrderPackingMaster ChangeInactiveGLProductionOrderPackingMaster = dc.GLproductionorderpackingmaster.GetObject(ConnectionData.Schema, PackingMasterId);
					if (ChangeInactiveGLProductionOrderPackingMaster != null)
					{ 
						ChangeInactiveGLProductionOrderPackingMaster.Inactive = true;
						dc.GLproductionorderpackingmaster.Update(ConnectionData.Schema, ChangeInactiveGLProductionOrderPackingMaster);
						dc.SubmitChanges();
						return true;
					}
					return false;
				}catch (Exception ex){
					throw ex;
				}finally{
					dc.Close ();
				}
			}
		}
		/// <summary>
		/// Unlike Delete, this removes the account row outright. The row is loaded first only so
		/// that a missing Id returns false instead of queuing a delete.
		/// </summary>
		public async Task<bool> DeleteChild(string Id){
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try{
					dc.Open();

					AccountObject ChangeInactiveAccountObject = dc.ACcountobject.GetObject(ConnectionData.Schema, Id);
					if (ChangeInactiveAccountObject != null)
					{
						dc.ACcountobject.DeleteOnSubmit(ConnectionData.Schema, Id);
						dc.SubmitChanges();
						return true;
					}
					return false;
				}catch (Exception ex){
					throw ex;
				}finally{
					dc.Close ();
				}
			}
		}

		/// <summary>
		/// Upserts the master alone: it loads by PackingMasterId, creates a fresh entity when none
		/// exists, copies every field from input, then queues either an insert or an update and
		/// returns the view row.
		/// </summary>
		public async Task<view_GLProductionOrderPackingMaster> CreateOrUpdateMasterOnly(Guid PackingMasterId, GLProductionOrderPackingMasterLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					DateTime CurrentTime = dc.CurrentTime();
					bool isNew = false;
					// isNew records which path was taken. The entity is filled the same way in
					// both cases, and only the queued operation differs.
					GLProductionOrderPackingMaster orGLProductionOrderPackingMaster = dc.GLproductionorderpackingmaster.GetObject(ConnectionData.Schema, PackingMasterId);
					if (orGLProductionOrderPackingMaster == null)
					{
						isNew = true;
						orGLProductionOrderPackingMaster = new GLProductionOrderPackingMaster();
					}
					orGLProductionOrderPackingMaster.PackingMasterId = input.PackingMasterId;
					orGLProductionOrderPackingMaster.FK_Packaging = input.FK_Packaging;
					orGLProductionOrderPackingMaster.FK_Volume = input.FK_Volume;
					orGLProductionOrderPackingMaster.FK_Specifications = input.FK_Specifications;
					orGLProductionOrderPackingMaster.FK_Cases = input.FK_Cases;
					orGLProductionOrderPackingMaster.FK_QuantityOfCont = input.FK_QuantityOfCont;
					orGLProductionOrderPackingMaster.Inactive = input.Inactive;
					orGLProductionOrderPackingMaster.CreateUser = input.CreateUser;
					orGLProductionOrderPackingMaster.CreateDate = input.CreateDate;
					if (isNew)
					{
						dc.GLproductionorderpackingmaster.InsertOnSubmit(ConnectionData.Schema, orGLProductionOrderPackingMaster);
					}
					else
					{
						dc.GLproductionorderpackingmaster.Update(ConnectionData.Schema, orGLProductionOrderPackingMaster);
					}
					// The view row is looked up by the id now on the entity, which is
					// input.PackingMasterId, not the PackingMasterId argument.
					view_GLProductionOrderPackingMaster rt = dc.VIewglproductionorderpackingmaster.GetObject(ConnectionData.Schema, " WHERE PackingMasterId=@PackingMasterId ", new object[] { "@PackingMasterId", orGLProductionOrderPackingMaster.PackingMasterId });
					dc.SubmitChanges();
					return rt;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					dc.Close();
				}
			}
		}

		/// <summary>
		/// Applies the same upsert pattern to a single AccountObject found by its string Id, then
		/// returns the view_AccountObject row for input.Id.
		/// </summary>
		public async Task<view_AccountObject> CreateOrUpdateChildOnly(string Id, childGLProductionOrderPackingMasterLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					DateTime CurrentTime = dc.CurrentTime();
					bool isNew = false;
					AccountObject orAccountObject = dc.ACcountobject.GetObject(ConnectionData.Schema, Id);
					if (orAccountObject == null)
					{
						isNew = true;
						orAccountObject = new AccountObject();
					}
						orAccountObject.Id = input.Id;
						orAccountObject.EmloyeeID = input.EmloyeeID;
						orAccountObject.AccountType = input.AccountType;
						orAccountObject.Code = input.Code;
						orAccountObject.FullName = input.FullName;
						orAccountObject.UserName = input.UserName;
						orAccountObject.PassWord = input.PassWord;
						orAccountObject.Phone = input.Phone;
						orAccountObject.Email = input.Email;
						orAccountObject.AtCreatedDate = input.AtCreatedDate;
						orAccountObject.AtCreatedBy = input.AtCreatedBy;
						orAccountObject.AtLastModifiedDate = input.AtLastModifiedDate;
						orAccountObject.AtLastModifiedBy = input.AtLastModifiedBy;
						orAccountObject.LastLogin = input.LastLogin;
						orAccountObject.ComputerLogin = input.ComputerLogin;
						orAccountObject.Note = input.Note;
						orAccountObject.Inactive = input.Inactive;
						orAccountObject.Balance = input.Balance;
						orAccountObject.RewardPoint = input.RewardPoint;
						orAccountObject.NotifyCode = input.NotifyCode;
						orAccountObject.SubNotifyCode = input.SubNotifyCode;
						orAccountObject.CompnayWorking = input.CompnayWorking;
						orAccountObject.HeadDepartment = input.HeadDepartment;
						orAccountObject.MeetingRoomGroup = input.MeetingRoomGroup;
						orAccountObject.LastChangePass = input.LastChangePass;
						orAccountObject.LastPassword = input.LastPassword;
						orAccountObject.PasswordCap2 = input.PasswordCap2;
						orAccountObject.MarketingGroupFilter = input.MarketingGroupFilter;
						orAccountObject.MasterSource = input.MasterSource;
						orAccountObject.SalesTeam = input.SalesTeam;
						orAccountObject.CompanyGroup = input.CompanyGroup;
					if (isNew)
					{
						dc.ACcountobject.InsertOnSubmit(ConnectionData.Schema, orAccountObject);
					}
					else
					{
						dc.ACcountobject.Update(ConnectionData.Schema, orAccountObject);
					}
					view_AccountObject rt = dc.VIewaccountobject.GetObject(ConnectionData.Schema, " WHERE Id=@Id", new object[] { "@Id", orAccountObject.Id });
					dc.SubmitChanges();
					return rt;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					dc.Close();
				}
			}
		}

		/// <summary>
		/// Adds one packaging lookup row whose PackagingId is the current maximum plus one: an
		/// empty table yields COALESCE 0 and so id 1, and a maximum of 7 yields 8. Only
		/// PackagingName and CreateUser come from input; Inactive is forced to false, CreateDate
		/// comes from the context's CurrentTime, and the new id is not returned.
		/// </summary>
		public async Task CreatePackaging( GLProductionOrderPackaging input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					DateTime CurrentTime = dc.CurrentTime();
					// The schema name is concatenated into the SQL text, so it has to be a plain
					// identifier. The query yields one scalar, read from row 0, column 0.
					string StrRetID = "SELECT COALESCE(MAX(PackagingId), 0) FROM " + ConnectionData.Schema + ".[GLProductionOrderPackaging];";
					// The scalar is converted through its string form, parsed as an int and
					// incremented. The result is parsed again below to set the key.
					StrRetID = (int.Parse(dc.GetData(StrRetID).Rows[0][0].ToString()) + 1).ToString();
					GLProductionOrderPackaging saveGLProductionOrderPackaging = new GLProductionOrderPackaging();
					saveGLProductionOrderPackaging.PackagingId = int.Parse(StrRetID);
					saveGLProductionOrderPackaging.PackagingName = input.PackagingName;
					saveGLProductionOrderPackaging.Inactive = false;
					saveGLProductionOrderPackaging.CreateUser = input.CreateUser;
					saveGLProductionOrderPackaging.CreateDate = CurrentTime;
					dc.GLproductionorderpackaging.InsertOnSubmit(ConnectionData.Schema, saveGLProductionOrderPackaging);
					dc.SubmitChanges();

				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					dc.Close();
				}
			}
		}

		/// <summary>
		/// Uses the same max-plus-one scheme as CreatePackaging for the volume table: VolumeId
		/// becomes the largest existing VolumeId plus one, or 1 for an empty table, and only
		/// VolumeName and CreateUser come from input.
		/// </summary>
		public async Task CreateVolume( GLProductionOrderVolume input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					DateTime CurrentTime = dc.CurrentTime();
					string StrRetID = "SELECT COALESCE(MAX(VolumeId), 0) FROM " + ConnectionData.Schema + ".[GLProductionOrderVolume];";
					StrRetID = (int.Parse(dc.GetData(StrRetID).Rows[0][0].ToString()) + 1).ToString();
					GLProductionOrderVolume saveGLProductionOrderVolume = new GLProductionOrderVolume();
					saveGLProductionOrderVolume.VolumeId = int.Parse(StrRetID);
					saveGLProductionOrderVolume.VolumeName = input.VolumeName;
					saveGLProductionOrderVolume.Inactive = false;
					saveGLProductionOrderVolume.CreateUser = input.CreateUser;
					saveGLProductionOrderVolume.CreateDate = CurrentTime;
					dc.GLproductionordervolume.InsertOnSubmit(ConnectionData.Schema, saveGLProductionOrderVolume);
					dc.SubmitChanges();

				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					dc.Close();
				}
			}
		}

		/// <summary>
		/// Uses the same scheme for specifications, keyed on SpecificationId. Only the
		/// Specification text and CreateUser come from input, and Inactive and CreateDate are set
		/// here.
		/// </summary>
		public async Task CreateSpecifications( GLProductionOrderSpecifications input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					DateTime CurrentTime = dc.CurrentTime();
					string StrRetID = "SELECT COALESCE(MAX(SpecificationId), 0) FROM " + ConnectionData.Schema + ".[GLProductionOrderSpecifications];";
					StrRetID = (int.Parse(dc.GetData(StrRetID).Rows[0][0].ToString()) + 1).ToString();
					GLProductionOrderSpecifications saveGLProductionOrderSpecifications = new GLProductionOrderSpecifications();
					saveGLProductionOrderSpecifications.SpecificationId = int.Parse(StrRetID);
					saveGLProductionOrderSpecifications.Specification = input.Specification;
					saveGLProductionOrderSpecifications.Inactive = false;
					saveGLProductionOrderSpecifications.CreateUser = input.CreateUser;
					saveGLProductionOrderSpecifications.CreateDate = CurrentTime;
					dc.GLproductionorderspecifications.InsertOnSubmit(ConnectionData.Schema, saveGLProductionOrderSpecifications);
					dc.SubmitChanges();

				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					dc.Close();
				}
			}
		}

		/// <summary>
		/// Uses the same scheme for cases, keyed on CaseId. Only CaseName and CreateUser come from
		/// input, with Inactive forced to false and CreateDate set from the context time.
		/// </summary>
		public async Task CreateCases( GLProductionOrderCases input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					DateTime CurrentTime = dc.CurrentTime();
					string StrRetID = "SELECT COALESCE(MAX(CaseId), 0) FROM " + ConnectionData.Schema + ".[GLProductionOrderCases];";
					StrRetID = (int.Parse(dc.GetData(StrRetID).Rows[0][0].ToString()) + 1).ToString();
					GLProductionOrderCases saveGLProductionOrderCases = new GLProductionOrderCases();
					saveGLProductionOrderCases.CaseId = int.Parse(StrRetID);
					saveGLProductionOrderCases.CaseName = input.CaseName;
					saveGLProductionOrderCases.Inactive = false;
					saveGLProductionOrderCases.CreateUser = input.CreateUser;
					saveGLProductionOrderCases.CreateDate = CurrentTime;
					dc.GLproductionordercases.InsertOnSubmit(ConnectionData.Schema, saveGLProductionOrderCases);
					dc.SubmitChanges();

				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					dc.Close();
				}
			}
		}

		/// <summary>
		/// Uses the same scheme for the quantity-of-containers table. The key is QuantityOfContId,
		/// while input.QuantityOfCont is stored as the value column along with CreateUser.
		/// </summary>
		public async Task CreateQuantityOfCont( GLProductionOrderQuantityOfCont input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			{
				try
				{
					dc.Open();
					DateTime CurrentTime = dc.CurrentTime();
					string StrRetID = "SELECT COALESCE(MAX(QuantityOfContId), 0) FROM " + ConnectionData.Schema + ".[GLProductionOrderQuantityOfCont];";
					StrRetID = (int.Parse(dc.GetData(StrRetID).Rows[0][0].ToString()) + 1).ToString();
					GLProductionOrderQuantityOfCont saveGLProductionOrderQuantityOfCont = new GLProductionOrderQuantityOfCont();
					saveGLProductionOrderQuantityOfCont.QuantityOfContId = int.Parse(StrRetID);
					saveGLProductionOrderQuantityOfCont.QuantityOfCont = input.QuantityOfCont;
					saveGLProductionOrderQuantityOfCont.Inactive = false;
					saveGLProductionOrderQuantityOfCont.CreateUser = input.CreateUser;
					saveGLProductionOrderQuantityOfCont.CreateDate = CurrentTime;
					dc.GLproductionorderquantityofcont.InsertOnSubmit(ConnectionData.Schema, saveGLProductionOrderQuantityOfCont);
					dc.SubmitChanges();

				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					dc.Close();
				}
			}
		}

	}
}
