using System;

namespace AlgSimulation
{
    class LogRecordHelper
    {
        public static void WriteLog(String message)
        {
            // Builds a local timestamp ending in "->" to prefix the message; nothing is written
            // out.
            String date = DateTime.Now.ToString("yyyy-MM- dd HH:mm:ss->");

            message = date + message;
            try
            {
            }
            catch (Exception)
            {
            }
        }
    }
  
}
