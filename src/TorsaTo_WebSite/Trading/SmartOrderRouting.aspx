<%@ Page Language="C#" AutoEventWireup="true" CodeFile="SmartOrderRouting.aspx.cs" Inherits="Trading_SmartOrderRouting" %>
<%@ Register TagPrefix="uc" TagName="SOR" Src="~/Trading/SORUserControl.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Smart Order Routing</title>
</head>
<body>
    <form id="frmSOR" runat="server">
        <asp:HiddenField ID="hdnToken1" runat="server" />
        <asp:HiddenField ID="hdnToken2" runat="server" />
        <asp:HiddenField ID="hdnMktId1" runat="server" />
        <asp:HiddenField ID="hdnMktId2" runat="server" />
        <asp:HiddenField ID="hdScripDescNSE" runat="server" />
        <asp:HiddenField ID="hdScripDescBSE" runat="server" />
        <p id="pActualScripDesc"><%: strActualScripDesc %></p>
        <p id="pUnderlyingScripDesc"><%: strUnderlyingScripDesc %></p>
        <uc:SOR ID="SORUC" runat="server" />
    </form>
</body>
</html>
