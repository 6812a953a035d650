<%@ WebService Language="C#" CodeBehind="braleLinAir.cs" Class="braleLinAIR.braleLinAIR" %>
