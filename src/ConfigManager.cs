/*
 * Copies four appSettings values into public static strings once, on first use of the class, for
 * the rest of the app domain.
 */
namespace LORVETRO.GenericBL {
    public class ConfigManager {
        /// <summary>
        /// A missing key leaves its field null.
        /// </summary>
        public static string MAIN_PAGE_TITLE = System.Configuration.ConfigurationManager.AppSettings["MAIN_PAGE_TITLE"];
        public static string ACCOUNT_AUTHENTICATION_FLAG = System.Configuration.ConfigurationManager.AppSettings["ACCOUNT_AUTHENTICATION_FLAG"];
        public static string ACCOUNT_AUTHENTICATION_URL = System.Configuration.ConfigurationManager.AppSettings["ACCOUNT_AUTHENTICATION_URL"];
        public static string QUICKINFOPAGE_VIEW = System.Configuration.ConfigurationManager.AppSettings["QUICKINFOPAGE_VIEW"];
    }
}
