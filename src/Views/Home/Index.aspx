<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">MvcDemo1</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>MvcDemo1</h2>
    <ul>
        <li><%: Html.ActionLink("Static page", "Static") %></li>
        <li><%: Html.ActionLink("Who are you", "WhoAreYou") %></li>
        <li><%: Html.ActionLink("Context info", "GetContextInfo") %></li>
        <li><%: Html.ActionLink("Use parameters", "UseParameters", new { id = 7, name = "Ann" }) %></li>
        <li><%: Html.ActionLink("Plain text", "PlainText") %></li>
        <li><%: Html.ActionLink("XML", "GetXML") %></li>
        <li><%: Html.ActionLink("File content", "FileContent") %></li>
        <li><%: Html.ActionLink("Image content", "ImageContent") %></li>
        <li><%: Html.ActionLink("Partial view", "UsePartialView") %></li>
        <li><%: Html.ActionLink("Basic controller", "Index", "Basic") %></li>
        <li><%: Html.ActionLink("Persons", "Index", "Person") %></li>
    </ul>
</asp:Content>
