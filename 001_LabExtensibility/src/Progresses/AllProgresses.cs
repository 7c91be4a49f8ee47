/*
 * Static shortcuts that create a new reporter on each call and forward the counts to it.
 */
namespace Lab_Extensibility.Progresses
{
    public static class AllProgresses
    {
        public static void Simple(int processed, int total)
        {
            var simple = new SimpleProgress();
            // Report takes the total first, so Simple(1, 4) becomes Report(4, 1).
            simple.Report(total, processed);
        }

        public static void Percent(int processed, int total)
        {
            var percent = new PercentProgress();
            percent.Report(total, processed);
        }

        public static void Null(int processed, int total)
        {
            var nullProgress = new NullProgress();
            nullProgress.Report(processed, total);
        }

        public delegate void ProgressDelegate(int processed, int total);
    }
}
