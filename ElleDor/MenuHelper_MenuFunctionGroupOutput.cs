using System;

namespace ElleDor
{
    /// <summary>
    /// One group entry in MenuHelper_GetDataMenuOutput.listGroup.
    /// </summary>
    [Serializable]
    public class MenuHelper_MenuFunctionGroupOutput
    {
    }
}
