<%@ WebService Language="C#" CodeBehind="cops/CopsService.cs" Class="MelriRia.cops.CopsService" %>
