<%@ WebService Language="C#" Class="Fentania.Northwind.Web.App.OlapWebService" %>
