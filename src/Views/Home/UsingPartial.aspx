<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Using a partial view</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Using a partial view</h2>
    <% Html.RenderPartial("Partial"); %>
</asp:Content>
