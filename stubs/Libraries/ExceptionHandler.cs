// Stand-in for the error dialog of the logging library (ElneRen.LoggingUtility): a dialog would
// block here, so the exception is written to standard error instead.
using System;

namespace ElneRen.LoggingUtility.ExceptionHandlingForms
{
    public static class ExceptionHandler
    {
        public static void Show(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }
}
