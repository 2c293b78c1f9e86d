<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<MvcDemo1.Models.Person>" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Edit</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Edit</h2>
    <% using (Html.BeginForm()) { %>
        <p>ID: <%: Model.ID %></p>
        <% Html.RenderPartial("Fields"); %>
        <p><input type="submit" value="Save" /></p>
    <% } %>
</asp:Content>
