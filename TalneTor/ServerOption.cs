/*
 * Loads and stores a flat set of server settings as rows in a settings table, one row per public
 * property. Each row's Id is the property name and its Value is a string. ReadServerOption opens a
 * data context, reads every row in one call, then uses reflection to find a row for each property
 * and convert its text to the property's type. SaveServerOption does the reverse: it writes each
 * property's string form into its own row, updates or inserts it, and then submits once. Both
 * methods close the context in a finally block, and they rethrow any error unchanged.
 */
namespace TalneTor
{
    using ElleDor;
    using System;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Each public property name must match a settings row Id exactly, because reads and writes
    /// look rows up by the name that reflection returns.
    /// </summary>
    public class ServerOption
    {
        public string MONGO_CONNECT { get; set; }
        public string MONGO_DB { get; set; }
        public string CRM_LINK { get; set; } = "https://app.crm.example/{0}";
        public string MITA_SERVER { get; set; }
        public int MITA_SYNC { get; set; }
        public string UTC_SERVER { get; set; }
        public string AMZ_IAM { get; set; }
        public string AMZ_PASS { get; set; }
        public string AMZ_USER { get; set; }
        public string AMZ_SMTP { get; set; }
        public string SIGNALR_LINK { get; set; } = "https://signalr.example:55862/";

        public int AMZ_SMTP_PORT { get; set; }

        public string API_URL { get; set; }
        public string API_KEY { get; set; }
        public string STARTUP_LOGO { get; set; }
        public string BACKGROUND_IMAGE { get; set; }
        public string CLOUD_LINK { get; set; }
        public int CLOUD_COUNT_INIT { get; set; }
        public bool CHANGE_DEFAULT_PASS { get; set; }
        public string DEFAULT_PASS { get; set; }
        public int PASSWORD_EXPIRED_DAY { get; set; }
        public string PASSWORD_POLICY { get; set; }
        public string PASSWORD_POLICY_NOTE { get; set; }
        public bool CHECK_COMPUTER { get; set; }
        public string MAIL_SERVER { get; set; }
        public string SMTP_EMAIL { get; set; }
        public int SMTP_PORT_EMAIL { get; set; }
        public string IMAP_EMAIL { get; set; }
        public int IMAP_PORT_EMAIL { get; set; }
        public string POP3_EMAIL { get; set; }
        public int POP3_PORT_EMAIL { get; set; }
        public bool USE_SSL_EMAIL { get; set; } = true;
        public string USER_NAS { get; set; }
        public string PASS_NAS { get; set; }
        public string SERVER_NAS { get; set; }
        public string FOLDER_NAS { get; set; }
        public int PORT_NAS { get; set; }
        public bool SYSTEM_OFF { get; set; }
        public bool STANDBY { get; set; }
        public string CHECK_SUM { get; set; }
        public int TNV_MA_MOI { get; set; }
        public string YCTK_FILE { get; set; }
        public string EMPLOYEE_FILE { get; set; }
        public string CONTRACT_SIGNED { get; set; }
        public string HRDOCUMENT { get; set; }
        public string ORDER_FILE { get; set; }
        public string CONTRACT_TYPE_FILE { get; set; }
        public string TICKET_FILE { get; set; }
        public string WIKI_FILE { get; set; }
        public string CUSTOMER_FILE { get; set; }
        public string INVENTORY_FILE { get; set; }
        public string CAM_FILE { get; set; }
        public string FACE_FOLDER { get; set; }
        public string REPORT_HOT_FOLDER { get; set; }

