<%@ Control Language="C#" AutoEventWireup="true" CodeFile="SORUserControl.ascx.cs" Inherits="Trading_SORUserControl" %>
<asp:DropDownList ID="ddlProductType" runat="server" />
<asp:RadioButtonList ID="rblSORPreference" runat="server">
    <asp:ListItem Value="BEST" Text="Best price" />
    <asp:ListItem Value="NSE" Text="NSE" />
    <asp:ListItem Value="BSE" Text="BSE" />
</asp:RadioButtonList>
