<%@ Application Inherits="MvcApplicationAdvogados.MvcApplication" Language="C#" %>
