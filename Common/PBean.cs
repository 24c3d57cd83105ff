/*
 * Holds program-wide settings and session state as public static members, so every part of the
 * program reads and changes the same values without creating an instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ElleDor;
using TalneTor;

namespace Common
{
    public class PBean
    {
        #region --------------............PUBLIC FIELD......----------------
        /// <summary>
        /// Has no initializer, so it stays null until something assigns it.
        /// </summary>
        public static ServerOption SERVER_OPTION;
        /// <summary>
        /// Adding the same string twice keeps one entry, and lookups use the default case-sensitive
        /// string comparison.
        /// </summary>
        public static HashSet<string> FormsWithVideoGuide { get; set; } = new HashSet<string>();

        /// <summary>
        /// Set once, when the class is first initialized, so it keeps that moment rather than the
        /// current time.
        /// </summary>
        public static DateTime START_DATE = DateTime.Now;
        public static TokenDto Token = new TokenDto();
        public static string CONNECTION_STRING = string.Empty;
        public static string CONNECTION_STRING_VIEW = string.Empty;
        public static BaseLogicConnectionData ConnectionBase;
        public static string MESSAGE_TITLE = "Nam Việt EMS";
        public static string APPLICATION_VERSION = "1.0.0.0";
        public static string LANGUAGE = "vi-VN";
        public static string SCHEMA = "dbo";
        public static AccountObject USER = null;
        public static LocalOptions LOCAL_OPTIONS = new LocalOptions();

        public static bool MAKE_LANG = true;
        public static string COMPANY_REPORT_CODE = string.Empty;
        public static string BRANCH_ID = string.Empty;
        public static Guid CompanyCurrentSession = Guid.Empty;
        public static view_HREmployee EmployeeWorking = new view_HREmployee();

        public static Color COLOR_HOVER_CHANEL = Color.Yellow;
        public static Color COLOR_FOCUS_CHANEL = Color.Blue;
        public static string IPPublic = string.Empty;
        public static bool TESTMODE = false;
        public static bool LOCAL_CONNECT = false;
        #endregion  --------------............PUBLIC FIELD......----------------
    }
}
