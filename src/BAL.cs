/*
 * Maps the OAL objects onto MySQL statements through bal_Db, which opens a new connection for each
 * call, binds values by position and loads the reply into a DataTable. Inserts return the new
 * row's ID, and updates return ROW_COUNT. Customer and product updates, and the customer lookup,
 * take an order's ID and reach their row through the Orders join, so the order must exist first.
 */
using System;
using System.Configuration;
using System.Data;
using MySqlConnector;
using OAL;

namespace BAL
{
	// The connection and command that the three classes share: runs sql with its values as @p0, @p1... and returns the rows it selects.
	static class bal_Db
	{
		public static DataTable Get(string sql, params object[] p)
		{
			using (MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["ExamTest"].ConnectionString))
			{
				using (MySqlCommand cmd = new MySqlCommand(sql, con))
				{
					// Value i binds to @pi, so the argument order must match the placeholders:
					// Update(obj, 7) puts First_Name in @p0 and 7 in @p1.
					for (int i = 0; i < p.Length; i++)
						cmd.Parameters.AddWithValue("@p" + i, p[i]);
					con.Open();
					DataTable dt = new DataTable();
					dt.Load(cmd.ExecuteReader());
					return dt;
				}
			}
		}

		// The one value that sql selects last: a new row's ID, or how many rows changed.
		public static int Int(string sql, params object[] p)
		{
			return Convert.ToInt32(Get(sql, p).Rows[0][0]);
		}
	}

	public class bal_Customer
	{
		public DataTable GetById(int ID)
		{
			// ID is an order's ID, and if no order has that ID the table comes back empty.
			return bal_Db.Get("SELECT First_Name, Name, Remarks FROM Orders o JOIN Customer c ON c.ID = o.Customer_ID JOIN Product p ON p.ID = o.Product_ID WHERE o.ID = @p0", ID);
		}

		public int Insert(obj_Customer obj)
		{
			return bal_Db.Int("INSERT INTO Customer (First_Name) VALUES (@p0); SELECT LAST_INSERT_ID()", obj.First_Name);
		}

		public int Update(obj_Customer obj, int ID)
		{
			return bal_Db.Int("UPDATE Customer c JOIN Orders o ON o.Customer_ID = c.ID SET c.First_Name = @p0 WHERE o.ID = @p1; SELECT ROW_COUNT()", obj.First_Name, ID);
		}
	}

	public class bal_Product
	{
		public int Insert(obj_Product obj)
		{
			return bal_Db.Int("INSERT INTO Product (Name) VALUES (@p0); SELECT LAST_INSERT_ID()", obj.Name);
		}

		public int Update(obj_Product obj, int ID)
		{
			return bal_Db.Int("UPDATE Product p JOIN Orders o ON o.Product_ID = p.ID SET p.Name = @p0 WHERE o.ID = @p1; SELECT ROW_COUNT()", obj.Name, ID);
		}
	}

	public class bal_order
	{
		public int Insert(obj_Order obj)
		{
			return bal_Db.Int("INSERT INTO Orders (Remarks, Product_ID, Customer_ID) VALUES (@p0, @p1, @p2); SELECT LAST_INSERT_ID()", obj.Remarks, obj.Product_ID, obj.Customer_ID);
		}

		public int Update(obj_Order obj, int ID)
		{
			// Unlike the customer and product updates, ID here is matched against the Orders row
			// itself.
			return bal_Db.Int("UPDATE Orders SET Remarks = @p0 WHERE ID = @p1; SELECT ROW_COUNT()", obj.Remarks, ID);
		}
	}
}
