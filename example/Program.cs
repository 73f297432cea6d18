/*
 * Builds a small users table and a history table of three sale events in memory, prints the
 * history line for each event through SaleHistory.Type.GenerateLabel, and then counts how many
 * Image fields of a new Images object are set. It prints that count along with the number of
 * processing icons.
 */
using System;
using System.Data;
using System.Linq;
using AuctionManagerResources;

class Program
{
    static void Main()
    {
        var users = new DataTable();
        users.Columns.Add("ID", typeof(int));
        users.Columns.Add("Username", typeof(string));
        users.Rows.Add(1, "alice");

        var history = new DataTable();
        history.Columns.Add("Date", typeof(DateTime));
        history.Columns.Add("Type", typeof(int));
        history.Columns.Add("UserID", typeof(int));
        history.Columns.Add("Label", typeof(string));
        history.Columns.Add("Value", typeof(decimal));
        history.Columns.Add("TargetID", typeof(int));
        history.Rows.Add(new DateTime(2024, 3, 3, 9, 30, 0), SaleHistory.Type.SaleAdded, 1, "", 0m, 1001);
        history.Rows.Add(new DateTime(2024, 3, 3, 14, 5, 0), SaleHistory.Type.PaymentApplied, 1, "bank", 12.5m, 0);
        // For a status change, the TargetID column carries the new status code rather than a sale
        // number.
        history.Rows.Add(new DateTime(2024, 3, 4, 10, 0, 0), SaleHistory.Type.UserStatusChange, 1, "", 0m, Sale.Status.Shipped);

        foreach (DataRow row in history.Rows)
            Console.WriteLine(SaleHistory.Type.GenerateLabel(row, users, null, null, false, false));

        var images = new Images();
        int loaded = typeof(Images).GetFields().Count(f => f.FieldType == typeof(System.Drawing.Image) && f.GetValue(images) != null);
        Console.WriteLine("Images loaded: " + loaded + ", processing icons: " + images.icon_processing.Length);
    }
}
