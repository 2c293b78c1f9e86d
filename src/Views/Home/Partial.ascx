<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<p>This paragraph comes from the partial view Partial.ascx.</p>
