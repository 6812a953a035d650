<%@ WebService Language="C#" CodeBehind="braleLin.asmx.cs" Class="braleLinService.braleLinService" %>
