using System;
using System.Windows.Forms;
using System.IO;

namespace JallaTro
{
    class ClassErrorLog
    {
        public ClassErrorLog(string aPath)
        {
            try
            {
                sw = File.AppendText(aPath);
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
        }

        static StreamWriter sw = null;

        internal static void writeLog(int argErrorNo, string argMsg)
        {
            try
            {
                sw.WriteLine(string.Format("{0:dd-MM-yyyy hh:mm:ss tt }", DateTime.Now) + " : " + argErrorNo + " : " + argMsg);
                sw.Flush();
            }
            catch (Exception)
            {
            }
        }
    }
}
