/// <summary>
/// Prepares the Net.Net page for the logged-in user. On load it sets the title and button images,
/// and when account authentication is switched on in configuration it calls the authentication
/// service through CheckAccountAuthentication. Any reply other than "0" sets bOpenAuth, and a reply
/// of the form "code|address" also yields strAccAuthURL: the address plus the user code as an
/// encrypted query string. Finally it fills the online message control and, if the quick info view
/// is on and the user prefers it, points the report frame at the quick info page.
/// </summary>
public class NetNet : LORVETRO.BasePage, System.Web.SessionState.IRequiresSessionState {
    protected FTWebControl.FTWebLiteral msg;
    protected FTWebControl.FTWebLiteral reports;
    protected System.Web.UI.WebControls.ImageButton imgClose;
    protected System.Web.UI.WebControls.ImageButton imgMin;
    protected FTWebControl.FTWebLiteral odrEntry;
    protected FTWebControl.FTWebLiteral FTWebLiteral1;
    protected FTWebControl.FTWebLiteral FTWebLiteral2;
    protected FTWebControl.FTWebLiteral FTWebLiteral3;
    protected FTWebControl.FTWebLiteral FTWebLiteral4;
    protected UserControls_OnlineMessageUC OnlineMessageUC1;
    protected FTWebControl.FTWebLiteral FTWebLiteral5;
    /// <summary>
    /// Set whenever the authentication reply is not "0". A failed call also sets it, because the
    /// helper then returns "1".
    /// </summary>
    protected bool bOpenAuth;
    protected string strAccAuthResponse = string.Empty;
    protected string strResponse = string.Empty;
    protected string strAccAuthURL = string.Empty;
    public string strReportFrameSrc = string.Empty;
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected new ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected void Page_Load(object sender, System.EventArgs e) {
        this.Page.Title = ("Net.Net " + LORVETRO.GenericBL.ConfigManager.MAIN_PAGE_TITLE);
        this.imgClose.ImageUrl = (LORVETRO.BasePage.IMAGESFolder + "btn_close.gif");
        this.imgMin.ImageUrl = (LORVETRO.BasePage.IMAGESFolder + "btn_min.gif");
        string strUserId = LORVETRO.SessionManager.GetLoggedinUser.UserId;
        if ((LORVETRO.GenericBL.ConfigManager.ACCOUNT_AUTHENTICATION_FLAG == "ON")) {
            this.strAccAuthResponse = CheckAccountAuthentication(strUserId, LORVETRO.SessionManager.GetLoggedinUser.OCToken);
            if ((this.strAccAuthResponse.Trim() != "0")) {
                this.bOpenAuth = true;
                // The pipe must come after the first character. For "2|addr" the split gives addr
                // as strToken[1], and segments after a second pipe are ignored. A reply without a
                // pipe leaves strAccAuthURL empty even though bOpenAuth is true.
                if ((this.strAccAuthResponse.IndexOf('|') > 0)) {
                    string[] strToken = this.strAccAuthResponse.Split(new char[] {
                                '|'});
                    string strAccountAuthenticationUrl = strToken[1];
                    System.Collections.Specialized.NameValueCollection queryStrings = new System.Collections.Specialized.NameValueCollection();
                    queryStrings.Add("ClientCode", System.Web.HttpUtility.UrlEncode(LORVETRO.SessionManager.GetLoggedinUser.UserCode, System.Text.Encoding.Default));
                    string cryQueryString = LORVETRO.TradingBL.CryptoQueryStringHandler.EncryptQueryStrings(queryStrings, "QUERY_STRING_KEY_PLACEHOLDER");
                    this.strAccAuthURL = (strAccountAuthenticationUrl + ("?" + cryQueryString));
                }
            }
        }
        this.OnlineMessageUC1.PopulateParticipantID();
        if ((LORVETRO.GenericBL.ConfigManager.QUICKINFOPAGE_VIEW == "ON")) {
            if (LORVETRO.SessionManager.GetLoggedinUser.InfoPagePrefered) {
                this.strReportFrameSrc = "../frmQuickInfo.aspx";
            }
        }
    }
    
    /// <summary>
    /// Appends the user id and key to the configured address, sends a GET and returns the response
    /// body as text. Any exception is logged and turned into "1", so a failure never comes back as
    /// "0".
    /// </summary>
    public static string CheckAccountAuthentication(string userId, string sessionId) {
        string strAuthResponse = string.Empty;
        System.Net.HttpWebResponse resp = null;
        try {
            string strAuthURL = "";
            strAuthURL = (LORVETRO.GenericBL.ConfigManager.ACCOUNT_AUTHENTICATION_URL + ("?UserId=" + (userId + ("&Key=" + sessionId))));
            System.Uri uri = new System.Uri(strAuthURL);
            System.Net.HttpWebRequest req = ((System.Net.HttpWebRequest)(System.Net.WebRequest.Create(uri)));
            req.Method = "GET";
            resp = ((System.Net.HttpWebResponse)(req.GetResponse()));
            System.IO.BinaryReader sr = new System.IO.BinaryReader(resp.GetResponseStream());
            string result = string.Empty;
            // ReadBytes returns an empty array only at the end of the stream, which ends the loop.
            // Each chunk of up to 4096 bytes is decoded as ASCII and appended.
            while (true) {
                byte[] buffer = sr.ReadBytes(4096);
                if ((buffer.Length == 0)) {
                    break;
                }
                result = (result + System.Text.Encoding.ASCII.GetString(buffer));
            }
            sr.Close();
            strAuthResponse = result;
        }
        catch (System.Exception ex) {
            LORVETRO.LogWriter.WriteLog("CommonMethods.cs", "CheckAccountAuthentication(): ", ex.Message);
            strAuthResponse = "1";
        }
        finally {
            if ((resp != null)) {
                resp.Close();
            }
        }
        return strAuthResponse;
    }
}
