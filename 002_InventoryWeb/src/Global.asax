<%@ Application Codebehind="Global.asax.cs" Inherits="Inventory.Web.MvcApplication" Language="C#" %>
