<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Static</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Static</h2>
    <p>This page holds static markup only.</p>
</asp:Content>
