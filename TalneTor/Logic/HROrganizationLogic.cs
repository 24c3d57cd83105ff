/*
 * Reads and writes organization records through a data context built from ConnectionData. Each
 * method opens its own context, runs its queries and closes the context in finally. Reads mostly
 * go to the view and writes go to the table entity, with SubmitChanges as the step that commits
 * them. List and page reads build SQL conditions with | standing for OR and & for AND, which are
 * trimmed and replaced before the query runs. Keywords are bound as a LIKE parameter wrapped in %.
 * The page-number GetPage turns a page into take and skip and calls the take/skip overload, which
 * GetTuplePage also calls after its own count query.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using ElleDor.Models;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class HROrganizationLogic : BaseLogic
    {
        public HROrganizationLogic(BaseLogicConnectionData data) : base(data)
        {
            
        }

        #region internal t_HROrganizationy

        

        /// <summary>
        /// Gets a list of view_HROrganization entities.
        /// </summary>
        public async Task<System.Collections.Generic.List<view_HROrganization>> GetList()
        {
            // A fresh context is made per call, and the finally block closes it whether the query
            // returns or throws, so no connection is shared between calls.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Excludes the row whose ShortCode is '0000' but has no Inactive filter, so rows
                // soft-deleted by Delete are still returned here.
                return dc.VIewhrorganization.GetListObject(ConnectionData.Schema, " where ShortCode <> '0000'");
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
        public async Task<System.Collections.Generic.List<view_HROrganization>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The trailing & is a placeholder for AND; it is trimmed away below when no
                // keyword clause follows it.
                string condition = "WHERE Inactive=0 &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    // The trailing | is a placeholder for OR that the trimming below strips before
                    // the others become OR.
                    condition += " (ShortCode like @Keyword | ShortName like @Keyword) | ";
                }

                // Step order matters: the trailing | is trimmed before | becomes OR, and the
                // trailing & before & becomes AND. With a keyword the text ends in ") ", so the
                // inner & survives and the result is WHERE Inactive=0 AND (ShortCode like @Keyword
                // OR ShortName like @Keyword); without one it reduces to WHERE Inactive=0.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY ShortCode asc";

                // The @Keyword parameter is always passed; for a null or empty keyword its value
                // is "%%" and the condition simply does not reference it.
                return dc.VIewhrorganization.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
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
        /// Gets a list of view_HROrganization entities.
        /// </summary>
        public async Task<System.Collections.Generic.List<view_HROrganization>> GetPage(string keyword, int? page)
        {
            try
            {
                #region [Paging]
                // This overload always uses a page size of 10.
                int take = 10;//default
                int skip = 0;//default

                if (page != null)
                {
                    // Pages are 1-based: page 1 gives skip 0 and page 3 gives skip 20. Page 0 or a
                    // negative page gives a negative value that the next line clamps to 0, and a
                    // null page keeps skip 0, the first page.
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                #endregion

                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public async Task<System.Collections.Generic.List<view_HROrganization>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Unlike GetList(keyword), this starts empty and has no Inactive filter, so
                // without a keyword only the ORDER BY clause is sent.
                string condition = string.Empty;

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE ShortCode like @Keyword | ShortName like @Keyword | ";
                }

                // " WHERE ShortCode like @Keyword | ShortName like @Keyword | " becomes "WHERE
                // ShortCode like @Keyword OR ShortName like @Keyword " after these three steps.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition += " ORDER BY ShortCode asc";

                // Take and Skip are passed straight to the limited query, and the ORDER BY
                // appended above makes pages follow ShortCode order.
                return dc.VIewhrorganization.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", "%" + keyword + "%");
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
        /// Gets page by page object of type t_HROrganization.
        /// </summary>
        /// <param name="Take">The size of a page.</param>
        /// <param name="Skip">The number of items to skip.</param>
        /// <returns>Returns paged List of t_HROrganization.</returns>
        public async Task<Tuple<System.Collections.Generic.List<view_HROrganization>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();


                // The count in the tuple is every row of the view matching the keyword filter. It
                // does not depend on Take or Skip.
                string countCondition = string.IsNullOrEmpty(keyword) ? string.Empty : " WHERE ShortCode like @Keyword OR ShortName like @Keyword";
                // Loads every matching row and uses the list length as the total. This query runs
                // on this method's context, while GetPage below opens and closes a second one for
                // the page itself.
                System.Collections.Generic.List<view_HROrganization> list = dc.VIewhrorganization.GetListObject(ConnectionData.Schema, countCondition, "@Keyword", "%" + keyword + "%");
                System.Collections.Generic.List<view_HROrganization> data = await GetPage(keyword, Take, Skip);

                // Item1 is the requested page and Item2 the total count of matching rows.
                return new Tuple<System.Collections.Generic.List<view_HROrganization>, int>(data, list.Count);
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
        /// Gets a different object list with limit.
        /// </summary>
        public async Task<System.Collections.Generic.List<view_HROrganization>> GetSameList(Guid OrganizationID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                int take = 10;
                // Returns at most 10 rows whose OrganizationID differs from the argument, from
                // offset 0 with no ORDER BY, so which rows come back is left to the database.
                return dc.VIewhrorganization.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE " + "OrganizationID"
                + "<>@OrganizationID  ", take, 0, "@OrganizationID", OrganizationID);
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
        /// Gets a single object.
        /// </summary>
        public async Task<ElleDor.view_HROrganization> GetDetails(System.Guid OrganizationID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrorganization.GetObject(ConnectionData.Schema, " WHERE " + "OrganizationID" + "=@OrganizationID "
                    , "@OrganizationID", OrganizationID);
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
        /// Creates a new object.
        /// </summary>
        public async Task<ElleDor.HROrganization> Create(HROrganizationLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Taking the time once from the data context gives CreatedDate and LastModifyDate
                // the same value on a new row.
                DateTime currentTime = dc.CurrentTime();

                ElleDor.HROrganization item = new ElleDor.HROrganization();
                // The ID is always generated here and never taken from input.
                item.OrganizationID = Guid.NewGuid();
                item.ShortCode = input.ShortCode;
                item.FK_ParentOrganizationID = input.FK_ParentOrganizationID;
                item.ShortName = input.ShortName;
                item.OrganizationName = input.OrganizationName;
                item.Address = input.Address;
                item.TaxCode = input.TaxCode;
                item.Phone = input.Phone;
                item.CreatedDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.LastModifyDate = currentTime;
                item.LastModifyUser = input.LastModifyUser;
                // New rows always start active.
                item.Inactive = false;
                item.RowVersion = input.RowVersion;
                item.OrganizationNameEN = input.OrganizationNameEN;
                item.Website = input.Website;
                item.Logo = input.Logo;
                item.Manager = input.Manager;
                
                item.Hotline = input.Hotline;
                item.Fax = input.Fax;
                item.Email = input.Email;
                

                dc.HRorganization.InsertOnSubmit(ConnectionData.Schema, item);
                // The returned item carries the generated OrganizationID, which is how a caller
                // learns the new row's ID.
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
		
		 /// <summary>
        /// Updates the object.
        /// </summary>
        public async Task<bool> Update(System.Guid OrganizationID, HROrganizationLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                // When no row has this ID, nothing is written and the method returns false.
                ElleDor.HROrganization item = dc.HRorganization.GetObject(ConnectionData.Schema, OrganizationID);
                if (item != null)
                {
                    // CreatedDate, CreateUser and Inactive are left as loaded, so this method
                    // never reactivates a soft-deleted row.
                    item.ShortCode = input.ShortCode;
                    item.FK_ParentOrganizationID = input.FK_ParentOrganizationID;
                    item.ShortName = input.ShortName;
                    item.OrganizationName = input.OrganizationName;
                    item.Address = input.Address;
                    item.TaxCode = input.TaxCode;
                    item.Phone = input.Phone;
                    item.LastModifyDate = currentTime;
                    item.LastModifyUser = input.LastModifyUser;
                    item.RowVersion = input.RowVersion;
                    item.OrganizationNameEN = input.OrganizationNameEN;
                    item.Website = input.Website;
                    item.Logo = input.Logo;
                    item.Manager = input.Manager;
                    item.Hotline = input.Hotline;
                    item.Fax = input.Fax;
                    item.Email = input.Email;
					
                    dc.HRorganization.Update(ConnectionData.Schema, item);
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


        /// <summary>
        /// Deletes an existing object.
        /// </summary>
        public async Task<bool> Delete(System.Guid OrganizationID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ElleDor.HROrganization item = dc.HRorganization.GetObject(ConnectionData.Schema, OrganizationID);
                if (item != null)
                {
                    // Soft delete: the row stays in the table with Inactive set. The method
                    // returns false when the ID is not found.
                    item.Inactive = true;
                    dc.HRorganization.Update(ConnectionData.Schema, item);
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

        /// <summary>
        /// Return the updated master objet.
        /// </summary>
        public async Task<ElleDor.view_HROrganization> CreateOrUpdateMasterOnly(System.Guid OrganizationID, HROrganizationLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                bool insert = false;
                // When no row has OrganizationID, a new row is built with a freshly generated ID
                // instead of the argument, so on insert the stored ID differs from the one passed
                // in.
                ElleDor.HROrganization item = dc.HRorganization.GetObject(ConnectionData.Schema, OrganizationID);
                if (item == null)
                {
                    insert = true;

                    item = new ElleDor.HROrganization();
                    item.OrganizationID = Guid.NewGuid();
                    item.CreatedDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                // These fields are set on both the insert and update paths. Inactive, Hotline, Fax
                // and Email are not assigned here, unlike in Create.
                item.ShortCode = input.ShortCode;
                item.FK_ParentOrganizationID = input.FK_ParentOrganizationID;
                item.ShortName = input.ShortName;
                item.OrganizationName = input.OrganizationName;
                item.Address = input.Address;
                item.TaxCode = input.TaxCode;
                item.Phone = input.Phone;
                item.LastModifyUser = input.LastModifyUser;
                item.LastModifyDate = currentTime;
                item.RowVersion = input.RowVersion;
                item.OrganizationNameEN = input.OrganizationNameEN;
                item.Website = input.Website;
                item.Logo = input.Logo;
                item.Manager = input.Manager;
                
                if (insert)
                {
                    dc.HRorganization.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRorganization.Update(ConnectionData.Schema, item);
                }

                ElleDor.view_HROrganization returnItem = dc.VIewhrorganization.GetObject(ConnectionData.Schema
                , " WHERE " + "OrganizationID" + "=@OrganizationID "
                , "@OrganizationID", item.OrganizationID);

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


        #endregion
        #region public member
        public async Task<List<HROrganization>> GetMasterFK_ParentOrganizationIDList()
        {
            // Starts as an empty list, which is replaced by the query result; an exception
            // propagates instead of returning it.
            List<HROrganization> ls = new List<HROrganization>();

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Reads every row of the organization table with no condition, so inactive rows
                // and the '0000' row are included.
                ls = dc.HRorganization.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

            return ls;
        }
        #endregion
    }
}
