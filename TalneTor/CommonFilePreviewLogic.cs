/*
 * Reads rows of the design-task and ticket file-attachment views for the configured schema. Each
 * method creates its own data context from the connection string, opens it, runs one query and
 * closes it in a finally block, whether the query succeeds or throws. No state is kept between
 * calls. The methods are marked async but contain no await, so each query runs synchronously on
 * the caller's thread and the returned task is already complete.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor
{
    public class CommonFilePreviewLogic : BaseLogic
    {
        public CommonFilePreviewLogic(BaseLogicConnectionData data) : base(data) { }

        public async Task<List<view_DSDesignTaskFile>> GetListDesignFileAttach(string condition, params object[] parameters)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The condition text and its parameters are handed on unchanged, and the
                // configured schema selects which schema's view is queried.
                return dc.VIewdsdesigntaskfile.GetListObject(ConnectionData.Schema, condition, parameters);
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

        public async Task<List<view_TKTicketFileAttach>> GetListTicketFileAttach()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // This overload takes no filter and returns only the rows whose Inactive column is
                // 0.
                return dc.VIewtkticketfileattach.GetListObject(ConnectionData.Schema, "WHERE Inactive = 0");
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

        public async Task<List<view_TKTicketFileAttach>> GetListTicketFileAttach(string condition, params object[] parameters)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewtkticketfileattach.GetListObject(ConnectionData.Schema, condition, parameters);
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
