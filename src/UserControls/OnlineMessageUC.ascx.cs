/// <summary>
/// Puts the session user's id into a hidden field; fails if no user is stored.
/// </summary>
public class UserControls_OnlineMessageUC : System.Web.UI.UserControl {
    protected System.Web.UI.WebControls.HiddenField hdnParticipantID;
    
    public void PopulateParticipantID() {
        this.hdnParticipantID.Value = LORVETRO.SessionManager.GetLoggedinUser.UserId;
    }
}
