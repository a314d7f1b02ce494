<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Cook.ascx.cs" Inherits="admin_Cookie_Cook" %>
