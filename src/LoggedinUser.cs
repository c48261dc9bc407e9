/*
 * Plain data holder for the signed-in user, kept in session state.
 */
namespace LORVETRO {
    public class LoggedinUser {
        public string UserId;
        public string OCToken;
        public string UserCode;
        public bool InfoPagePrefered;
    }
}
