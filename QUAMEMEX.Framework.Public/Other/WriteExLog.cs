/*
 * Formats exception messages and collection messages into single lines and passes each, with its
 * own numeric argument, to WriteLog.WriteLine.
 */
namespace QUAMEMEX.Framework.Public.Other
{
    public static class WriteExLog
    {
        public static void WriteExceptionLog(string ExceptionText, string LogText)
        {
            WriteLog.WriteLine("Addr:" + LogText + " ExceptionText:" + ExceptionText, 9, true);
        }

        public static void WriteCollectLog(string fileName)
        {
            WriteLog.WriteLine(" >>>> " + fileName, 1, true);
        }
    }
}
