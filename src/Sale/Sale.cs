/*
 * Defines sale sources and sale statuses as integers, converts status numbers to display text and
 * back, and decides which statuses count as active.
 */
namespace Sale
{
    public class Source
    {
        public static int Trademe = 0;
        public static int Webshop = 1;
        public static int Other = 2;
    }

    public class Status
    {
        public static int Pending = 0;
        public static int FundsReceived = 1;
        public static int Shipped = 2;
        public static int Complete = 3;
        public static int Cancelled = 4;
        public static int Quote = 5;
        public static int Unknown = -1;

        /// <summary>
        /// Matching is exact and case-sensitive against literals that mirror the StatusText fields,
        /// so "Funds Received" yields 1 while "funds received" or a null string yields Unknown
        /// (-1).
        /// </summary>
        public static int FromStatusText(string s)
        {
            if (s == "Pending")
                return Pending;
            else if (s == "Funds Received")
                return FundsReceived;
            else if (s == "Shipped")
                return Shipped;
            else if (s == "Complete")
                return Complete;
            else if (s == "Cancelled")
                return Cancelled;
            else if (s == "Quote")
                return Quote;
            else
                return Unknown;
        }

        /// <summary>
        /// Only Cancelled (4) and Quote (5) are inactive; every other number, Unknown (-1)
        /// included, counts as active.
        /// </summary>
        public static bool isActive(int status)
        {
            return status != Cancelled && status != Quote;
        }
    }

    public class StatusText
    {
        public static string Pending = "Pending";
        public static string FundsReceived = "Funds Received";
        public static string Shipped = "Shipped";
        public static string Complete = "Complete";
        public static string Cancelled = "Cancelled";
        public static string Quote = "Quote";
        public static string Unknown = "Unknown";

        /// <summary>
        /// Inverse of FromStatusText for the six known numbers, so text produced here reads back to
        /// the same number; any other number gives "Unknown".
        /// </summary>
        public static string FromStatus(int s)
        {
            if (s == Status.Pending)
                return Pending;
            else if (s == Status.FundsReceived)
                return FundsReceived;
            else if (s == Status.Shipped)
                return Shipped;
            else if (s == Status.Complete)
                return Complete;
            else if (s == Status.Cancelled)
                return Cancelled;
            else if (s == Status.Quote)
                return Quote;
            else
                return Unknown;
        }
    }
}
