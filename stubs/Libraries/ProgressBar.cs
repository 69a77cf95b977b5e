// Stand-in for the shared progress window library (ElneRen.ProgressBar): there is no progress
// window here, so hiding its cancel button has nothing to act on.
namespace ElneRen.ProgressBar
{
    public static class Progress
    {
        public static void HideCancelButton() { }
    }
}
