<%@ Page Language="C#" Inherits="NetNet" %>
<%@ Register Src="UserControls/OnlineMessageUC.ascx" TagPrefix="uc" TagName="OnlineMessageUC" %>
<html>
<head runat="server"></head>
<body>
<form runat="server">
<asp:ImageButton ID="imgMin" runat="server" />
<asp:ImageButton ID="imgClose" runat="server" />
<uc:OnlineMessageUC ID="OnlineMessageUC1" runat="server" />
</form>
<iframe src="<%= this.strReportFrameSrc %>"></iframe>
<% if (this.bOpenAuth) { %><script>window.open('<%= this.strAccAuthURL %>');</script><% } %>
</body>
</html>
