<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="BingMapProjectBetaVersion.Default" %>
<%@ Register Src="huongdan.ascx" TagName="huongdan" TagPrefix="uc" %>
<%@ Register Src="lienhe.ascx" TagName="lienhe" TagPrefix="uc" %>
<%@ Register Src="didong.ascx" TagName="didong" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Bản đồ</title>
    <script src="/stubs/gmaps.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <% if ("td".Equals(Session["MenuTab"])) { %>
        <asp:Panel ID="pn_tabmenutt" runat="server"><asp:ImageButton ID="tt" runat="server" ImageUrl="~/images/tt.png" AlternateText="tt" OnClick="tt_Click" /></asp:Panel>
        <asp:Panel ID="pn_tabmenutd_hover" runat="server"><asp:ImageButton ID="td_hover" runat="server" ImageUrl="~/images/td_hover.png" AlternateText="td" /></asp:Panel>
        <% } else { %>
        <asp:Panel ID="pn_tabmenutt_hover" runat="server"><asp:ImageButton ID="tt_hover" runat="server" ImageUrl="~/images/tt_hover.png" AlternateText="tt" /></asp:Panel>
        <asp:Panel ID="pn_tabmenutd" runat="server"><asp:ImageButton ID="td" runat="server" ImageUrl="~/images/td.png" AlternateText="td" OnClick="td_Click" /></asp:Panel>
        <% } %>
        <asp:ImageButton ID="lookup" runat="server" ImageUrl="~/images/lookup.png" AlternateText="Tra cứu" OnClick="LookUp_Click" />
        <asp:Panel ID="pnLeftMenu2" runat="server">
            <asp:Panel ID="pnLeftMenu" runat="server">
                <asp:LinkButton ID="lbtnDuongDi2" runat="server" OnClick="duongdi_Click">Đường đi</asp:LinkButton>
                <asp:LinkButton ID="lbtnDiDong2" runat="server" OnClick="didong_Click">Di động</asp:LinkButton>
                <asp:LinkButton ID="lbtnHuongDan2" runat="server" OnClick="huongdan_Click">Hướng dẫn</asp:LinkButton>
                <asp:LinkButton ID="lbtnLienHe2" runat="server" OnClick="lienhe_Click">Liên hệ</asp:LinkButton>
            </asp:Panel>
        </asp:Panel>
        <% if ("huongdan".Equals(Session["LeftMenu"])) { %><uc:huongdan ID="tabhuongdan" runat="server" /><% } %>
        <% if ("lienhe".Equals(Session["LeftMenu"])) { %><uc:lienhe ID="tablienhe" runat="server" /><% } %>
        <% if ("didong".Equals(Session["LeftMenu"])) { %><uc:didong ID="tabdidong" runat="server" /><% } %>
        <div id="mapDiv" style="width: 600px; height: 400px"></div>
        <% if ("td".Equals(Session["MenuTab"])) { %><asp:Panel ID="pnFootertd" runat="server"></asp:Panel><% } %>
    </form>
</body>
</html>
