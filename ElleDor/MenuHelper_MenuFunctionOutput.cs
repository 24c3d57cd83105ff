using System;

namespace ElleDor
{
    /// <summary>
    /// One screen entry in MenuHelper_GetDataMenuOutput.listMenu.
    /// </summary>
    [Serializable]
    public class MenuHelper_MenuFunctionOutput
    {
    }
}
