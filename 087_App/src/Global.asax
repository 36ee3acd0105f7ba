<%@ Application Language="C#" Inherits="Fentania.FeatureCenter.Web.App.Global" %>
