/*
 * Loads and stores one grid column setting per user, page name and table id, held as a JSON string
 * of visible columns. Both methods build their own data context from the inherited connection
 * string. Each queries the SYsgridcolumnconfig accessor under the connection's schema with the
 * same three-key WHERE clause, and closes the context in finally. SaveConfig reads before it
 * writes, so it inserts on the first save and updates afterwards.
 */
using System;
using System.Threading.Tasks;
using ElleDor;

namespace TalneTor
{
    public class CommonLogic : BaseLogic
    {
        public CommonLogic(BaseLogicConnectionData data)
            : base(data)
        {

        }

        //-----------------Config------------------

        public async Task<SysGridColumnConfig> GetConfig(string UserId, string PageName, string TableId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                SysGridColumnConfig config = dc.SYsgridcolumnconfig.GetObject(ConnectionData.Schema, "WHERE FK_UserId=@FK_UserId AND PageName=@PageName AND TableId=@TableId", "@FK_UserId", UserId, "@PageName", PageName, "@TableId", TableId);
                return config;
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
            finally
            {
                // Runs after success and after a throw from Open or the query, so the context is
                // closed either way.
                dc.Close();
            }
        }
        public async Task<bool> SaveConfig(string UserId, string PageName, string TableId, string jsonVisibleColumn)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var data = dc.SYsgridcolumnconfig.GetObject(ConnectionData.Schema, "WHERE FK_UserId=@FK_UserId AND PageName=@PageName AND TableId=@TableId", "@FK_UserId", UserId, "@PageName", PageName, "@TableId", TableId);
                // No saved row for this key yet: build one with a new Guid, so later saves for the
                // same user, page and table find it and update instead.
                if (data == null)
                {
                    data = new SysGridColumnConfig();
                    data.Id = Guid.NewGuid();
                    data.PageName = PageName;
                    data.TableId = TableId;
                    data.VisibleColumns = jsonVisibleColumn;
                    data.FK_UserId = UserId;
                    dc.SYsgridcolumnconfig.InsertOnSubmit(ConnectionData.Schema, data);
                }
                else
                {
                    data.VisibleColumns = jsonVisibleColumn;
                    dc.SYsgridcolumnconfig.Update(ConnectionData.Schema, data);
                }
                dc.SubmitChanges();
                return true;
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }
    }
}
