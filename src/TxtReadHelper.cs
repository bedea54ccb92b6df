/*
 * Reads a whole text file from the Doc folder under the current working directory and returns its
 * text, or an empty string on any failure.
 */
using System;
using System.Text;
using System.IO;

namespace AlgSimulation
{
    /// <summary>
    /// 读取算法描述
    /// </summary>
    class TxtReadHelper
    {
        /// <summary>
        /// 读取流中内容
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <returns>读取的结果</returns>
        public static string ReadTxt(string filename)
        { 
            try
            {
                // The file is decoded with the system's default encoding.
                StreamReader sr= new StreamReader(Environment.CurrentDirectory + "\\Doc\\" + filename, Encoding.Default);
                string message= sr.ReadToEnd();
                sr.Close();
                return message;
            }
            catch
            { return ""; }
        }
    }
}
