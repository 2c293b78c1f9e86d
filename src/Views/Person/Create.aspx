<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<MvcDemo1.Models.Person>" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Create</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Create</h2>
    <% using (Html.BeginForm()) { %>
        <p><%: Html.LabelFor(m => m.ID) %> <%: Html.TextBoxFor(m => m.ID) %> <%: Html.ValidationMessageFor(m => m.ID) %></p>
        <% Html.RenderPartial("Fields"); %>
        <p><input type="submit" value="Create" /></p>
    <% } %>
</asp:Content>
