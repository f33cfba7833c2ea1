<%@ Page Language="C#" Src="TestForm.aspx.cs" Inherits="FirstApp.TestForm" %>
<form id="form1" runat="server"></form>
