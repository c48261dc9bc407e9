/*
 * Stores and fetches the signed-in user in the current request's session.
 */
namespace LORVETRO {
    public class SessionManager {
        public static LORVETRO.LoggedinUser GetLoggedinUser {
            get {
                // Null if no user was stored yet.
                return ((LORVETRO.LoggedinUser)(System.Web.HttpContext.Current.Session["LoggedinUser"]));
            }
            set {
                System.Web.HttpContext.Current.Session["LoggedinUser"] = value;
            }
        }
    }
}
