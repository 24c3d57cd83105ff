/*
 * Keeps a ledger of leave-day changes per employee in HRLeaveRequestBalance. Each row holds the
 * days moved (LeaveDay) and the employee's LeaveReminderDay before and after the change
 * (BeforeDay, AfterDay). Reads use the view_HRLeaveRequestBalance view, writes use the table, and
 * each method opens and closes its own data context. CapPhatPhepNam adds granted days to both the
 * ledger and the employee in one submit. InsertLeaveRequestBalance and InsertLeaveRequestAnnual
 * only write ledger rows computed from the stored LeaveReminderDay. Searches use the same '&' and
 * '|' placeholders, turned into AND and OR.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
	public class HRLeaveRequestBalanceLogic : BaseLogic
	{
		public HRLeaveRequestBalanceLogic(BaseLogicConnectionData data) : base(data)
		{

		}


		public async Task<List<view_HRLeaveRequestBalance>> GetList()
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				return dc.VIewhrleaverequestbalance.GetListObject(this.ConnectionData.Schema);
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


		public async Task<List<view_HRLeaveRequestBalance>> GetList(string keyword)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// "WHERE 1=1" gives the keyword something to join with AND: "WHERE 1=1 &
				// EmployeeFullName like @keyword |" loses its trailing pipe and becomes "WHERE 1=1
				// AND EmployeeFullName like @keyword". With no keyword it is just "WHERE 1=1".
				string condition = "WHERE 1=1 &";
				if (!string.IsNullOrEmpty(keyword))
				{
					condition += " EmployeeFullName like @keyword | ";
				}
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition = condition.TrimEnd('&');
				condition = condition.Replace("&", "AND");
				// Oldest first, the same order GetPage uses, so GetTuplePage's count and page come
				// from the same row set.
				condition += " ORDER BY CreateDate asc";
				return dc.VIewhrleaverequestbalance.GetListObject(this.ConnectionData.Schema, condition, "@keyword", "%" + keyword + "%");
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

		public async Task<List<view_HRLeaveRequestBalance>> GetListWithFilter(Guid empId, DateTime fromDate, DateTime toDate)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				// toDate.Date.AddDays(1) with "<" makes the end day inclusive: any time on toDate
				// becomes midnight at the start of the next day. fromDate is used with its time
				// part as given.
				return dc.VIewhrleaverequestbalance.GetListObject(this.ConnectionData.Schema, 
					"where FK_EmployeeId = @FK_EmployeeId and CreateDate >= @FromDate and CreateDate < @ToDate order by CreateDate desc", "@FK_EmployeeId", 
					empId, "@FromDate", fromDate, "@ToDate", toDate.Date.AddDays(1));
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

		public async Task<List<view_HRLeaveRequestBalance>> GetPage(string keyword, int? page)
		{
			try
			{
				int take = 10;
				int skip = 0;
				if (page.HasValue)
				{
					// Pages are 1-based with ten rows each: page 2 gives skip 10. Page 0, a
					// negative page or no page gives skip 0.
					skip = (page.Value - 1) * take;
					skip = skip < 0 ? 0 : skip;
				}

				return await GetPage(keyword, take, skip);
			}
			catch (Exception ex) { throw ex; }
		}

		public async Task<List<view_HRLeaveRequestBalance>> GetPage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();

				string condition = string.Empty;
				if (!string.IsNullOrEmpty(keyword))
				{
					// With a keyword the condition becomes "WHERE EmployeeFullName like @keyword";
					// without one, only ORDER BY is sent.
					condition += " WHERE EmployeeFullName like @keyword | ";
				}
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				condition += " ORDER BY CreateDate asc";
				return dc.VIewhrleaverequestbalance.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", "%" + keyword + "%");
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
		/// The total is the count of the rows matching the keyword, as in the page.
		/// </summary>
		public async Task<Tuple<List<view_HRLeaveRequestBalance>, int>> GetTuplePage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// GetList and GetPage each open their own context. The total is the length of the
				// full matching list loaded into memory.
				List<view_HRLeaveRequestBalance> list = await this.GetList(keyword);
				List<view_HRLeaveRequestBalance> data = await this.GetPage(keyword, Take, Skip);
				return new Tuple<List<view_HRLeaveRequestBalance>, int>(data, list.Count);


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


		public async Task<List<view_HRLeaveRequestBalance>> GetSameList(Guid Id)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				int take = 10;
				string condition = "WHERE Id<>@Id  ";
				// Returns up to ten rows other than the given Id. With no ORDER BY, the database
				// picks which ones.
				return dc.VIewhrleaverequestbalance.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, take, 0, "@Id", Id);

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

		public async Task<view_HRLeaveRequestBalance> GetDetails(Guid Id)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				return dc.VIewhrleaverequestbalance.GetObject(this.ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);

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
		public async Task<HRLeaveRequestBalance> Create(ElleDor.Models.HRLeaveRequestBalanceLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();
				HRLeaveRequestBalance item = new HRLeaveRequestBalance();
				// Id comes from the input rather than being generated. IsPay always starts false,
				// and CreateDate comes from the data context.
				item.Id = input.Id;
				item.RefId = input.RefId;
				item.FK_EmployeeId = input.FK_EmployeeId;
				item.LeaveDay = input.LeaveDay;
				item.BeforeDay = input.BeforeDay;
				item.AfterDay = input.AfterDay;
				item.IsPay = false;
				item.CreateDate = currentTime;
				dc.HRleaverequestbalance.InsertOnSubmit(this.ConnectionData.Schema, item);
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
		public async Task<bool> Update(Guid Id, ElleDor.Models.HRLeaveRequestBalanceLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();
				HRLeaveRequestBalance item = dc.HRleaverequestbalance.GetObject(this.ConnectionData.Schema, Id);
				if (item is not null)
				{
					// Every ledger field, Id included, is overwritten from input after the row is
					// looked up by the Id argument. IsPay is reset to false, and CreateDate is
					// kept.
					item.Id = input.Id;
					item.RefId = input.RefId;
					item.FK_EmployeeId = input.FK_EmployeeId;
					item.LeaveDay = input.LeaveDay;
					item.BeforeDay = input.BeforeDay;
					item.AfterDay = input.AfterDay;
					item.IsPay = false;
					dc.HRleaverequestbalance.Update(this.ConnectionData.Schema, item);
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
		public async Task<bool> Delete(Guid Id)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				HRLeaveRequestBalance item = dc.HRleaverequestbalance.GetObject(this.ConnectionData.Schema, Id);
				if (item is not null)
				{
					// A hard delete: the row is removed by Id, unlike the soft delete used for job
					// requests.
					dc.HRleaverequestbalance.DeleteOnSubmit(this.ConnectionData.Schema, Id);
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

		public async Task<view_HRLeaveRequestBalance> CreateOrUpdateMasterOnly(Guid Id, ElleDor.Models.HRLeaveRequestBalanceLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();
				bool insert = false;
				HRLeaveRequestBalance item = dc.HRleaverequestbalance.GetObject(this.ConnectionData.Schema, Id);
				if (item is null)
				{
					insert = true;
					item = new HRLeaveRequestBalance();
					item.IsPay = false;
					item.CreateDate = currentTime;
				}
				// On both paths Id comes from input, so the view lookup uses input.Id rather than
				// the Id argument.
				item.Id = input.Id;
				item.RefId = input.RefId;
				item.FK_EmployeeId = input.FK_EmployeeId;
				item.LeaveDay = input.LeaveDay;
				item.BeforeDay = input.BeforeDay;
				item.AfterDay = input.AfterDay;
				item.IsPay = false;

				if (insert)
				{
					dc.HRleaverequestbalance.InsertOnSubmit(this.ConnectionData.Schema, item);
				}
				else
				{
					dc.HRleaverequestbalance.Update(this.ConnectionData.Schema, item);
				}
				view_HRLeaveRequestBalance returnItem = dc.VIewhrleaverequestbalance.GetObject(this.ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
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

		public async Task<HRLeaveRequestBalance> InsertLeaveRequestBalance(Guid employeeId, decimal leaveDays,
			string note, Guid refId = default)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			// rs stays null when the employee is missing or when InsertOnSubmit reports false.
			HRLeaveRequestBalance rs = null;
			try
			{
				dc.Open();
				var emp = dc.HRemployee.GetObject(this.ConnectionData.Schema, employeeId);
				if (emp is null)
					return rs;
				// refId defaults to Guid.Empty. A matching HRLeaveRequest decides between updating
				// and inserting below.
				HRLeaveRequest requestItem = dc.HRleaverequest.GetObject(this.ConnectionData.Schema, refId);
				// If LeaveReminderDay is 12 and leaveDays is 2.5, BeforeDay is 12 and AfterDay is
				// 9.5. A null LeaveReminderDay counts as 0, giving -2.5. With a request, the
				// ledger Id equals refId and CreateDate is the request's CreatedDate (.Value
				// throws InvalidOperationException if it is null). Without one, CreateDate is the
				// machine's DateTime.Now, not the data context's time.
				HRLeaveRequestBalance item = new HRLeaveRequestBalance
				{
					Id =  requestItem != null ? refId : Guid.NewGuid(),
					RefId = refId,
					FK_EmployeeId = emp.EmployeeID,
					LeaveDay = leaveDays,
					BeforeDay = emp.LeaveReminderDay ?? 0m,
					AfterDay = (emp.LeaveReminderDay ?? 0m) - leaveDays,
					IsPay = requestItem != null ? false : true,
					CreateDate = requestItem != null ? requestItem.CreatedDate.Value : DateTime.Now,
					Note =  note
				};
				// With no request, a new row is inserted, and rs is set only if InsertOnSubmit
				// returns true.
				if (requestItem == null)
				{
					if(dc.HRleaverequestbalance.InsertOnSubmit(this.ConnectionData.Schema, item))
						rs = item;
				}
				else
				{
					// With a request, the ledger row whose Id equals refId is updated, and rs is
					// set whether or not such a row existed.
					dc.HRleaverequestbalance.Update(this.ConnectionData.Schema, item);
					rs = item;
				}

				// The employee's LeaveReminderDay is not changed here; AfterDay is only recorded
				// on the ledger row.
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

			return rs;
		}

		/// <summary>
		/// Grants annualDays to the employee. With LeaveReminderDay 12 and 12 days granted, the
		/// ledger row records 12 → 24, and the employee is set to 24. An unknown employee ID writes
		/// nothing. The method is synchronous and returns nothing.
		/// </summary>
		public void CapPhatPhepNam(Guid employeeId, decimal annualDays, DateTime startLisensing, string note, string nguoicap)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				var currentTime = dc.CurrentTime();

				var emp = dc.HRemployee.GetObject(this.ConnectionData.Schema, employeeId);
				if (emp is not null)
				{
					HRLeaveRequestBalance item = new HRLeaveRequestBalance
					{
						Id = Guid.NewGuid(),
						FK_EmployeeId = emp.EmployeeID,
						LeaveDay = annualDays,
						BeforeDay = emp.LeaveReminderDay ?? 0m,
						AfterDay = (emp.LeaveReminderDay ?? 0) + annualDays,
						IsPay = false,
						CreateDate = currentTime,
						Note = note,
						CreateUser = nguoicap
					};
					dc.HRleaverequestbalance.InsertOnSubmit(this.ConnectionData.Schema, item);

					// The employee's balance is set to the same sum as the row's AfterDay, and
					// both go out in the single SubmitChanges below.
					emp.LeaveReminderDay = (emp.LeaveReminderDay ?? 0) + annualDays;
					// StartLisensing is replaced with the given value on every grant.
					emp.StartLisensing = startLisensing;
					dc.HRemployee.Update(this.ConnectionData.Schema, emp);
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
		
		/// <summary>
		/// Does the same arithmetic as CapPhatPhepNam (before 12, grant 12, after 24), but writes
		/// only the ledger row. The employee's LeaveReminderDay and StartLisensing are left
		/// unchanged, and the inserted item is returned after submit.
		/// </summary>
		public async Task<HRLeaveRequestBalance> InsertLeaveRequestAnnual(Guid employeeId, decimal annualDays, string note, Guid refId = default)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				var currentTime = dc.CurrentTime();

				var emp = dc.HRemployee.GetObject(this.ConnectionData.Schema, employeeId);
				HRLeaveRequestBalance item = new HRLeaveRequestBalance
				{
					Id = Guid.NewGuid(),
					RefId = refId,
					FK_EmployeeId = emp.EmployeeID,
					LeaveDay = annualDays,
					BeforeDay = emp.LeaveReminderDay ?? 0m,
					AfterDay = (emp.LeaveReminderDay ?? 0) + annualDays,
					IsPay = emp != null ? false : true,
					CreateDate = currentTime,
					Note = note
				};
				dc.HRleaverequestbalance.InsertOnSubmit(this.ConnectionData.Schema, item);
				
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

	}
}
