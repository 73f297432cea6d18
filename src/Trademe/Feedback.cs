/*
 * Integer feedback codes, which FeedbackText.FromType compares against to choose display text.
 */
namespace Trademe
{
    public class Feedback
    {

        public static int Unknown = -1;
        public static int Negative = 0;
        public static int Positive = 1;
        public static int Neutral = 2;
        public static int CustomerService = 3;
    }
}
