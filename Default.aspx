<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="AddUser" Src="~/View/Page/User/UserControl/AddUser.ascx" %>
<script runat="server">
    void AddUser_UserAdded(object sender, EventArgs e)
    {
        var u = AddUser.AddedUserInfo;
        Added.Text = HttpUtility.HtmlEncode(string.Join(" | ", u.UserName, u.Upn, u.Password, u.FirstName,
            u.DispalyName, u.Phone, u.GroupID, u.PolicyID));
    }
</script>
<html><body><form runat="server">
<uc:AddUser ID="AddUser" OnUserAdded="AddUser_UserAdded" runat="server" />
<asp:Label ID="Added" runat="server" />
</form></body></html>
