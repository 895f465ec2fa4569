namespace Exam_Test
{
	public partial class WebForm1
	{
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;

		protected global::System.Web.UI.WebControls.Button btnadd;

		protected global::System.Web.UI.WebControls.TextBox txtcustomer;

		protected global::System.Web.UI.WebControls.TextBox txtproduct;

		protected global::System.Web.UI.WebControls.TextBox txtremarks;

		protected global::System.Web.UI.WebControls.Button btnsubmit;
	}
}
