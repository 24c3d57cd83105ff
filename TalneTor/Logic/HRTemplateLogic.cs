/*
 * Reads SysListReport records. Each call opens a data context and closes it in finally. Unlike the
 * other logic classes, both methods here are synchronous.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;

namespace TalneTor.Logic
{
    public class HRTemplateLogic : BaseLogic
    {
        public HRTemplateLogic(BaseLogicConnectionData data) : base(data)
        {
        }       

        public List<SysListReport> GetListReport(string keyGroup)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();             
                return dc.SYslistreport.GetListObject(ConnectionData.Schema, "WHERE KeyGroup=@KeyGroup ORDER BY SortIndex", "@KeyGroup", keyGroup);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Fetches one report by its integer Id through GetObject's key lookup, with no condition
        /// text.
        /// </summary>
        public SysListReport GetDetail(int Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();               
                return dc.SYslistreport.GetObject(ConnectionData.Schema, Id);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
    }
}
