<%@ Page Language="C#" Inherits="MVCCV.Login" %>
<form runat="server">
    <asp:TextBox ID="TextBox1" runat="server" />
    <asp:TextBox ID="TextBox2" runat="server" TextMode="Password" />
    <asp:Button ID="Button1" runat="server" Text="Login" OnClick="Button1_Click" />
</form>
