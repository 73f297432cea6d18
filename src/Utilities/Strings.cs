namespace Utilities
{
    public class Strings
    {
        /// <summary>
        /// The amount in dollars with two decimals, for example 12.5 gives "$12.50".
        /// </summary>
        public static string Decimal2DollarString(decimal value)
        {
            return "$" + value.ToString("0.00");
        }

        /// <summary>
        /// Returns s as it is when it fits; otherwise s is cut so that the result, ending
        /// included, is exactly length characters.
        /// </summary>
        public static string CapLength(string s, int length, string ending)
        {
            if (s.Length <= length)
                return s;
            return s.Substring(0, length - ending.Length) + ending;
        }
    }
}
