<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="didong.ascx.cs" Inherits="BingMapProjectBetaVersion.didong" %>
<h2>Di động</h2>
