<%@ Page Language="C#" AutoEventWireup="true" Inherits="Exam_Test.CustomerOrderList" %>
<!DOCTYPE html>
<html>
<head><title>Customer Orders</title></head>
<body>
	<form id="form1" runat="server">
		<asp:Button ID="btnaddnew" runat="server" Text="Add New" OnClick="btnaddnew_Click" />
		<asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="ID" OnRowDeleting="OnRowDeleting">
			<Columns>
				<asp:BoundField DataField="First_Name" HeaderText="Customer" />
				<asp:BoundField DataField="Name" HeaderText="Product" />
				<asp:BoundField DataField="Remarks" HeaderText="Remarks" />
				<asp:HyperLinkField Text="Edit" DataNavigateUrlFields="ID" DataNavigateUrlFormatString="Customer.aspx?ID={0}" />
				<asp:CommandField ShowDeleteButton="true" />
			</Columns>
		</asp:GridView>
	</form>
</body>
</html>
