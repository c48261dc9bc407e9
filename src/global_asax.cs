// ASP.NET makes this class from a Global.asax; the site has none, so the build gets this empty one.
namespace ASP {
    public class global_asax : System.Web.HttpApplication {
    }
}
