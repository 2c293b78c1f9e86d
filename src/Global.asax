<%@ Application Inherits="MvcDemo1.MvcApplication" Language="C#" %>
