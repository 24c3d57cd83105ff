/*
 * Reads and writes leave job requests: queries read the view_HRLeaveJobRequest view and writes go
 * to the HRLeaveJobRequest table. Each method opens its own data context from ConnectionData and
 * closes it in finally. Search methods build a WHERE clause with '&' and '|' placeholders, trim
 * the trailing one, turn the rest into AND and OR, and bind the keyword as @keyword wrapped in
 * '%'. Create sets FK_Status to 0, Update only edits while it is still 0, and ApproveStatus sets 2
 * unless it is 1. Delete only sets Inactive, which GetList(keyword), GetListTP, GetListForEmployee
 * and GetListFilterRequest filter out.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
	public class HRLeaveJobRequestLogic : BaseLogic
	{
		public HRLeaveJobRequestLogic(BaseLogicConnectionData data) : base(data)
		{

		}


		/// <summary>
		/// Returns every view row, active or inactive, with no WHERE and no ORDER BY.
		/// </summary>
		public async Task<List<view_HRLeaveJobRequest>> GetList()
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				return dc.VIewhrleavejobrequest.GetListObject(this.ConnectionData.Schema);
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


		public async Task<List<view_HRLeaveJobRequest>> GetList(string keyword)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// The trailing '&' waits for a keyword clause; with no keyword it is trimmed off
				// below.
				string condition = "WHERE Inactive=0 &";
				if (!string.IsNullOrEmpty(keyword))
				{
					condition += " (LeaveRequestName like @keyword | Reason like @keyword | DayOff like @keyword)";
				}
				// Trace with keyword "x": "WHERE Inactive=0 & (LeaveRequestName like @keyword |
				// Reason like @keyword | DayOff like @keyword)" becomes "WHERE Inactive=0 AND
				// (LeaveRequestName like @keyword OR Reason like @keyword OR DayOff like
				// @keyword)". With no keyword it becomes "WHERE Inactive=0". The trims must run
				// before the replaces, or a trailing placeholder would turn into a dangling AND or
				// OR.
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition = condition.TrimEnd('&');
				condition = condition.Replace("&", "AND");
				condition += " ORDER BY FK_Status, CreateDate desc";
				// @keyword is bound even when the condition does not use it; a null keyword gives
				// "%%".
				return dc.VIewhrleavejobrequest.GetListObject(this.ConnectionData.Schema, condition, "@keyword", "%" + keyword + "%");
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

		public async Task<List<view_HRLeaveJobRequest>> GetListTP(string keyword,string CreateUser,string deparmentWorking)
		{
			IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// A row passes if CreateUser made it or if its creator is in the list that
				// GetAccountObjectByManager returns for deparmentWorking, which is placed inside
				// IN(...) as text.
				string condition = "WHERE Inactive=0 "+ $" AND (CreateUser=@CreateUser OR CreateUser IN ({GetAccountObjectByManager(deparmentWorking)})) &";
				if (!string.IsNullOrEmpty(keyword))
				{
					// Unlike GetList(keyword), DayOff is not searched here.
					condition += " (LeaveRequestName like @keyword | Reason like @keyword)";
				}
				
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition = condition.TrimEnd('&');
				condition = condition.Replace("&", "AND");
				condition += " ORDER BY CreateDate desc";
				// A null CreateUser is sent as an empty string, so the first test then only
				// matches rows whose CreateUser is empty.
				return dc.VIewhrleavejobrequest.GetListObject(this.ConnectionData.Schema, condition, "@CreateUser", CreateUser ?? string.Empty, "@keyword", "%" + keyword + "%");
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

		public async Task<List<view_HRLeaveJobRequest>> GetListForEmployee(string keyword,string userId)
		{
		
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				
				

				// Only the given user's own active requests are returned, newest first, with
				// StatusName breaking ties.
				string condition = "WHERE Inactive=0 AND CreateUser=@CreateUser &";
				if (!string.IsNullOrEmpty(keyword))
				{
					condition += " (LeaveRequestName like @keyword | Reason like @keyword | DayOff like @keyword)";
				}
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition = condition.TrimEnd('&');
				condition = condition.Replace("&", "AND");
				condition += " ORDER BY CreateDate DESC, StatusName DESC";
				return dc.VIewhrleavejobrequest.GetListObject(this.ConnectionData.Schema, condition, "@CreateUser", userId ?? string.Empty, "@keyword", "%" + keyword + "%");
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

		public async Task<List<view_HRLeaveJobRequest>> GetPage(string keyword, int? page)
		{
			try
			{
				int take = 10;
				int skip = 0;
				if (page.HasValue)
				{
					// Pages are 1-based with ten rows each: page 3 gives skip 20. Page 0, a
					// negative page or no page gives skip 0.
					skip = (page.Value - 1) * take;
					skip = skip < 0 ? 0 : skip;
				}

				return await GetPage(keyword, take, skip);
			}
			catch (Exception ex) { throw ex; }
		}

		public async Task<List<view_HRLeaveJobRequest>> GetPage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				string condition = string.Empty;
				if (!string.IsNullOrEmpty(keyword))
				{
					// The WHERE is added only when there is a keyword. "WHERE A | B | C |" loses
					// its trailing pipe and becomes "WHERE A OR B OR C". There is no Inactive
					// filter, so soft-deleted rows still appear.
					condition += " WHERE LeaveRequestName like @keyword | Reason like @keyword | DayOff like @keyword | ";
				}
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition += " ORDER BY DayOff desc";
				// Take and Skip go to GetListObjectLimit unchanged. Rows come newest DayOff first.
				return dc.VIewhrleavejobrequest.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", "%" + keyword + "%");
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

		/// <summary>
		/// The count comes from the same keyword filter as the page, so it is the number of
		/// rows the keyword matches.
		/// </summary>
		public async Task<Tuple<List<view_HRLeaveJobRequest>, int>> GetTuplePage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// The total comes from loading every matching row and counting the list. With no
				// keyword the whole view is counted.
				List<view_HRLeaveJobRequest> list = string.IsNullOrEmpty(keyword) ? dc.VIewhrleavejobrequest.GetListObject(this.ConnectionData.Schema) : dc.VIewhrleavejobrequest.GetListObject(this.ConnectionData.Schema, " WHERE LeaveRequestName like @keyword OR Reason like @keyword OR DayOff like @keyword ", "@keyword", "%" + keyword + "%");
				// GetPage opens its own data context; dc here only serves the count query.
				List<view_HRLeaveJobRequest> data = await this.GetPage(keyword, Take, Skip);
				return new Tuple<List<view_HRLeaveJobRequest>, int>(data, list.Count);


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


		public async Task<List<view_HRLeaveJobRequest>> GetSameList(Guid LeaveJobRequestID)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				int take = 10;
				string condition = "WHERE LeaveJobRequestID<>@LeaveJobRequestID  ";
				// Returns up to ten rows other than the given one. With no ORDER BY, the database
				// decides which ten.
				return dc.VIewhrleavejobrequest.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, take, 0, "@LeaveJobRequestID", LeaveJobRequestID);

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

		public async Task<view_HRLeaveJobRequest> GetDetails(Guid LeaveJobRequestID)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// Returns the view row; CheckDataJobRequest reads the table row for the same ID.
				return dc.VIewhrleavejobrequest.GetObject(this.ConnectionData.Schema, " WHERE LeaveJobRequestID=@LeaveJobRequestID ", "@LeaveJobRequestID", LeaveJobRequestID);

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
		public async Task<HRLeaveJobRequest> Create(ElleDor.Models.HRLeaveJobRequestLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// One time value from the data context is used, so a new row's CreateDate and
				// ModifyDate are equal.
				DateTime currentTime = dc.CurrentTime();
				HRLeaveJobRequest item = new HRLeaveJobRequest();
				// The ID is generated here; the caller's input carries none.
				item.LeaveJobRequestID = Guid.NewGuid();
				item.LeaveRequestName = input.LeaveRequestName;
				item.Reason = input.Reason;
				item.DayOff = input.DayOff;
				// FK_Status 0 is the only value Update accepts, so a new request stays editable
				// until its status changes.
				item.FK_Status = 0;
				item.CreateUser = input.CreateUser;
				item.CreateDate = currentTime;
				item.ModifyUser = input.ModifyUser;
				item.ModifyDate = currentTime;
				item.Inactive = false;
				dc.HRleavejobrequest.InsertOnSubmit(this.ConnectionData.Schema, item);
				dc.SubmitChanges();
				return item;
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
		public async Task<bool> Update(Guid LeaveJobRequestID, ElleDor.Models.HRLeaveJobRequestLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();
				HRLeaveJobRequest item = dc.HRleavejobrequest.GetObject(this.ConnectionData.Schema, LeaveJobRequestID);
				// An ID that no request has returns false, as Delete does.
				if (item is not null)
				{
					// Any status other than 0 stops the edit with an exception, and the row is
					// left as it was.
					if (item.FK_Status != 0)
					{
						throw new Exception("Yêu cầu của bạn đã được xử lý, không thể cập nhật nội dung!");
					}
				}
				else return false;
				// CreateUser, CreateDate, FK_Status and the approval fields keep their stored
				// values.
				item.LeaveRequestName = input.LeaveRequestName;
				item.Reason = input.Reason;
				item.DayOff = input.DayOff;
				item.ModifyUser = input.ModifyUser;
				item.ModifyDate = currentTime;
				dc.HRleavejobrequest.Update(this.ConnectionData.Schema, item);
				dc.SubmitChanges();
				return true;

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
		public async Task<bool> Delete(Guid LeaveJobRequestID)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				HRLeaveJobRequest item = dc.HRleavejobrequest.GetObject(this.ConnectionData.Schema, LeaveJobRequestID);
				if (item is not null)
				{
					// Soft delete: the row stays in the table with Inactive set, and a second call
					// on the same ID still returns true.
					item.Inactive = true;
					dc.HRleavejobrequest.Update(this.ConnectionData.Schema, item);
					dc.SubmitChanges();
					return true;
				}
				else
				{
					return false;
				}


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

		public async Task<view_HRLeaveJobRequest> CreateOrUpdateMasterOnly(Guid LeaveJobRequestID, ElleDor.Models.HRLeaveJobRequestLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();
				bool insert = false;
				HRLeaveJobRequest item = dc.HRleavejobrequest.GetObject(this.ConnectionData.Schema, LeaveJobRequestID);
				if (item is null)
				{
					insert = true;
					// On insert a new Guid replaces the LeaveJobRequestID passed in, so the view
					// lookup below uses item.LeaveJobRequestID rather than the argument.
					item = new HRLeaveJobRequest();
					item.LeaveJobRequestID = Guid.NewGuid();
					item.CreateDate = currentTime;
					item.CreateUser = input.CreateUser;
				}
				item.LeaveRequestName = input.LeaveRequestName;
				item.Reason = input.Reason;
				item.DayOff = input.DayOff;
				item.ModifyUser = input.ModifyUser;
				item.ModifyDate = currentTime;

				// No FK_Status check is made on this path, unlike Update, so a processed request
				// is overwritten here as well.
				if (insert)
				{
					dc.HRleavejobrequest.InsertOnSubmit(this.ConnectionData.Schema, item);
				}
				else
				{
					dc.HRleavejobrequest.Update(this.ConnectionData.Schema, item);
				}
				// The insert or update above has already run in this context's transaction, so
				// the view row read here shows it. SubmitChanges then commits both.
				view_HRLeaveJobRequest returnItem = dc.VIewhrleavejobrequest.GetObject(this.ConnectionData.Schema, " WHERE LeaveJobRequestID=@LeaveJobRequestID ", "@LeaveJobRequestID", item.LeaveJobRequestID);
				dc.SubmitChanges();
				return returnItem;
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


		/// <summary>
		/// Lọc ra danh sách Đơn Xin Nghỉ Phép
		/// </summary>
		/// <param name="organizationId"> ID của công ty cần lọc thông tin</param>
		/// <param name="branchId">ID của Chi Nhánh/Phòng ban cần lọc thông tin</param>
		/// <param name="departmentId">ID của Phòng cần lọc thông tin</param>
		/// <returns>Danh sách đơn xin nghỉ phép</returns>
		public async Task<List<view_HRLeaveJobRequest>> GetListFilterRequest(string keyword, Guid organizationId, int branchId, Guid departmentId, Guid subDepartmentId, string companyWorking, string HeadDepartment)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// Every optional clause ends with '&', so the clauses join with AND once the
				// trailing one is trimmed off.
				string condition = "WHERE Inactive = 0 &";

				if (!string.IsNullOrEmpty(keyword))
				{
					// The OR group is parenthesised, so it joins the other filters as a single AND
					// term.
					condition += " (LeaveRequestName like @keyword | Reason like @keyword"
						+ " | CreateFullName like @keyword | ModifyFullName like @keyword"
						+ " | EmailEmployee like @keyword | ITFullName like @keyword"
						+ " | KTFullName like @keyword | NSFullName like @keyword"
						+ " | TPFullName like @keyword) &";
				}
				// With Guid.Empty, the rows are limited to the companies listed in companyWorking.
				// An empty list gives "IN(NULL)", which in SQL matches no row.
				if (organizationId != Guid.Empty)
				{
					// The Guid's default ToString form is written into the text as a quoted
					// literal, not as a parameter.
					condition += " OrganizationID ='" + organizationId.ToString() + "' &";
				}
				else
				{
					condition += " OrganizationID IN(" + ToGuidList(companyWorking) + ") &";
				}
				// With branch 3 this adds " BranchId ='3' &". With 0, HeadDepartment supplies the
				// allowed list, and an empty list again gives IN(NULL).
				if (branchId != 0)
				{
					condition += " BranchId ='" + branchId.ToString() + "' &";
				}
				else
				{
					condition += " BranchId IN(" + ToIntList(HeadDepartment) + ") &";
				}
				// An empty department or subdepartment ID adds no clause, so it does not narrow
				// the result.
				if (departmentId != Guid.Empty)
				{
					condition += " DepartmentID ='" + departmentId.ToString() + "' &";
				}
				if (subDepartmentId != Guid.Empty)
				{
					condition += " SubDepartmentID ='" + subDepartmentId.ToString() + "' &";
				}

				// Trace with keyword "x", no organization and branch 3: "WHERE Inactive = 0 & (...
				// | ...) & OrganizationID IN(...) & BranchId ='3' &". The last '&' is trimmed,
				// then the rest become AND and the pipes become OR.
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition = condition.TrimEnd('&');
				condition = condition.Replace("&", "AND");
				condition += " ORDER BY FK_Status, CreateDate desc";
				// Only the keyword is a parameter; the ID filters are already in the condition
				// text.
				return dc.VIewhrleavejobrequest.GetListObject(this.ConnectionData.Schema, condition, "@keyword", "%" + keyword + "%");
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

		/// <summary>
		/// Turns a comma-separated list into quoted, normalised Guids. For example, " 'A...' ,b..."
		/// becomes "'a...','b...'". Null or empty input gives NULL, and blank entries
		/// are dropped.
		/// </summary>
		private static string ToGuidList(string values)
		{
			return string.Join(",", (values ?? string.Empty)
				.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(v => "'" + Guid.Parse(v.Trim().Trim('\'').Trim()).ToString() + "'").DefaultIfEmpty("NULL"));
		}

		/// <summary>
		/// Works like ToGuidList for integers: " 5, '7' ,," gives "5,7", an empty or null input
		/// gives "NULL", and a non-integer entry makes int.Parse throw FormatException.
		/// </summary>
		private static string ToIntList(string values)
		{
			return string.Join(",", (values ?? string.Empty)
				.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(v => int.Parse(v.Trim().Trim('\'').Trim()).ToString()).DefaultIfEmpty("NULL"));
		}

		/// <summary>
		/// kiểm tra dữ liệu chuẩn bị duyệt
		/// </summary>
		/// <param name="LeaveJobRequestID"> ID của dơn xin nghỉ </param>
		/// <returns></returns>

		public async Task<HRLeaveJobRequest> CheckDataJobRequest(Guid LeaveJobRequestID)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// Reads the HRLeaveJobRequest table itself, not the view that GetDetails reads.
				return dc.HRleavejobrequest.GetObject(this.ConnectionData.Schema, " WHERE LeaveJobRequestID=@LeaveJobRequestID ", "@LeaveJobRequestID", LeaveJobRequestID);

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

		/// <summary>
		/// Cập nhật dữ liệu sau khi đã phê duyệt đơn xin nghĩ
		/// </summary>
		/// <param name="LeaveJobRequestID"> ID của đơn xin nghĩ phép </param>
		/// <param name="input"> Dữ liệu vào đầu vào </param>
		/// <returns></returns>
		public async Task ApproveStatus(Guid LeaveJobRequestID, HRLeaveJobRequest input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();

				// An unknown ID does nothing and raises no error, and the method returns no value
				// to show it.
				HRLeaveJobRequest item = dc.HRleavejobrequest.GetObject(this.ConnectionData.Schema, LeaveJobRequestID);
				if (item is not null)
				{
					// Only status 1 blocks approval. Any other value, 2 included, is approved
					// again with a new ApproveDate and ApproveNote.
					if (item.FK_Status == 1)
					{
						throw new Exception("Yêu cầu của bạn đã được hủy, không thể phê duyệt!");
					}

					// Only ModifyUser, ApproveUser and ApproveNote come from input; the request's
					// text fields are left as stored.
					item.ModifyUser = input.ModifyUser;

					item.ApproveUser = input.ApproveUser;
					item.ApproveDate = currentTime;
					item.ApproveNote = input.ApproveNote;
					item.FK_Status = 2;
					item.ModifyDate = currentTime;
					dc.HRleavejobrequest.Update(this.ConnectionData.Schema, item);
					dc.SubmitChanges();
				}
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
