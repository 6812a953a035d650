<%@ Application Codebehind="WebApiApplication.cs" Inherits="braleLin.WebApiApplication" Language="C#" %>
