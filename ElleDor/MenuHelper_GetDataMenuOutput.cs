/*
 * Carries three separate lists: menu functions, sub-groups and groups. No links between them are
 * set here, and each list is null until assigned.
 */
using System.Collections.Generic;

namespace ElleDor
{
    public class MenuHelper_GetDataMenuOutput
    {
        public List<MenuHelper_MenuFunctionOutput> listMenu { set; get; }

        public List<MenuHelper_MenuFunctionSubGroupOutput> listSubGroup { set; get; }
        public List<MenuHelper_MenuFunctionGroupOutput> listGroup { set; get; }

    }
}
