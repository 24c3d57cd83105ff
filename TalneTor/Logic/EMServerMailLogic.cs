/*
 * Reads and writes mail-server settings through the ElleDor data context. Every method that
 * touches data opens its own dcDataContextM from ConnectionData.ConnectionString, queries
 * ConnectionData.Schema and closes the context in a finally block, so no connection is shared
 * between calls; GetPage(keyword, page) only computes an offset and delegates. Reads go through
 * the view_EMServerMail view, and writes go through the EMServerMail table and are committed by
 * SubmitChanges. The keyword readers build SQL condition text around a @keyword parameter whose
 * value is the keyword wrapped in percent signs for a LIKE match. Deletion only marks a row
 * Inactive, and of the conditions built here only GetList(keyword)'s filters on that flag.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class EMServerMailLogic : BaseLogic
    {
        public EMServerMailLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns whatever GetListObject yields for the schema alone; no condition or ordering is
        /// added here.
        /// </summary>
        public async Task<List<view_EMServerMail>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewemservermail.GetListObject(ConnectionData.Schema);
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
        /// Returns rows with Inactive=0, narrowed by a LIKE match on ServerMailName when keyword is
        /// non-empty, ordered by ServerMailName.
        /// </summary>
        public async Task<List<view_EMServerMail>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The & and | marks stand in for AND and OR: each is appended after a clause and
                // turned into a keyword below, once any dangling trailing mark has been trimmed.
                string condition = "WHERE Inactive=0 &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " ServerMailName like @keyword | ";
                }

                // Trim first so the trailing | becomes the last character; TrimEnd('|') then drops
                // it, otherwise the Replace would leave a dangling OR before ORDER BY.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                // Without a keyword the text is still "WHERE Inactive=0 &" and this leaves "WHERE
                // Inactive=0". With a keyword the text ends in a space, so the & stays and becomes
                // AND, giving "WHERE Inactive=0 AND ServerMailName like @keyword ".
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY ServerMailName asc";

                // The @keyword parameter is passed even when the condition does not use it. For a
                // null or empty keyword its value is "%%", and for "smtp" it is "%smtp%", matching
                // names that contain the text anywhere.
                return dc.VIewemservermail.GetListObject(ConnectionData.Schema, condition, "@keyword", "%" + keyword + "%");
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
        /// The page size is fixed at 10: page 1 skips 0 rows and page 3 skips 20. A null, 0 or
        /// negative page gives a skip of 0, so the first page is returned.
        /// </summary>
        public async Task<List<view_EMServerMail>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike GetList(keyword), this condition has no Inactive=0 clause, so rows marked
        /// inactive by Delete are paged as well. With no keyword the condition is just " ORDER BY
        /// ServerMailName asc".
        /// </summary>
        public async Task<List<view_EMServerMail>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty; ;
                #region Điều kiện Search
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Only one clause is ever appended, so the | placeholder is always trimmed
                    // away below and never turns into OR.
                    condition += " WHERE ServerMailName like @keyword | ";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY ServerMailName asc";

                #endregion

                // The column list "*" selects every view column. Take and Skip are passed to
                // GetListObjectLimit as given, without the clamping that GetPage(keyword, page)
                // applies.
                return dc.VIewemservermail.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", "%" + keyword + "%");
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
        /// Returns a page together with a total. The total counts the rows that match the keyword,
        /// or every row in the view when there is no keyword.
        /// </summary>
        public async Task<Tuple<List<view_EMServerMail>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // The total comes from loading the full matching list in this context and taking its
            // Count. The page rows come from GetPage, which opens a second context of its own, so
            // the two are separate queries.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The counting condition has no ORDER BY and no Inactive clause, matching the
                // WHERE part that GetPage builds for the same keyword.
                List<view_EMServerMail> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewemservermail.GetListObject(ConnectionData.Schema)
                    : dc.VIewemservermail.GetListObject(ConnectionData.Schema, " WHERE ServerMailName like @keyword ", "@keyword", "%" + keyword + "%");
                List<view_EMServerMail> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_EMServerMail>, int>(data, list.Count);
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
        /// Uses take 10 and skip 0 on view rows whose ServerId differs from the argument; the
        /// condition has no ordering and no Inactive filter.
        /// </summary>
        public async Task<List<view_EMServerMail>> GetSameList(Guid ServerId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewemservermail.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE ServerId<>@ServerId  ", take, 0, "@ServerId", ServerId);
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
        /// Looks up a single view row by ServerId, passed as a parameter rather than concatenated
        /// into the SQL text.
        /// </summary>
        public async Task<view_EMServerMail> GetDetails(Guid ServerId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewemservermail.GetObject(ConnectionData.Schema, " WHERE ServerId=@ServerId ", "@ServerId", ServerId);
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
        /// The key is a freshly generated Guid, not a value from input. The entity is committed
        /// with SubmitChanges, and the table entity is returned rather than the view row.
        /// </summary>
        public async Task<EMServerMail> Create(EMServerMailLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One time value read from the data context stamps both CreateDate and ModifyDate,
                // so the two are equal on a new row.
                DateTime currentTime = dc.CurrentTime();
                EMServerMail item = new EMServerMail();
                item.ServerId = Guid.NewGuid();
                item.ServerMailName = input.ServerMailName;
                item.SmtpUrl = input.SmtpUrl;
                item.SmtpPort = input.SmtpPort;
                item.SmtpSSL = input.SmtpSSL;
                item.PopUrl = input.PopUrl;
                item.PopPort = input.PopPort;
                item.PopSSL = input.PopSSL;
                item.ImapUrl = input.ImapUrl;
                item.ImapPort = input.ImapPort;
                item.ImapSSL = input.ImapSSL;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                // New rows start active; Delete is what sets this flag to true.
                item.Inactive = false;
                item.IPServer = input.IpServer;
                item.InboxFolder = input.InboxFolder;
                item.SentFolder = input.SentFolder;
                //Insert item EMSERVERMAIL
                dc.EMservermail.InsertOnSubmit(ConnectionData.Schema, item);
                //sau khi thay đổi xong commit lại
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
        /// Returns false without writing when no row has the given ServerId. Otherwise it
        /// overwrites the connection settings, IPServer and folders from input and commits.
        /// </summary>
        public async Task<bool> Update(Guid ServerId, EMServerMailLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                EMServerMail item = dc.EMservermail.GetObject(ConnectionData.Schema, ServerId);
                if (item != null)
                {
                    item.ServerMailName = input.ServerMailName;
                    item.SmtpUrl = input.SmtpUrl;
                    item.SmtpPort = input.SmtpPort;
                    item.SmtpSSL = input.SmtpSSL;
                    item.PopUrl = input.PopUrl;
                    item.PopPort = input.PopPort;
                    item.PopSSL = input.PopSSL;
                    item.ImapUrl = input.ImapUrl;
                    item.ImapPort = input.ImapPort;
                    item.ImapSSL = input.ImapSSL;
                    // CreateUser, CreateDate and Inactive keep their stored values, so updating a
                    // deleted row does not reactivate it.
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.IPServer = input.IpServer;
                    item.InboxFolder = input.InboxFolder;
                    item.SentFolder = input.SentFolder;
                    //Update item EMSERVERMAIL
                    dc.EMservermail.Update(ConnectionData.Schema, item);
                    //sau khi thay đổi xong commit lại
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

        /// <summary>
        /// Soft delete: the row stays in the table with Inactive set to true. False is returned,
        /// with no write, when no row has the given ServerId.
        /// </summary>
        public async Task<bool> Delete(Guid ServerId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.EMservermail.GetObject(ConnectionData.Schema, ServerId);
                if (item != null)
                {
                    item.Inactive = true;
                    //Update item EMSERVERMAIL
                    dc.EMservermail.Update(ConnectionData.Schema, item);
                    //sau khi thay đổi xong commit lại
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

        /// <summary>
        /// Inserts when no row has the given ServerId and updates otherwise, then returns the view
        /// row for the saved item.
        /// </summary>
        public async Task<view_EMServerMail> CreateOrUpdateMasterOnly(Guid ServerId, EMServerMailLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                //edit item
                EMServerMail item = dc.EMservermail.GetObject(ConnectionData.Schema, ServerId);
                if (item == null)
                {
                    insert = true;
                    item = new EMServerMail();
                    // The insert gets a new Guid, not the ServerId argument, so the returned view
                    // row carries a different ServerId than the one passed in.
                    item.ServerId = Guid.NewGuid();
                    // Unlike Create, this insert branch sets none of Inactive, IPServer,
                    // InboxFolder or SentFolder.
                    item.ServerMailName = input.ServerMailName;
                    item.SmtpUrl = input.SmtpUrl;
                    item.SmtpPort = input.SmtpPort;
                    item.SmtpSSL = input.SmtpSSL;
                    item.PopUrl = input.PopUrl;
                    item.PopPort = input.PopPort;
                    item.PopSSL = input.PopSSL;
                    item.ImapUrl = input.ImapUrl;
                    item.ImapPort = input.ImapPort;
                    item.ImapSSL = input.ImapSSL;
                    item.CreateUser = input.CreateUser;
                    item.CreateDate = currentTime;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                }
                else
                {
                    // On update, CreateUser and CreateDate are kept and ModifyDate is set. IPServer
                    // and the folders are not changed.
                    item.ServerMailName = input.ServerMailName;
                    item.SmtpUrl = input.SmtpUrl;
                    item.SmtpPort = input.SmtpPort;
                    item.SmtpSSL = input.SmtpSSL;
                    item.PopUrl = input.PopUrl;
                    item.PopPort = input.PopPort;
                    item.PopSSL = input.PopSSL;
                    item.ImapUrl = input.ImapUrl;
                    item.ImapPort = input.ImapPort;
                    item.ImapSSL = input.ImapSSL;
                    item.ModifyDate = currentTime;
                    item.ModifyUser = input.ModifyUser;
                }

                // The lookup above decides between InsertOnSubmit and Update. Either way, the
                // change is committed only by the single SubmitChanges below.
                if (insert)
                {
                    //Insert item EMSERVERMAIL
                    dc.EMservermail.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.EMservermail.Update(ConnectionData.Schema, item);
                }
                // This view read is issued before SubmitChanges and keys on item.ServerId, which
                // on insert is the newly generated Guid.
                view_EMServerMail returnItem = dc.VIewemservermail.GetObject(ConnectionData.Schema, " WHERE ServerId=@ServerId ", "@ServerId", item.ServerId);
                //sau khi thay đổi xong commit lại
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

    }
}
