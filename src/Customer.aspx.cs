/*
 * Edits one customer order through three text boxes. On first load it reads the query-string ID,
 * fills the boxes from bal_Customer.GetById and sets the submit button's text to Update. On
 * submit, that text picks between inserting three linked records and updating the three records
 * addressed by the ID.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using OAL;
using BAL;
using System.Data;
using System.Data.SqlClient;

namespace Exam_Test
{
	public partial class WebForm1 : System.Web.UI.Page
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			if (!IsPostBack)
			{
				Session["ID"] = Convert.ToInt32(Request.QueryString["ID"]);
				// Convert.ToInt32 turns a missing ID into 0, so a bare page request looks up ID 0.
				int cust_id = Convert.ToInt32(Request.QueryString["ID"]);
				try
				{
					bal_Customer bal = new bal_Customer();
					DataTable dt = bal.GetById(cust_id);
					if (dt.Rows.Count > 0)
					{
						txtcustomer.Text = dt.Rows[0]["First_Name"].ToString();
						txtproduct.Text = dt.Rows[0]["Name"].ToString();
						txtremarks.Text = dt.Rows[0]["Remarks"].ToString();
						// The button text is the page's only mode flag; it is kept across
						// postbacks by view state and read by btnsubmit_Click.
						btnsubmit.Text = "Update";
					}
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// The same ID is passed to all three Update calls; afterwards the button reverts to
		/// Submit, so a further click inserts instead.
		/// </summary>
		public void UpdateData(int ID)
		{
			obj_Customer obj = new obj_Customer();
			obj.First_Name = txtcustomer.Text;
			bal_Customer bal = new bal_Customer();
			int result = bal.Update(obj, ID);

			obj_Product objP = new obj_Product();
			objP.Name = txtproduct.Text;
			bal_Product objBal = new bal_Product();
			int resultP = objBal.Update(objP, ID);

			obj_Order objO = new obj_Order();
			objO.Remarks = txtremarks.Text;
			bal_order objB = new bal_order();
			int myresult = objB.Update(objO, ID);
			btnsubmit.Text = "Submit";
		}
		/// <summary>
		/// Customer and product go in first because their returned ints become the order's
		/// Customer_ID and Product_ID.
		/// </summary>
		public void InsertData()
		{
			obj_Customer obj = new obj_Customer();
			obj.First_Name = txtcustomer.Text;
			bal_Customer bal = new bal_Customer();
			int result = bal.Insert(obj);

			obj_Product objP = new obj_Product();
			objP.Name = txtproduct.Text;
			bal_Product objBal = new bal_Product();
			int resultP = objBal.Insert(objP);

			obj_Order objO = new obj_Order();
			objO.Remarks = txtremarks.Text;
			objO.Product_ID = resultP;
			objO.Customer_ID =  result;
			bal_order objB = new bal_order();
			int myresult = objB.Insert(objO);
		}

		protected void btnsubmit_Click(object sender, EventArgs e)
		{
			try
			{
				if (btnsubmit.Text == "Submit")
				{
					InsertData();
				}
				else if (btnsubmit.Text == "Update")
				{
					int i = Convert.ToInt32(Request.QueryString["ID"]);
					UpdateData(i);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		protected void btnadd_Click(object sender, EventArgs e)
		{
			Response.Redirect("CustomerOrderList.aspx");
		}
	}
}
