<%@ Page Language="C#" Inherits="Fentania.Web.Templates.BaseFentaniaPage" %>
