<%@ Application Language="C#" Inherits="Fentania.Northwind.Web.App.Global" %>
