using System;

namespace AlgSimulation
{
    class LogRecordHelper
    {
        public static void WriteLog(String message)
        {
            // Builds a local timestamp ending in "->" to prefix the message, then appends the line
            // to Log.txt in the program's folder.
            String date = DateTime.Now.ToString("yyyy-MM- dd HH:mm:ss->");

            message = date + message;
            try
            {
                System.IO.File.AppendAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt"), message + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
  
}
