using System;

namespace ElleDor
{
    /// <summary>
    /// One permission entry in MenuHelper_GetDataPermissionOutput.listPermisson.
    /// </summary>
    [Serializable]
    public class MenuHelper_MenuFunctionPermissonOutput
    {
    }
}
