<%@ Page Language="C#" Inherits="ASP.Admin" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%@ Register Src="WPT_DisplayMessage.ascx" TagName="WPT_DisplayMessage" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>WPT Web Application - Administration</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Menu ID="menuAdmin" runat="server" Orientation="Horizontal" RenderingMode="Table">
        <Items>
            <asp:MenuItem Text="Diagnostic Raw Data" NavigateUrl="admin.aspx" />
        </Items>
    </asp:Menu>
    <table>
        <tr>
            <td><asp:Label ID="LabelStart" runat="server" Text="Start Date:" /></td>
            <td><asp:TextBox ID="txtStartDate" runat="server" />
            <ajaxToolkit:CalendarExtender ID="CalendarExtenderStart" runat="server" TargetControlID="txtStartDate" /></td>
            <td>
            <asp:DropDownList ID="StartTime_DropDownList" runat="server">
                <asp:ListItem>12:00 AM</asp:ListItem>
                <asp:ListItem>1:00 AM</asp:ListItem>
                <asp:ListItem>2:00 AM</asp:ListItem>
                <asp:ListItem>3:00 AM</asp:ListItem>
                <asp:ListItem>4:00 AM</asp:ListItem>
                <asp:ListItem>5:00 AM</asp:ListItem>
                <asp:ListItem>6:00 AM</asp:ListItem>
                <asp:ListItem>7:00 AM</asp:ListItem>
                <asp:ListItem>8:00 AM</asp:ListItem>
                <asp:ListItem>9:00 AM</asp:ListItem>
                <asp:ListItem>10:00 AM</asp:ListItem>
                <asp:ListItem>11:00 AM</asp:ListItem>
                <asp:ListItem>12:00 PM</asp:ListItem>
                <asp:ListItem>1:00 PM</asp:ListItem>
                <asp:ListItem>2:00 PM</asp:ListItem>
                <asp:ListItem>3:00 PM</asp:ListItem>
                <asp:ListItem>4:00 PM</asp:ListItem>
                <asp:ListItem>5:00 PM</asp:ListItem>
                <asp:ListItem>6:00 PM</asp:ListItem>
                <asp:ListItem>7:00 PM</asp:ListItem>
                <asp:ListItem>8:00 PM</asp:ListItem>
                <asp:ListItem>9:00 PM</asp:ListItem>
                <asp:ListItem>10:00 PM</asp:ListItem>
                <asp:ListItem>11:00 PM</asp:ListItem>
            </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="LabelEnd" runat="server" Text="End Date:" /></td>
            <td><asp:TextBox ID="txtEndDate" runat="server" />
            <ajaxToolkit:CalendarExtender ID="CalendarExtenderEnd" runat="server" TargetControlID="txtEndDate" /></td>
            <td>
            <asp:DropDownList ID="EndTime_DropDownList" runat="server">
                <asp:ListItem>12:00 AM</asp:ListItem>
                <asp:ListItem>1:00 AM</asp:ListItem>
                <asp:ListItem>2:00 AM</asp:ListItem>
                <asp:ListItem>3:00 AM</asp:ListItem>
                <asp:ListItem>4:00 AM</asp:ListItem>
                <asp:ListItem>5:00 AM</asp:ListItem>
                <asp:ListItem>6:00 AM</asp:ListItem>
                <asp:ListItem>7:00 AM</asp:ListItem>
                <asp:ListItem>8:00 AM</asp:ListItem>
                <asp:ListItem>9:00 AM</asp:ListItem>
                <asp:ListItem>10:00 AM</asp:ListItem>
                <asp:ListItem>11:00 AM</asp:ListItem>
                <asp:ListItem>12:00 PM</asp:ListItem>
                <asp:ListItem>1:00 PM</asp:ListItem>
                <asp:ListItem>2:00 PM</asp:ListItem>
                <asp:ListItem>3:00 PM</asp:ListItem>
                <asp:ListItem>4:00 PM</asp:ListItem>
                <asp:ListItem>5:00 PM</asp:ListItem>
                <asp:ListItem>6:00 PM</asp:ListItem>
                <asp:ListItem>7:00 PM</asp:ListItem>
                <asp:ListItem>8:00 PM</asp:ListItem>
                <asp:ListItem>9:00 PM</asp:ListItem>
                <asp:ListItem>10:00 PM</asp:ListItem>
                <asp:ListItem>11:00 PM</asp:ListItem>
            </asp:DropDownList>
            </td>
        </tr>
    </table>
    <asp:Button ID="btnGetDiagnosticRawData" runat="server" Text="Get Diagnostic Raw Data" OnClick="btnGetDiagnosticRawData_Click" />
    <uc1:WPT_DisplayMessage ID="objWPT_DisplayMessage" runat="server" Visible="false" />
    </form>
</body>
</html>
