using System;

namespace ElleDor
{
    /// <summary>
    /// Row of the view_SubMenuGroup view (IDataContext.VIewsubmenugroup); no caller reads a column yet.
    /// </summary>
    [Serializable]
    public class view_SubMenuGroup
    {
    }
}
