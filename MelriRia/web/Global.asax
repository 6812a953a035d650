<%@ Application Codebehind="Global.2.asax.cs" Inherits="MelriRia.Global" Language="C#" %>
