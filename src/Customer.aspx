<%@ Page Language="C#" AutoEventWireup="true" Inherits="Exam_Test.WebForm1" %>
<!DOCTYPE html>
<html>
<head><title>Customer Order</title></head>
<body>
	<form id="form1" runat="server">
		<p>Customer <asp:TextBox ID="txtcustomer" runat="server" /></p>
		<p>Product <asp:TextBox ID="txtproduct" runat="server" /></p>
		<p>Remarks <asp:TextBox ID="txtremarks" runat="server" /></p>
		<asp:Button ID="btnsubmit" runat="server" Text="Submit" OnClick="btnsubmit_Click" />
		<asp:Button ID="btnadd" runat="server" Text="Order List" OnClick="btnadd_Click" />
	</form>
</body>
</html>
