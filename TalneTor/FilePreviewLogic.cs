/*
 * Reads view_TKTicketFileAttach rows through a dcDataContextM built on ConnectionData's connection
 * string and schema. Each call opens its own context and closes it in finally, even when the query
 * throws.
 */
using ElleDor;
using TalneTor.Mongo;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor
{
    public class FilePreviewLogic : BaseLogic
    {
        public FilePreviewLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns only rows with Inactive = 0.
        /// </summary>
        public async Task<List<view_TKTicketFileAttach>> GetListTicktFileAttach() {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_TKTicketFileAttach> lstObj = dc.VIewtkticketfileattach.GetListObject(ConnectionData.Schema, "WHERE Inactive = 0");
                return lstObj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { dc.Close(); }
        }
        public async Task<List<view_TKTicketFileAttach>> GetListTicktFileAttach(string condition, params object[] parameters)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // condition is handed to GetListObject as given, together with parameters, so the
                // caller writes the whole filter clause.
                List<view_TKTicketFileAttach> lstObj = dc.VIewtkticketfileattach.GetListObject(ConnectionData.Schema, condition, parameters);
                return lstObj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { dc.Close(); }
        }
    }
}
