/*
 * Defines purchase order statuses as integers from 0 to 3 plus -1 for Unknown, and StatusText
 * turns a status number back into its display word.
 */
namespace PurchaseOrder
{
    public class Status
    {
        public static int Pending = 0;
        public static int Paid = 1;
        public static int ItemsReceived = 2;
        public static int Complete = 3;
        public static int Unknown = -1;
    }

    public class StatusText
    {
        public static string Pending = "Pending";
        public static string Paid = "Paid";
        public static string ItemsReceived = "Items Received";
        public static string Complete = "Complete";
        public static string Unknown = "Unknown";

        /// <summary>
        /// Compares against the Status fields in order; 2 gives "Items Received", while any number
        /// equal to none of the four, such as 7 or -1, falls through to "Unknown".
        /// </summary>
        public static string FromStatus(int s)
        {
            if (s == Status.Pending)
                return Pending;
            else if (s == Status.Paid)
                return Paid;
            else if (s == Status.ItemsReceived)
                return ItemsReceived;
            else if (s == Status.Complete)
                return Complete;
            else
                return Unknown;
        }
    }
}
