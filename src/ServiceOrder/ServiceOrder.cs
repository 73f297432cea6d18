/*
 * Defines service order statuses as integers from 0 to 5 plus -1 for Unknown, converts between
 * those numbers and their display text in both directions, and treats every status but Cancelled
 * as active.
 */
using System;

namespace ServiceOrder
{
    public class Status
    {
        public static int Pending = 0;
        public static int InProgress = 1;
        public static int WorkCompleted = 2;
        public static int Shipped = 3;
        public static int Closed = 4;
        public static int Cancelled = 5;
        public static int Unknown = -1;

        /// <summary>
        /// Exact, case-sensitive match with spaces included: "In Progress" yields 1 while
        /// "InProgress" or "in progress" yields Unknown (-1).
        /// </summary>
        public static int FromStatusText(string s)
        {
            if (s == "Pending")
                return Pending;
            else if (s == "In Progress")
                return InProgress;
            else if (s == "Work Completed")
                return WorkCompleted;
            else if (s == "Shipped")
                return Shipped;
            else if (s == "Closed")
                return Closed;
            else if (s == "Cancelled")
                return Cancelled;
            else
                return Unknown;
        }

        /// <summary>
        /// Only Cancelled (5) is inactive; Closed (4) and Unknown (-1) both count as active.
        /// </summary>
        public static bool isActive(int status)
        {
            return status != Cancelled;
        }
    }

    public class StatusText
    {
        public static string Pending = "Pending";
        public static string InProgress = "In Progress";
        public static string WorkCompleted = "Work Completed";
        public static string Shipped = "Shipped";
        public static string Closed = "Closed";
        public static string Cancelled = "Cancelled";
        public static string Unknown = "Unknown";

        /// <summary>
        /// Inverse of FromStatusText for the six known numbers, so text produced here reads back to
        /// the same number; any other number gives "Unknown".
        /// </summary>
        public static string FromStatus(int s)
        {
            if (s == Status.Pending)
                return Pending;
            else if (s == Status.InProgress)
                return InProgress;
            else if (s == Status.WorkCompleted)
                return WorkCompleted;
            else if (s == Status.Shipped)
                return Shipped;
            else if (s == Status.Closed)
                return Closed;
            else if (s == Status.Cancelled)
                return Cancelled;
            else
                return Unknown;
        }
    }
}
