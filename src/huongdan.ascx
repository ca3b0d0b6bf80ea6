<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="huongdan.ascx.cs" Inherits="BingMapProjectBetaVersion.huongdan" %>
<h2>Hướng dẫn</h2>
