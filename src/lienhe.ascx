<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="lienhe.ascx.cs" Inherits="BingMapProjectBetaVersion.lienhe" %>
<h2>Liên hệ</h2>