        /// <summary>
        /// Builds a new instance only from the stored rows. A property with no row gets false, 0 or
        /// string.Empty, so its initializer default is replaced; USE_SSL_EMAIL, for example,
        /// becomes false if its row is absent.
        /// </summary>
        public static ServerOption ReadServerOption(string connection)
        {
            IDataContext context = new dcDataContextM(connection);
            try
            {
                context.Open();
                // Every row is fetched once here, and each property is then matched in memory
                // rather than queried one by one.
                var settings = context.SEtting.GetListObject("dbo");
                var serverInfo = new ServerOption();

                var ServerInfoProperties = typeof(ServerOption).GetProperties();

                foreach (var prop in ServerInfoProperties)
                {
                    // Dispatch is on the CLR type name, so a property whose type is not one of
                    // these cases is skipped and keeps whatever the constructor gave it.
                    switch (prop.PropertyType.Name)
                    {
                        case "Boolean":
                            // The lookup is an exact, case-sensitive match on Id; if two rows
                            // share an Id, the first one returned wins.
                            var settingBOOL = settings.FirstOrDefault(u => u.Id == prop.Name);
                            if (settingBOOL != null)
                            {
                                // Only the exact text "0" maps to false; any other stored value,
                                // such as "1", "True" or an empty string, is rewritten to "true",
                                // so the TryParse below always gets a value it can read.
                                if (settingBOOL.Value == "0")
                                {
                                    // This rewrites Value on the fetched row object itself, not
                                    // only a local copy.
                                    settingBOOL.Value = "false";
                                }
                                else
                                {
                                    settingBOOL.Value = "true";
                                }
                                bool _value;
                                if (!bool.TryParse(settingBOOL.Value, out _value))
                                {
                                    _value = false;
                                }

                                prop.SetValue(serverInfo, _value);
                            }
                            else
                            {
                                prop.SetValue(serverInfo, false);
                            }
                            break;

                        case "Int32":
                            var settingINT32 = settings.FirstOrDefault(u => u.Id == prop.Name);
                            if (settingINT32 != null)
                            {
                                int _value;
                                // Text that is not an integer, such as "abc" or an empty value,
                                // falls back to 0, just as a missing row does.
                                if (!int.TryParse(settingINT32.Value, out _value))
                                {
                                    _value = 0;
                                }

                                prop.SetValue(serverInfo, _value);
                            }
                            else
                            {
                                prop.SetValue(serverInfo, 0);
                            }
                            break;

                        case "Decimal":
                            var settingDecimal = settings.FirstOrDefault(u => u.Id == prop.Name);
                            if (settingDecimal != null)
                            {
                                decimal _value;
                                if (!decimal.TryParse(settingDecimal.Value, out _value))
                                {
                                    _value = 0;
                                }

                                prop.SetValue(serverInfo, _value);
                            }
                            else
                            {
                                prop.SetValue(serverInfo, Convert.ToDecimal(0));
                            }
                            break;

                        case "Double":
                            var settingDouble = settings.FirstOrDefault(u => u.Id == prop.Name);
                            if (settingDouble != null)
                            {
                                double _value;
                                if (!double.TryParse(settingDouble.Value, out _value))
                                {
                                    _value = 0;
                                }

                                prop.SetValue(serverInfo, _value);
                            }
                            else
                            {
                                prop.SetValue(serverInfo, Convert.ToDouble(0));
                            }
                            break;

                        case "String":
                            var settingSTR = settings.FirstOrDefault(u => u.Id == prop.Name);
                            if (settingSTR != null)
                            {
                                // A string row's value is copied as-is, so a row holding null sets
                                // the property to null rather than string.Empty.
                                var _value = settingSTR.Value;
                                prop.SetValue(serverInfo, _value);
                            }
                            else
                            {
                                prop.SetValue(serverInfo, string.Empty);
                            }
                            break;
                    }
                }
                return serverInfo;
            }
            catch
            {
                // Any failure from opening, reading or reflection reaches the caller unchanged,
                // after the finally block has closed the context.
                throw;
            }
            finally
            {
                context.Close();
            }
        }

        /// <summary>
        /// Writes every public property of this instance back to its settings row, keyed by
        /// property name, and creates a row for any property that has none yet.
        /// </summary>
        public void SaveServerOption(string connection)
        {
            IDataContext context = new dcDataContextM(connection);
            try
            {
                context.Open();
                var ServerInfoProperties = typeof(ServerOption).GetProperties();
                foreach (PropertyInfo prop in ServerInfoProperties)
                {
                    // Each property needs its own GetObject call so the code can decide whether to
                    // update an existing row or insert a new one.
                    var setting = context.SEtting.GetObject("dbo", prop.Name);
                    if (setting != null)
                    {
                        // A null property is stored as string.Empty. Other values use ToString, so
                        // a bool is written as "True" or "False" and an int as its decimal digits,
                        // for example 587 becomes "587".
                        setting.Value = prop.GetValue(this, null)?.ToString() ?? string.Empty;
                        context.SEtting.Update("dbo", setting);
                    }
                    else
                    {
                        setting = new Setting();
                        setting.Id = prop.Name;
                        setting.Value = prop.GetValue(this, null)?.ToString() ?? string.Empty;
                        context.SEtting.InsertOnSubmit("dbo", setting);
                    }
                }
                // The updates and inserts made in the loop are followed by one SubmitChanges call,
                // and an exception before it leaves that call unreached.
                context.SubmitChanges();
            }
            catch
            {
                throw;
            }
            finally
            {
                context.Close();
            }
        }
    }
}
