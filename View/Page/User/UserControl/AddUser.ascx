<%@ Control Language="C#" Inherits="View_Page_User_UserControl_AddUser" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
User name <telerik:RadTextBox ID="TextUserInput" runat="server" /><br />
UPN <telerik:RadTextBox ID="TextUpnInput" runat="server" /><br />
Password <telerik:RadTextBox ID="TextPassword" TextMode="Password" runat="server" /><br />
First name <telerik:RadTextBox ID="TextFirsName" runat="server" /><br />
Display name <telerik:RadTextBox ID="TextDisplayName" runat="server" /><br />
Phone <telerik:RadTextBox ID="TextTel" runat="server" /><br />
Group <telerik:RadComboBox ID="ComboParentGroup" runat="server" /><br />
Policy <telerik:RadComboBox ID="ComboUserPolicy" AutoPostBack="true" OnInit="ComboPolicy_Init"
    OnSelectedIndexChanged="ComboPolicy_SelectedIndexChanged" runat="server" /><br />
Permission <asp:Label ID="DetailPermission" runat="server" /><br />
Resolution <asp:Label ID="DetailResolution" runat="server" /><br />
Sound <asp:Label ID="DetailSound" runat="server" /><br />
Auto update <asp:Label ID="DetailAutoUpdate" runat="server" /><br />
Clipboard <asp:Label ID="DetailClipboard" runat="server" /><br />
Drive <asp:Label ID="DetailDrive" runat="server" /><br />
Performance <asp:Label ID="DetailPerformance" runat="server" /><br />
<telerik:RadButton ID="SaveBtn" Text="Save" OnClick="SaveBtn_Click" runat="server" />
