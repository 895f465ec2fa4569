/*
 * Plain data carriers that callers fill and the BAL insert and update methods read.
 */
namespace OAL
{
	public class obj_Customer
	{
		public string First_Name { get; set; }
	}

	public class obj_Product
	{
		public string Name { get; set; }
	}

	public class obj_Order
	{
		public string Remarks { get; set; }
		public int Product_ID { get; set; }
		public int Customer_ID { get; set; }
	}
}
