<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<MvcDemo1.Models.Person>" %>
<p><%: Html.LabelFor(m => m.Name) %> <%: Html.TextBoxFor(m => m.Name) %> <%: Html.ValidationMessageFor(m => m.Name) %></p>
<p><%: Html.LabelFor(m => m.Age) %> <%: Html.TextBoxFor(m => m.Age) %> <%: Html.ValidationMessageFor(m => m.Age) %></p>
<p><%: Html.LabelFor(m => m.AdditionalInfo) %> <%: Html.TextBoxFor(m => m.AdditionalInfo) %></p>
