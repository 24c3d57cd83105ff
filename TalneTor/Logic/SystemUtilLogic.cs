/*
 * Loads and saves a user's grid layout, stored as one SysUserGridConfig row for each user, grid
 * name and form name. GetConfigGrid reads that row. SaveGridColumnOrder looks up the same three
 * values and either updates the row's three layout strings or inserts a new row. Both methods are
 * synchronous, open their own data context, close it in finally and let exceptions propagate.
 */
using ElleDor;
using System;

namespace TalneTor.Logic
{
    public class SystemUtilLogic : BaseLogic
    {
        public SystemUtilLogic(BaseLogicConnectionData data) : base(data)
        {

        }
		
		public SysUserGridConfig GetConfigGrid(string gridName, string formName, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The three values together select the row. userId, gridName and formName are
                // passed as parameters rather than as SQL text.
                string condition = "WHERE FK_UserId=@FK_UserId AND GridName=@GridName AND FormName=@FormName";

                var details = dc.SYsusergridconfig.GetObject(ConnectionData.Schema, condition,
                    "@FK_UserId", userId,
                    "@GridName", gridName,
                    "@FormName" , formName);
                return details;
            }finally
            {
                dc.Close();
            }
        }

		public void SaveGridColumnOrder(string gridName, string formName, string userId, string columnOrder, string columnGroup, string hideColumn)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE FK_UserId=@FK_UserId AND GridName=@GridName AND FormName=@FormName";

                var details = dc.SYsusergridconfig.GetObject(ConnectionData.Schema, condition,
                    "@FK_UserId", userId,
                    "@GridName", gridName,
                    "@FormName", formName);
                if (details != null)
                {
                    // change becomes true when the column order, group or hidden-column string
                    // differs from what is stored. When all three match, no Update or
                    // SubmitChanges is issued, so saving the same layout twice writes only once.
                    bool change = false;
                    if(details.ColumnViewConfig != columnOrder)
                    {
                        change = true;
                    }
                    details.ColumnViewConfig = columnOrder;
                    if(details.ColumnGroupConfig != columnGroup)
                    {
                        change = true;
                    }
                    details.ColumnGroupConfig = columnGroup;
                    if(details.HideColumn != hideColumn)
                    {
                        change = true;
                    }
                    details.HideColumn = hideColumn;
                    if(change)
                    {
                        dc.SYsusergridconfig.Update(ConnectionData.Schema, details);
                        dc.SubmitChanges();
                    }
                }
                else
                {
                    // When there is no stored row for this user, grid and form, a new one gets a
                    // fresh Guid Id and all three layout strings.
                    details = new SysUserGridConfig();
                    details.Id = Guid.NewGuid();
                    details.FK_UserId = userId;
                    details.GridName = gridName;
                    details.FormName = formName;
                    details.ColumnViewConfig = columnOrder;
                    details.ColumnGroupConfig = columnGroup;
                    details.HideColumn = hideColumn;
                    dc.SYsusergridconfig.InsertOnSubmit(ConnectionData.Schema, details);
                    dc.SubmitChanges();
                }
            }
            finally
            {
                dc.Close();
            }
        }
	}
}
