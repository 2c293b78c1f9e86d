<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<MvcDemo1.Models.Person>" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Details</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Details</h2>
    <p>ID: <%: Model.ID %></p>
    <p>Name: <%: Model.Name %></p>
    <p>Age: <%: Model.Age %></p>
    <p>AdditionalInfo: <%: Model.AdditionalInfo %></p>
</asp:Content>
