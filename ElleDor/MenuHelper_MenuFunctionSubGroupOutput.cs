using System;

namespace ElleDor
{
    /// <summary>
    /// One sub-group entry in MenuHelper_GetDataMenuOutput.listSubGroup.
    /// </summary>
    [Serializable]
    public class MenuHelper_MenuFunctionSubGroupOutput
    {
    }
}
