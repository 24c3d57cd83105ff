/*
 * Pairs a string Id with a list of permission entries, which is null until assigned.
 */
using System.Collections.Generic;

namespace ElleDor
{
    public class MenuHelper_GetDataPermissionOutput
    {
        public string Id { get; set; }
        public List<MenuHelper_MenuFunctionPermissonOutput> listPermisson { set; get; }

    }
}
