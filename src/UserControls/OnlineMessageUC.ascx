<%@ Control Language="C#" Inherits="UserControls_OnlineMessageUC" %>
<asp:HiddenField ID="hdnParticipantID" runat="server" />
