using System;

namespace Download
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                // Arguments are positional (save path, URL, window title); fewer than three makes
                // indexing throw, which the catch below reports.
                string fileSave = args[0];
                string Url = args[1];
                string titlestr = args[2];
                Console.Title = "正在下载中:" + titlestr;

                Console.WriteLine(Url);
                if (System.IO.File.Exists(fileSave))
                {
                    Console.WriteLine("检测到同名文件,是否覆盖(Y/N)");
                    ConsoleKeyInfo i = Console.ReadKey();
                    // Any key other than Y ends the program without downloading.
                    if (i.Key != ConsoleKey.Y)
                    {
                        return;
                    }
                }
                ToolBox.Tools.Down(fileSave, Url);
                // Reached only if the download call returns without throwing.
                Console.WriteLine("下载完成");
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine("按任意键退出");
                // Waits for a key after an error so the message can be read before exit.
                Console.ReadKey();
            }
        }
    }
}
