/*
 * Reads Config\KeyWord.txt from the current working directory line by line and returns each line
 * trimmed, skipping blank lines and lines that start with "//".
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace AlgSimulation
{
    class KeyWordShowHelper
    {
        /// <summary>
        /// 从文本文件中将该message关键词信息内容获取放到list中
        /// </summary>
        /// <returns></returns>
        public static List<String> GetKeyWordList()
        {
            // Created before the try so the catch can return whatever was read before a failure; a
            // missing or unreadable file gives an empty list.
            List<String> messageList = new List<string>();
            try
            {
                StreamReader sr = null;
                // The path is built from the working directory, not the executable's folder, and
                // read with the system's default encoding.
                using (sr = new StreamReader(System.Environment.CurrentDirectory + "\\Config\\KeyWord.txt", Encoding.Default))//用流的方式读取文件
                {
                    String messageOne;
                    while (true)
                    {
                        if (sr.EndOfStream)
                        { break; }
                        messageOne = sr.ReadLine();
                        messageOne = messageOne.Trim();
                        // The trim runs first, so an indented "   // note" is also skipped.
                        if (messageOne.StartsWith("//", StringComparison.Ordinal))
                        {
                            continue;
                        }
                        if (messageOne == "")
                        { continue; }
                        messageList.Add(messageOne);

                    }
                }
                return messageList;
            }
            catch
            {
                return messageList;
            }

        }
    }



}
