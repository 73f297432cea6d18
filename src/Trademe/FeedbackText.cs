/*
 * Maps the integer codes in Feedback to display strings. FromType checks the known codes one at a
 * time and uses the Unknown text for anything else.
 */
namespace Trademe
{
    public class FeedbackText
    {

        public static string Unknown = "Unknown";
        public static string Negative = "Negative";
        public static string Positive = "Positive";
        public static string Neutral = "Neutral";
        public static string CustomerService = "Customer Service";

        /// <summary>
        /// The checks run Negative, Positive, Neutral, CustomerService. Any value outside 0–3,
        /// including -1, gives "Unknown", so 7 returns "Unknown".
        /// </summary>
        public static string FromType(int s)
        {
            string val;
            if (s == Feedback.Negative)
            {
                val = FeedbackText.Negative;
            }
            else
            {
                if (s == Feedback.Positive)
                {
                    val = FeedbackText.Positive;
                }
                else
                {
                    if (s == Feedback.Neutral)
                    {
                        val = FeedbackText.Neutral;
                    }
                    else
                    {
                        if (s == Feedback.CustomerService)
                        {
                            val = FeedbackText.CustomerService;
                        }
                        else
                        {
                            val = FeedbackText.Unknown;
                        }
                    }
                }
            }
            return val;
        }
    }
}
