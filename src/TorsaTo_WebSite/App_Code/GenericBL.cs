using System;
using System.Configuration;
using System.IO;
using System.Web.Hosting;

namespace FT.GenericBL
{
    public static class CommonMethods
    {
        /// <summary>
        /// Value of the field strName among NAME=value fields, string.Empty when it is not there
        /// </summary>
        /// <param name="arrFields"></param>
        /// <param name="strName"></param>
        public static string FindValue(string[] arrFields, string strName)
        {
            // The first matching field wins. An empty array or no match gives string.Empty.
            foreach (string strField in arrFields)
            {
                // Split cuts at every '=', so a value containing '=' is returned only up to its
                // next '='. A matching field with no '=' throws.
                string[] arrField = strField.Split('=');
                if (arrField[0] == strName)
                {
                    return arrField[1];
                }
            }
            return string.Empty;
        }
    }

    public static class GenericConfigManager
    {
        /// <summary>
        /// Whether ErrorLog writes the stack trace
        /// </summary>
        public static bool EXCEPTION_STACKTRACE_STATUS
        {
            // A missing setting reads as false. Text other than true or false throws
            // FormatException.
            get { return Convert.ToBoolean(ConfigurationManager.AppSettings["EXCEPTION_STACKTRACE_STATUS"]); }
        }
    }

    public static class ErrorLog
    {
        /// <summary>
        /// Appends the exception to the log file named by ERROR_LOG_PATH
        /// </summary>
        /// <param name="strPage"></param>
        /// <param name="strMethod"></param>
        /// <param name="blnStackTrace"></param>
        /// <param name="oEx"></param>
        public static void WriteLog(string strPage, string strMethod, bool blnStackTrace, Exception oEx)
        {
            string strPath = HostingEnvironment.MapPath(ConfigurationManager.AppSettings["ERROR_LOG_PATH"]);
            // Creates the log folder when it is absent so the append does not fail.
            Directory.CreateDirectory(Path.GetDirectoryName(strPath));
            File.AppendAllText(strPath, DateTime.Now + " | " + strPage + " | " + strMethod + " | " + oEx.Message
                + (blnStackTrace ? " | " + oEx.StackTrace : string.Empty) + Environment.NewLine);
        }
    }
}
