<%-- Stand-in for the site's sign-in, which is not in this project: it puts a user built from its query into the session, with no password. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void Page_Load(object sender, System.EventArgs e) {
        LORVETRO.LoggedinUser user = new LORVETRO.LoggedinUser();
        user.UserId = this.Request.QueryString["UserId"];
        user.UserCode = this.Request.QueryString["UserCode"];
        user.OCToken = this.Request.QueryString["OCToken"];
        user.InfoPagePrefered = (this.Request.QueryString["InfoPagePrefered"] == "1");
        LORVETRO.SessionManager.GetLoggedinUser = user;
        this.Response.Redirect("../src/netnet.aspx");
    }
</script>
