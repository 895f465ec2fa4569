namespace Exam_Test
{
	public partial class CustomerOrderList
	{
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;

		protected global::System.Web.UI.WebControls.Button btnaddnew;

		protected global::System.Web.UI.WebControls.GridView GridView1;
	}
}
