<%@ Page Language="C#" Inherits="Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>WPT Web Application</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:Login ID="Login1" runat="server" OnAuthenticate="Login1_Authenticate" OnLoad="Login1_Load" />
    </form>
</body>
</html>
