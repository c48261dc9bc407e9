/*
 * Page base class exposing one shared, app-relative images folder path.
 */
namespace LORVETRO {
    public class BasePage : System.Web.UI.Page {
        public static string IMAGESFolder = "~/src/images/";
    }
}
