namespace LORVETRO {
    public class LoggedinUser {
        public string GroupId;
        public string UserId;
        public string OCToken;
        public string UserCode;
        public bool InfoPagePrefered;
    }
}
