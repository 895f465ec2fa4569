/*
 * Lists the rows returned by the SP_View stored procedure in GridView1 and deletes a row's order
 * by its data key, rebinding the grid afterwards. Each operation opens its own connection from the
 * ExamTest connection string.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Configuration;
using MySqlConnector;

namespace Exam_Test
{
	public partial class CustomerOrderList : System.Web.UI.Page
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			if (!IsPostBack)
			{
				this.BindGrid();
			}
		}

		private void BindGrid()
		{
			string constr = ConfigurationManager.ConnectionStrings["ExamTest"].ConnectionString;
			MySqlConnection con = new MySqlConnection(constr);
			MySqlCommand cmd = new MySqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "SP_View";
			cmd.Connection = con;
			try
			{
				con.Open();
				GridView1.EmptyDataText = "No Records Found";
				// The grid binds straight from the open reader, so DataBind has to run before the
				// finally block closes the connection.
				GridView1.DataSource = cmd.ExecuteReader();
				GridView1.DataBind();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				con.Close();
				con.Dispose();

			}

		}

		protected void OnRowDeleting(object sender, GridViewDeleteEventArgs e)
		{
			// The row's first data key is taken as the Orders ID to delete.
			int custid = Convert.ToInt32(GridView1.DataKeys[e.RowIndex].Values[0]);
			string constr = ConfigurationManager.ConnectionStrings["ExamTest"].ConnectionString;
			using (MySqlConnection con = new MySqlConnection(constr))
			{
				using (MySqlCommand cmd = new MySqlCommand("DELETE FROM Orders WHERE ID = @ID"))
				{
					cmd.Parameters.AddWithValue("@ID", custid);
					cmd.Connection = con;
					con.Open();
					cmd.ExecuteNonQuery();
					con.Close();
				}
			}
			// Rebinding reloads from the database so the deleted row disappears.
			this.BindGrid();
		}

		protected void btnaddnew_Click(object sender, EventArgs e)
		{
			Response.Redirect("Customer.aspx");
		}
	
	}
}
