/*
 * Tests the history-line builders for sales and purchase orders against small in-memory tables.
 * The Row helper appends a history row with a fixed date and user 1 and returns it. Rows made
 * earlier in a test stay in the table, so the Select filter tests see them all. xUnit creates a
 * new instance for each test, so every test starts with an empty history.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using Xunit;

public class HistoryTests
{
    /// <summary>
    /// LastEdited is set one day after this, which is why last-edited labels show 04/03/24.
    /// </summary>
    static readonly DateTime When = new DateTime(2024, 3, 3, 14, 5, 0);
    readonly DataTable users = new DataTable();
    readonly DataTable history = new DataTable();
    readonly DataTable emailsSent = new DataTable();
    readonly DataTable attachments = new DataTable();

    public HistoryTests()
    {
        // A fixed culture keeps date and decimal text the same on every machine.
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        users.Columns.Add("ID", typeof(int));
        users.Columns.Add("Username", typeof(string));
        users.Rows.Add(1, "alice");
        history.Columns.Add("Date", typeof(DateTime));
        history.Columns.Add("Type", typeof(int));
        history.Columns.Add("UserID", typeof(int));
        history.Columns.Add("Label", typeof(string));
        history.Columns.Add("Value", typeof(decimal));
        history.Columns.Add("TargetID", typeof(int));
        history.Columns.Add("EmailsSentID", typeof(int));
        history.Columns.Add("CreatedBy", typeof(int));
        history.Columns.Add("LastEdited", typeof(DateTime));
        history.Columns.Add("LastEditedBy", typeof(int));
        emailsSent.Columns.Add("ID", typeof(int));
        emailsSent.Rows.Add(10);
        emailsSent.Rows.Add(11);
        // Email 10 has one attachment row and email 11 has two. EmailsSentID 12 has none, and the
        // expected line then has no attachment count.
        attachments.Columns.Add("EmailsSentID", typeof(int));
        attachments.Rows.Add(10);
        attachments.Rows.Add(11);
        attachments.Rows.Add(11);
    }

    /// <summary>
    /// The values follow the constructor's column order: Date, Type, UserID, Label, Value,
    /// TargetID, EmailsSentID, CreatedBy, LastEdited, LastEditedBy.
    /// </summary>
    DataRow Row(int type, int target = 0, string label = "", decimal value = 0, int emailsSentId = 0)
    {
        return history.Rows.Add(When, type, 1, label, value, target, emailsSentId, 1, When.AddDays(1), 1);
    }

    [Fact]
    public void SaleHistoryLine()
    {
        Assert.Equal("03/03/24 02:05 pm: Status: Shipped (Changed by alice)",
            SaleHistory.Type.GenerateLabel(Row(1, 2), users, emailsSent, attachments, false, false));
    }

    /// <summary>
    /// The same target reads as a different status when isServiceOrder is true: 2 is Shipped for a
    /// sale but Work Completed for a service order. A negative payment shows as a positive refund,
    /// and code 2 gives an UNKNOWN line with code, label and user.
    /// </summary>
    [Theory]
    [InlineData(0, 2, "", 0, 0, false, "Status: Shipped")]
    [InlineData(0, 3, "auto", 0, 0, true, "Status: Shipped (auto)")]
    [InlineData(1, 2, "note", 0, 0, true, "Status: Work Completed (Changed by alice, note)")]
    [InlineData(3, 0, "Invoice", 0, 0, false, "Automated Email Sent (Invoice)")]
    [InlineData(4, 0, "", 0, 0, false, "Shipping Email Sent by alice")]
    [InlineData(5, 0, "Quote", 0, 10, false, "Email Sent by alice (Quote) with 1 attachment")]
    [InlineData(6, 0, "", 0, 11, false, "Custom Email Sent by alice with 2 attachments")]
    [InlineData(6, 0, "", 0, 12, false, "Custom Email Sent by alice")]
    [InlineData(7, 0, "", 12.5, 0, false, "$12.50 applied by alice")]
    [InlineData(7, 0, "card", -3.25, 0, false, "$3.25 refunded by alice (card)")]
    [InlineData(8, 1001, "", 0, 0, false, "Sale 1001 added by alice")]
    [InlineData(9, -1, "", 0, 0, false, "Sale edited by alice")]
    [InlineData(2, 0, "x", 0, 0, false, "UNKNOWN (2, x, alice)")]
    [InlineData(-1, 0, "Imported", 0, 0, false, "Imported")]
    public void SaleHistoryLineForEachEventType(int type, int target, string label, double value, int emailsSentId, bool isServiceOrder, string expected)
    {
        // The value arrives as a double because decimal is not a valid attribute argument, so it
        // is cast here.
        DataRow row = Row(type, target, label, (decimal)value, emailsSentId);
        Assert.Equal("03/03/24 02:05 pm: " + expected, SaleHistory.Type.GenerateLabel(row, users, emailsSent, attachments, false, isServiceOrder));
    }

    [Fact]
    public void SaleHistoryLineIsCappedWithoutTimeAndReportsErrors()
    {
        // The built line is longer than 60 characters. The capped result is therefore 57
        // characters of text plus "...", with the time left off the date.
        DataRow row = Row(3, 0, new string('x', 60));
        string capped = SaleHistory.Type.GenerateLabel(row, users, emailsSent, attachments, true, false);
        Assert.Equal(60, capped.Length);
        Assert.StartsWith("03/03/24: Automated Email Sent (xxx", capped);
        Assert.EndsWith("x...", capped);

        row = Row(4);
        // A missing user ID must give an error line after the date, not an exception.
        row["UserID"] = DBNull.Value;
        Assert.StartsWith("03/03/24 02:05 pm: (ERROR: ", SaleHistory.Type.GenerateLabel(row, users, emailsSent, attachments, false, false));
    }

    [Fact]
    public void SaleCreatedAndLastEditedLabels()
    {
        DataRow sale = Row(8);
        Assert.Equal("03/03/24 02:05 pm: Created by alice.", SaleHistory.Type.GenerateCreatedByLabel(sale, users, false));
        Assert.Equal("04/03/24 02:05 pm: Last edited by alice.", SaleHistory.Type.GenerateLastEditedByLabel(sale, users, false));
        sale["CreatedBy"] = DBNull.Value;
        Assert.Equal("", SaleHistory.Type.GenerateCreatedByLabel(sale, users, false));
    }

    [Fact]
    public void SaleStatusChangeFilterPicksStatusChangesToThatStatus()
    {
        // Only changes to status 2 match, by system or user. The change to 3 and the payment with
        // target 2 are left out, and matches come back in insertion order.
        DataRow system = Row(0, 2), user = Row(1, 2);
        Row(1, 3);
        Row(7, 2);
        Assert.Equal(new[] { system, user }, history.Select(SaleHistory.Type.StatusChangeSelectExpression(2)));
    }

    /// <summary>
    /// Unlike sales, a purchase-order status change with code 0 names the user, and an
    /// items-received value of 99.9 shows as 99%.
    /// </summary>
    [Theory]
    [InlineData(0, 2, "", 0, "Status: Items Received (Changed by alice)")]
    [InlineData(1, 0, "", 99.9, "Items Received (99%) by alice")]
    [InlineData(2, 0, "new", 0, "Purchase Order created by alice (new)")]
    [InlineData(3, 0, "", 0, "Edited by alice")]
    [InlineData(-1, 0, "Imported", 0, "Imported")]
    public void PurchaseOrderHistoryLine(int type, int target, string label, double value, string expected)
    {
        DataRow row = Row(type, target, label, (decimal)value);
        Assert.Equal("03/03/24 02:05 pm: " + expected, PurchaseOrderHistory.Type.GenerateLabel(row, users));
    }

    [Fact]
    public void PurchaseOrderCreatedAndLastEditedLabels()
    {
        DataRow order = Row(2);
        Assert.Equal("03/03/24 02:05 pm: Created by alice.", PurchaseOrderHistory.Type.GenerateCreatedByLabel(order, users));
        Assert.Equal("04/03/24 02:05 pm: Last edited by alice.", PurchaseOrderHistory.Type.GenerateLastEditedByLabel(order, users));
        order["CreatedBy"] = DBNull.Value;
        Assert.Equal("", PurchaseOrderHistory.Type.GenerateCreatedByLabel(order, users));
    }

    [Fact]
    public void PurchaseOrderStatusChangeFilterPicksStatusChangesToThatStatus()
    {
        // Code 1 is not a status change for purchase orders, so the code-1 row with target 3 does
        // not match.
        DataRow change = Row(0, 3);
        Row(0, 2);
        Row(1, 3);
        Assert.Equal(new[] { change }, history.Select(PurchaseOrderHistory.Type.StatusChangeSelectExpression(3)));
    }
}
