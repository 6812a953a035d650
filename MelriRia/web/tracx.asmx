<%@ WebService Language="C#" CodeBehind="tracx.asmx.cs" Class="MelriRia.tracx" %>
