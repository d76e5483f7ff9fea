/*
 * Static file helpers: copying a file over a target, polling a file until it can be opened
 * exclusively, reading an extension, the current process name and the executable folder, and
 * creating a file with initial text only when it does not yet exist. The methods share no state
 * and can be called in any order; IsFileLocked is the only one that waits.
 */
using System.Text;
using System.IO;
using System.Threading;     // ManualResetEvent
using System.Windows.Forms;
using System.Runtime.InteropServices;   // ファイルがロックされているか調べるため
using System.Diagnostics;                // プロセスの名前を取得するため


namespace refsnd
{
    /// <summary>
    /// ファイルの処理を行うクラス
    /// </summary>
    public class FileManager
    {

        /// <summary>
        /// ファイルを作成する。
        /// </summary>
        public static string FileCreator(string filePath, string TargetfilePath)
        {
            // Overwrites an existing target; any failure from File.Copy propagates, and on success
            // the result is always an empty string.
            File.Copy(filePath, TargetfilePath, true);
            return "";
        }

        /// <summary>
        /// ファイルがロックされているか調べる
        /// </summary>
        /// <param name="secondsToWait">0を指定すると、ロックが解除されるまで無限に待つ</param>
        /// <returns>true:ロックされている false:解除されている</returns>
        public static bool IsFileLocked(string filePath, int secondsToWait)
        {
            bool isLocked = true;
            int i = 0;

            while (isLocked && ((i < secondsToWait) || (secondsToWait == 0)))
            {
                try
                {
                    // File.Open given only a mode asks for read/write access with no sharing, so
                    // it fails while another handle holds the file.
                    using (File.Open(filePath, FileMode.Open)) { }
                    return false;
                }
                catch (IOException e)
                {
                    // Keeps the low 16 bits of the HRESULT: the mask is (1 << 16) - 1 = 65535, so
                    // 0x80070020 gives 32. Any other IOException, such as a missing file, sets
                    // isLocked to false, and the method returns false.
                    var errorCode = Marshal.GetHRForException(e) & ((1 << 16) - 1);
                    isLocked = errorCode == 32 || errorCode == 33;
                    i++;

                    // With secondsToWait of 3, a file that stays locked gets three opens with a
                    // one-second wait after each, then true is returned; with 0 the attempts
                    // repeat with no wait.
                    if (secondsToWait != 0)
                        using (var wait = new ManualResetEvent(false)) wait.WaitOne(1000);
                }
            }

            return isLocked;
        }

        /// <summary>
        /// 拡張子を返す
        /// </summary>
        public static string GetExtension(string filePath)
        {
            return Path.GetExtension(filePath);
        }


        /// <summary>
        /// 現在のプロセス名
        /// </summary>
        public static string GetCurrentProgramName()
        {
            Process p = Process.GetCurrentProcess();
            return p.ProcessName;
        }

        /// <summary>
        /// exeファイルのあるフォルダの場所を返す
        /// </summary>
        public static string StartupDirectory()
        {
            return Application.StartupPath;

        }

        /// <summary>
        /// 指定のファイル名、ワークスペース用の空ファイルを作る
        /// </summary>
        /// <returns>true:新規生成 false:指定のファイルが存在する</returns>
        public static bool MakeConfigFile(string fileName, string ws)
        {
            if (File.Exists(fileName))
                return false;

            // The append flag has no effect here because the file was just found missing;
            // Encoding.UTF8 writes a byte order mark before ws.
            using (var sw = new System.IO.StreamWriter(fileName, true, Encoding.UTF8))
            {
                sw.Write(ws);
                return true;
            }
        }
    }
}
