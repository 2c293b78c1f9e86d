<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<MvcDemo1.Models.Person>>" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server"><%: ViewData["header"] %></asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: ViewData["header"] %></h2>
    <table>
        <tr>
            <th>ID</th>
            <th>Name</th>
            <th>Age</th>
            <th>AdditionalInfo</th>
            <th></th>
        </tr>
    <% foreach (var p in Model) { %>
        <tr>
            <td><%: p.ID %></td>
            <td><%: p.Name %></td>
            <td><%: p.Age %></td>
            <td><%: p.AdditionalInfo %></td>
            <td>
                <%: Html.ActionLink("Details", "Details", new { ID = p.ID, Name = p.Name, Age = p.Age, AdditionalInfo = p.AdditionalInfo }) %> |
                <%: Html.ActionLink("Edit", "Edit", new { id = p.ID }) %> |
                <%: Html.ActionLink("Delete", "Delete", new { id = p.ID }) %>
            </td>
        </tr>
    <% } %>
    </table>
    <p><%: Html.ActionLink("Create", "Create") %></p>
</asp:Content>
