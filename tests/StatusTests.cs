/*
 * Checks the status and feedback code tables: the text for each code, the reverse text-to-code
 * lookup and which statuses count as active. It also checks that the MYOB header rows and macro
 * tokens are full arrays built anew on each call.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using AuctionManagerResources;
using Xunit;

public class StatusTests
{
    [Fact]
    public void FeedbackTextCoversEveryCode()
    {
        // Codes 0 to 3 have text, while -1 and 4 read as Unknown.
        Assert.Equal(new[] { "Unknown", "Negative", "Positive", "Neutral", "Customer Service", "Unknown" },
            new[] { -1, 0, 1, 2, 3, 4 }.Select(Trademe.FeedbackText.FromType));
    }

    /// <summary>
    /// Each label's index is its status code. For every code the helper checks both lookups and the
    /// active flag. It then checks that unknown or null text gives -1, and that -1 and one past the
    /// last code give Unknown.
    /// </summary>
    static void AssertStatuses(string[] labels, Func<string, int> fromText, Func<int, string> fromStatus, Func<int, bool> isActive, bool[] active)
    {
        for (int code = 0; code < labels.Length; code++)
        {
            Assert.Equal(code, fromText(labels[code]));
            Assert.Equal(labels[code], fromStatus(code));
            Assert.Equal(active[code], isActive(code));
        }
        Assert.Equal(-1, fromText("pending"));
        Assert.Equal(-1, fromText(null));
        Assert.Equal("Unknown", fromStatus(-1));
        Assert.Equal("Unknown", fromStatus(labels.Length));
    }

    [Fact]
    public void SaleStatusRoundTripsAndCancelledAndQuoteAreInactive()
    {
        AssertStatuses(new[] { "Pending", "Funds Received", "Shipped", "Complete", "Cancelled", "Quote" },
            Sale.Status.FromStatusText, Sale.StatusText.FromStatus, Sale.Status.isActive,
            new[] { true, true, true, true, false, false });
    }

    [Fact]
    public void ServiceStatusRoundTripsAndOnlyCancelledIsInactive()
    {
        AssertStatuses(new[] { "Pending", "In Progress", "Work Completed", "Shipped", "Closed", "Cancelled" },
            ServiceOrder.Status.FromStatusText, ServiceOrder.StatusText.FromStatus, ServiceOrder.Status.isActive,
            new[] { true, true, true, true, true, false });
    }

    [Fact]
    public void PurchaseOrderStatusText()
    {
        Assert.Equal(new[] { "Unknown", "Pending", "Paid", "Items Received", "Complete", "Unknown" },
            new[] { -1, 0, 1, 2, 3, 4 }.Select(PurchaseOrder.StatusText.FromStatus));
    }

    [Fact]
    public void MYOBHeadersAreFullRowsBuiltAnewOnEachCall()
    {
        // Each entry pairs a header builder with its expected column count and last header. The
        // Items row ends in a single string that holds a comma.
        var rows = new (Func<string[]> Headers, int Count, string Last)[]
        {
            (MYOBHeaders.Sales, 48, "Card ID"),
            (MYOBHeaders.Cards, 124, "Record ID"),
            (MYOBHeaders.Items, 65, "Inactive Item,Standard Cost"),
            (MYOBHeaders.Suppliers, 125, "Record ID"),
            (MYOBHeaders.PurchaseOrders, 43, "Record ID"),
        };
        foreach (var row in rows)
        {
            string[] headers = row.Headers();
            Assert.Equal(row.Count, headers.Length);
            Assert.Equal(row.Last, headers[headers.Length - 1]);
            // A second call must return a different array object.
            Assert.NotSame(headers, row.Headers());
        }
    }

    [Fact]
    public void MacrosAreThirtySevenBracketedTokensBuiltAnewOnEachCall()
    {
        string[] tokens = Macros.Strings();
        Assert.Equal(37, tokens.Length);
        // Each token must be a run of word characters inside square brackets.
        Assert.All(tokens, t => Assert.Matches(new Regex(@"^\[\w+\]$"), t));
        Assert.NotSame(tokens, Macros.Strings());
    }
}
