/*
 * Wraps file, directory, process and printer operations from System.IO, System.Diagnostics and
 * System.Drawing.Printing as static methods. Each method returns a tuple: the first item is the
 * success flag and the second is an error message, which is empty on success; any data follows
 * these two. Flag parameters are strings that must be "Y" or "N" in any letter case, and anything
 * else, including null or blank, fails before the file system is touched. Every public method
 * catches any Exception raised inside it and returns its Message as the error text. List results
 * are cleared on failure, so a caller gets either a complete list or an empty one. The methods
 * share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace brasaZo
{
    /// <summary>
    /// Stateless static helpers; the only native binding is the SetDefaultPrinter declaration
    /// below.
    /// </summary>
    public class cls_util_Shell
    {
        /// <summary>
        /// Binds to SetDefaultPrinter in the Windows spooler library, which reports failure through
        /// its bool result rather than by throwing, so Printer_Set_Default has to check that
        /// result.
        /// </summary>
        [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
        public static extern bool SetDefaultPrinter(String name);

        // 파일 생성
        public static (bool, String) File_Create(String path, String contents, String overwrite, String text_encoding)
        {
            // Creates or replaces a text file. overwrite "Y" lets an existing file be replaced and
            // "N" refuses; a missing file is created either way. A blank text_encoding falls back
            // to UTF-8, and any other value must be a name Encoding.GetEncoding accepts.
            bool r = false;
            String r_msg = string.Empty;
            bool l_overwrite = false;
            try
            {
                // 파라미터 확인
                if (string.IsNullOrWhiteSpace(overwrite) || (overwrite.ToUpper() != "Y" && overwrite.ToUpper() != "N"))
                {
                    r = false;
                    r_msg = "overwrite이 정확하지 않습니다. : " + overwrite;
                    return (r, r_msg);
                }
                else
                {
                    // ToUpper makes the flag case-insensitive, so "y" and "Y" both mean overwrite.
                    l_overwrite = (overwrite.ToUpper() == "Y");
                }

                // Only an existing file combined with overwrite "N" stops here; with "Y" execution
                // falls through to WriteAllText, which replaces the old contents entirely.
                if (File.Exists(path))
                {
                    if (!l_overwrite)
                    {
                        r = false;
                        r_msg = "파일이 이미 존재합니다.";
                        return (r, r_msg);
                    }
                }
                else
                {
                    // Creates the empty file and closes the stream at once, so the handle is
                    // released before WriteAllText opens the same path.
                    FileStream fs = File.Create(path);
                    fs.Close();
                }
                // Worked: text_encoding "" selects Encoding.UTF8, "utf-16" selects that encoding
                // through GetEncoding, and an unknown name throws and is reported through the
                // catch.
                File.WriteAllText(path, contents, string.IsNullOrWhiteSpace(text_encoding) ? Encoding.UTF8 : Encoding.GetEncoding(text_encoding));
                r = true;
                r_msg = string.Empty;
            }
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
            }
            return (r, r_msg);
        }

        // 디렉토리(폴더) 생성
        public static (bool, String) Directory_Create(String path)
        {
            // Creates the directory together with any missing parents; an already existing
            // directory is not an error, so the call also succeeds for it.
            bool r = false;
            String r_msg = string.Empty;

            try
            {
                Directory.CreateDirectory(path);
                r = true;
                r_msg = string.Empty;
            }
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
            }
            return (r, r_msg);
        }

        /// <summary>
        /// Deletes one file. File.Delete does not throw when the file is absent, so a missing file
        /// still reports success, while a missing parent directory or a locked file ends in the
        /// catch.
        /// </summary>
        public static (bool, String) File_Delete(String path)
        {
            bool r = false;
            String r_msg = string.Empty;

            try
            {
                File.Delete(path);
                r = true;
                r_msg = string.Empty;
            }
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
            }
            return (r, r_msg);
        }

        // 프로세스 시작
        public static (bool, String) Process_Run(String path, String param)
        {
            // Launches path with param as its argument string and returns as soon as the process
            // has started, without waiting for it; success says nothing about the exit code.
            bool r = false;
            String r_msg = string.Empty;

            try
            {
                ProcessStartInfo info = new ProcessStartInfo();
                info.FileName = path;
                info.Arguments = param;
                // The program runs from its own folder. For a bare name like "notepad.exe",
                // GetDirectoryName yields an empty string, which leaves the current directory in
                // effect.
                info.WorkingDirectory = Path.GetDirectoryName(path);
                // Start can return null when no new process is created, and the null-conditional
                // then skips Dispose. Disposing frees only this side's handle and leaves the
                // started process running.
                Process.Start(info)?.Dispose();
                r = true;
                r_msg = string.Empty;
            }
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
            }
            return (r, r_msg);
        }

        // 파일 읽기
        public static (bool, String, String) File_Read(String path, String contents_type, String textEncoding)
        {
            // Reads a whole file either as text or as Base64. With contents_type "STRING" the file
            // is decoded with textEncoding. With "BINARY" the raw bytes are Base64-encoded, so any
            // content fits in the returned string.
            bool r = false;
            String r_msg = string.Empty;
            String text = string.Empty;

            // string, binary
            try
            {
                // 파라미터 확인
                if (string.IsNullOrWhiteSpace(contents_type) || (contents_type.ToUpper() != "STRING" && contents_type.ToUpper() != "BINARY"))
                {
                    r = false;
                    r_msg = "contents_type이 정확하지 않습니다. : " + contents_type;
                    text = string.Empty;
                    return (r, r_msg, text);
                }

                // 해당 타입으로 파일 읽기
                if (contents_type.ToUpper() == "STRING")
                {
                    // textEncoding has no default here: null throws ArgumentNullException and an
                    // unknown name throws ArgumentException, and the catch turns both into r_msg.
                    text = File.ReadAllText(path, Encoding.GetEncoding(textEncoding));
                    r = true;
                    r_msg = string.Empty;
                }
                else if (contents_type.ToUpper() == "BINARY")
                {
                    byte[] _binary = File.ReadAllBytes(path);
                    // Worked: the bytes 0x41 0x42 0x43 become "QUJD". Every three input bytes give
                    // four characters, so the text is about a third larger than the file.
                    text = Convert.ToBase64String(_binary);

                    r = true;
                    r_msg = string.Empty;
                }
            }

            // 에러
            catch (Exception ex)
            {
                r = false;
                text = string.Empty;
                r_msg = ex.Message;
            }
            return (r, r_msg, text);
        }

        // 파일 읽기2

        public static (bool, String, String, long, String) File_Read2(String path, String contents_type, String textEncoding)
        {
            // Reads the file the same way as File_Read, but also returns the file size in bytes
            // and echoes path back unchanged as the last item.
            bool r = false;
            String r_msg = string.Empty;
            String text = string.Empty;
            long fileLength = 0;

            // string, binary
            try
            {
                // Length is read before contents_type is checked. A missing file therefore fails
                // here with FileNotFoundException even when contents_type is also wrong, and
                // fileLength stays 0 in that result.
                FileInfo fi = new FileInfo(path);
                fileLength = fi.Length;
                // 파라미터 확인
                if (string.IsNullOrWhiteSpace(contents_type) || (contents_type.ToUpper() != "STRING" && contents_type.ToUpper() != "BINARY"))
                {
                    r = false;
                    r_msg = "contents_type이 정확하지 않습니다. : " + contents_type;
                    text = string.Empty;
                    // An invalid contents_type still returns the real size that was read above.
                    return (r, r_msg, text, fileLength, path);
                }
                            
                // 해당 타입으로 파일 읽기
                if (contents_type.ToUpper() == "STRING")
                {
                    text = File.ReadAllText(path, Encoding.GetEncoding(textEncoding));
                    r = true;
                    r_msg = string.Empty;
                }
                else if (contents_type.ToUpper() == "BINARY")
                {
                    byte[] _binary = File.ReadAllBytes(path);
                    text = Convert.ToBase64String(_binary);
                                      
                    r = true;
                    r_msg = string.Empty;
                }
            }

            // 에러
            catch (Exception ex)
            {
                r = false;
                text = string.Empty;
                r_msg = ex.Message;
            }
            return (r, r_msg, text, fileLength, path);
        }

        // 파일 정보
        public static (bool, String, long, String, String) File_Info(String path)
        {
            // Returns the size in bytes plus the creation and last-write times as local-time text.
            // A missing file throws on Length, which yields size 0 and empty dates.
            bool r = false;
            String r_msg = string.Empty;
            long r_size = 0;
            String r_date_cre = string.Empty;
            String r_date_mod = string.Empty;

            try
            {
                FileInfo fi = new FileInfo(path);

                r_size = fi.Length;
                // MM is the month and mm the minute, and HH gives zero-padded 24-hour time, so
                // 9:05:07 in the morning becomes "09:05:07". Because every field has a fixed
                // width, the strings sort in chronological order.
                r_date_cre = fi.CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
                r_date_mod = fi.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss");

                r = true;
            }
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
            }
            return (r, r_msg, r_size, r_date_cre, r_date_mod);
        }

        // 파일 쓰기
        public static (bool, String) File_Write(String path, String contents_type, String contents, String text_encoding, String auto_create)
        {
            // Writes over an existing file. auto_create "Y" creates a missing file first, and "N"
            // fails with the path in the message. contents_type selects text or Base64 input,
            // matching File_Read, so File_Read's BINARY output can be passed back here unchanged.
            bool r = false;
            String r_msg = string.Empty;
            bool l_auto_create = false;

            try
            {
                // 파라미터 확인
                if (string.IsNullOrWhiteSpace(contents_type) || (contents_type.ToUpper() != "STRING" && contents_type.ToUpper() != "BINARY"))
                {
                    r = false;
                    r_msg = "contents_type이 정확하지 않습니다. : " + contents_type;
                    return (r, r_msg);
                }
                // Both flags are validated before any file access, so a bad value never leaves a
                // new empty file behind.
                if (string.IsNullOrWhiteSpace(auto_create) || (auto_create.ToUpper() != "Y" && auto_create.ToUpper() != "N"))
                {
                    r = false;
                    r_msg = "auto_create이 정확하지 않습니다. : " + auto_create;
                    return (r, r_msg);
                }
                else
                {
                    l_auto_create = (auto_create.ToUpper() == "Y");
                }

                // 파일 존재하는지 체크
                if (!File.Exists(path))
                {
                    if (!l_auto_create)
                    {
                        r = false;
                        r_msg = "파일이 존재하지 않습니다. : " + path;
                        return (r, r_msg);
                    }
                    else
                    {
                        // The stream is closed right away to release the handle before the write
                        // below opens the path.
                        FileStream fs = File.Create(path);
                        fs.Close();
                    }
                }

                // 해당 타입으로 파일 쓰기
                if (contents_type.ToUpper() == "STRING")
                {
                    // Unlike File_Create, a blank text_encoding is not defaulted here; GetEncoding
                    // throws and the catch reports the error.
                    File.WriteAllText(path, contents, Encoding.GetEncoding(text_encoding));
                }
                else if (contents_type.ToUpper() == "BINARY")
                {
                    // contents must be valid Base64. Otherwise FromBase64String throws
                    // FormatException before WriteAllBytes runs, so an existing file keeps its old
                    // bytes.
                    byte[] _binary = Convert.FromBase64String(contents);
                    File.WriteAllBytes(path, _binary);
                }

                r = true;
                r_msg = string.Empty;
            }

            // 에러
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
            }
            return (r, r_msg);
        }

        // 파일 복사
        public static (bool, String) File_Copy(String source_file_path, String dest_file_path, String overwrite)
        {
            // Copies one file. With overwrite "Y" an existing destination is replaced; with "N"
            // File.Copy throws IOException when the destination exists, and the catch reports it.
            // dest_file_path must name a file, not a folder.
            bool r = false;
            String r_msg = string.Empty;

            try
            {
                // 파라미터 확인
                if (string.IsNullOrWhiteSpace(overwrite) || (overwrite.ToUpper() != "Y" && overwrite.ToUpper() != "N"))
                {
                    r = false;
                    r_msg = "overwrite이 정확하지 않습니다. : " + overwrite;
                    return (r, r_msg);
                }

                // 파일 복사하기
                File.Copy(source_file_path, dest_file_path, overwrite.ToUpper() == "Y");

                r = true;
                r_msg = string.Empty;
            }

            // 에러
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
            }
            return (r, r_msg);
        }

        // 폴더 존재여부
        public static (bool, String, bool) Directory_Exists(String path)
        {
            // Existence is reported separately from success: r true with r_directory_exists false
            // means the check ran and found nothing. Directory.Exists returns false rather than
            // throwing for null or invalid paths.
            bool r = false;
            String r_msg = string.Empty;
            bool r_directory_exists = false;

            try
            {
                // 폴더 존재하는지 체크
                r_directory_exists = Directory.Exists(path);

                r = true;
                r_msg = string.Empty;
            }

            // 에러
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
                r_directory_exists = false;
            }
            return (r, r_msg, r_directory_exists);
        }

        // 파일 이동
        public static (bool, String) File_Move(String source_file_path, String dest_file_path, String overwrite)
        {
            // Moves one file and can replace an existing destination. The source must exist, or
            // the method fails with the source path in the message.
            bool r = false;
            String r_msg = string.Empty;
            bool l_overwrite = false;

            // dest_file_path 예를 들어 "c:\\test\\img.png"
            try
            {
                // 파라미터 확인
                if (string.IsNullOrWhiteSpace(overwrite) || (overwrite.ToUpper() != "Y" && overwrite.ToUpper() != "N"))
                {
                    r = false;
                    r_msg = "overwrite이 정확하지 않습니다. : " + overwrite;
                    return (r, r_msg);
                }
                else
                {
                    l_overwrite = (overwrite.ToUpper() == "Y");
                }

                // 원본 파일 존재하는지 체크
                if (!File.Exists(source_file_path))
                {
                    r = false;
                    r_msg = "원본 파일이 존재하지 않습니다. : " + source_file_path;
                    return (r, r_msg);
                }

                // 새로운 위치로 파일이 이미 존재하는지 체크
                if (File.Exists(dest_file_path))
                {
                    // With overwrite "N" an existing destination is reported instead of replaced.
                    if (!l_overwrite)
                    {
                        r = false;
                        r_msg = "이동할 경로에 파일이 이미 존재합니다. : " + dest_file_path;
                        return (r, r_msg);
                    }
                    else
                    {
                        // 덮어쓰기: 복사한 뒤 원본 삭제 (실패해도 기존 파일이 지워지지 않도록)
                        File.Copy(source_file_path, dest_file_path, true);
                        // The source is deleted only after Copy returns, so a failed copy leaves
                        // it in place. If this delete fails, the destination already holds the new
                        // content, the source remains, and the result is false.
                        File.Delete(source_file_path);
                    }
                }
                else
                {
                    // 파일 이동하기
                    File.Move(source_file_path, dest_file_path);
                }

                // Reached from either branch. The plain File.Move branch runs only when the
                // destination is known to be absent.
                r = true;
                r_msg = string.Empty;
            }

            // 에러
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
            }
            return (r, r_msg);
        }

        // 파일 존재여부
        public static (bool, String, bool) File_Exists(String path)
        {
            // Same shape as Directory_Exists. File.Exists returns false for a folder path, a
            // missing file or a path it cannot check, so a false third item does not by itself
            // mean the path is free.
            bool r = false;
            String r_msg = string.Empty;
            bool l_file_exists = false;

            try
            {
                // 파일 존재하는지 체크
                l_file_exists = File.Exists(path);

                r = true;
                r_msg = string.Empty;
            }

            // 에러
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
                l_file_exists = false;
            }
            return (r, r_msg, l_file_exists);
        }

        // 디렉토리(폴더) 삭제
        public static (bool, String) Directory_Delete(String path, String del_subdirs)
        {
            // Deletes a folder. With del_subdirs "Y" all files and subfolders are removed
            // recursively. With "N" only an empty folder can be deleted; otherwise
            // Directory.Delete throws IOException, which is reported through the catch.
            bool r = false;
            String r_msg = string.Empty;
            bool l_del_subdirs = false;

            try
            {
                // 파라미터 확인
                if (string.IsNullOrWhiteSpace(del_subdirs) || (del_subdirs.ToUpper() != "Y" && del_subdirs.ToUpper() != "N"))
                {
                    r = false;
                    r_msg = "del_subdirs이 정확하지 않습니다. : " + del_subdirs;
                    return (r, r_msg);
                }
                else
                {
                    l_del_subdirs = (del_subdirs.ToUpper() == "Y");
                }

                // 폴더 삭제
                Directory.Delete(path, l_del_subdirs);

                r = true;
                r_msg = string.Empty;
            }
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
            }
            return (r, r_msg);
        }

        // 파일 목록 조회
        public static (bool, String, List<string>) Directory_File_List(String path)
        {
            // Lists the names, without folder parts, of the files directly in path; subfolders are
            // not searched. Entries come in the order Directory.GetFiles returns, which is not
            // guaranteed to be sorted.
            bool r = false;
            String r_msg = string.Empty;
            List<string> file_list = new List<string>();
            try
            {
                // 파일 목록 조회
                string[] files = Directory.GetFiles(path);

                foreach (string file in files)
                {
                    // 파일명
                    file_list.Add(Path.GetFileName(file));
                }

                r = true;
                r_msg = string.Empty;
            }
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
                // Clearing ensures a caller never receives entries together with an error.
                file_list.Clear();
            }
            return (r, r_msg, file_list);
        }

        // 파일 목록 조회
        public static (bool, String, List<cls_struct_FileInfo>) Directory_File_List2(String path)
        {
            // Works like Directory_File_List, but each entry also carries the size and both times
            // in the same text format as File_Info, packed into a cls_struct_FileInfo.
            bool r = false;
            String r_msg = string.Empty;
            List<cls_struct_FileInfo> file_list = new List<cls_struct_FileInfo>();
            try
            {
                // 파일 목록 조회
                string[] files = Directory.GetFiles(path);

                foreach (string file in files)
                {
                    // 파일정보를 배열에 담는다
                    cls_struct_FileInfo file_info = new cls_struct_FileInfo();
                    // If a file is deleted between GetFiles and this point, Length throws, which
                    // aborts the whole listing, and the list is cleared below.
                    FileInfo fi = new FileInfo(file);
                    file_info.fileName = fi.Name;
                    file_info.fileSize = fi.Length;
                    file_info.fileCreationTime = fi.CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
                    file_info.fileLastWriteTime = fi.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss");
                    file_list.Add(file_info);
                }

                r = true;
                r_msg = string.Empty;
            }
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
                file_list.Clear();
            }
            return (r, r_msg, file_list);
        }

        // 하위 폴더 목록 조회
        public static (bool, String, List<string>) Directory_Subdirectory_List(String path)
        {
            // Returns only the names of the immediate subfolders; for example "c:\\a\\b" becomes
            // "b". Deeper levels are not listed.
            bool r = false;
            String r_msg = string.Empty;
            List<string> directory_list = new List<string>();
            try
            {
                // 폴더 목록 조회
                string[] dirs = Directory.GetDirectories(path);

                foreach (string dir in dirs)
                {
                    // 폴더명만 추출
                    directory_list.Add(new DirectoryInfo(dir).Name);
                }

                r = true;
                r_msg = string.Empty;
            }
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
                directory_list.Clear();
            }
            return (r, r_msg, directory_list);
        }

        // 사용 가능한 프린터 목록 조회
        public static (bool, String, List<string>) Printer_List()
        {
            // Lists the names of the installed printers. Each item of InstalledPrinters is a name
            // string, so ToString returns the name itself.
            bool r = false;
            String r_msg = string.Empty;
            List<string> printer_list = new List<string>();
            try
            {
                foreach (var printer in PrinterSettings.InstalledPrinters)
                {
                    printer_list.Add(printer.ToString());
                }
                r = true;
                r_msg = string.Empty;
            }
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
                printer_list.Clear();
            }
            return (r, r_msg, printer_list);
        }

        // 기본 프린터 설정
        public static (bool, String) Printer_Set_Default(String printer_name)
        {
            // Makes printer_name the system default printer. The native call signals failure only
            // through its return value, and because no error code is read, a failure gets a fixed
            // message.
            bool r = false;
            String r_msg = string.Empty;

            try
            {
                bool result = SetDefaultPrinter(printer_name);
                if (result)
                {
                    r = true;
                    r_msg = string.Empty;
                }
                else
                {
                    r = false;
                    r_msg = "기본 프린터로 설정하지 못 했습니다.";
                }
            }
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
            }
            return (r, r_msg);
        }

        // 프린터 출력용지원 목록 조회
        public static (bool, String, List<string>) Printer_PaperSource_List(String printer_name)
        {
            // Lists the paper sources of one printer. Each entry joins SourceName, RawKind and
            // Kind with '|', so a caller splits on '|' to recover the three fields.
            bool r = false;
            String r_msg = string.Empty;
            List<string> paper_list = new List<string>();

            try
            {
                PrintDocument pd = new PrintDocument();
                // Pointing the settings at printer_name makes PaperSources come from that printer
                // rather than from the default one.
                pd.PrinterSettings.PrinterName = printer_name;

                foreach (System.Drawing.Printing.PaperSource ps in pd.PrinterSettings.PaperSources)
                {
                    // 예를 들어 "카세트|15|1"
                    paper_list.Add(String.Format("{0}|{1}|{2}", ps.SourceName, ps.RawKind, ps.Kind));
                }

                r = true;
                r_msg = string.Empty;
            }
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
                paper_list.Clear();
            }
            return (r, r_msg, paper_list);
        }

        // 모든 프린터의 출력용지원 목록 조회
        public static (bool, String, List<PaperSourceList>) Printer_All_PaperSource_List()
        {
            // Builds one PaperSourceList per installed printer, holding the printer's name and its
            // sources in the same pipe-joined form as Printer_PaperSource_List. A failure on any
            // printer clears the entire result.
            bool r = false;
            String r_msg = string.Empty;
            List<PaperSourceList> data = new List<PaperSourceList>();

            try
            {
                foreach (var printer in PrinterSettings.InstalledPrinters)
                {
                    PaperSourceList printerItem = new PaperSourceList();
                    String printerName = printer.ToString();
                    printerItem.printer_name = printerName;
                    // A fresh PrintDocument for each printer keeps every printer's settings
                    // separate.
                    PrintDocument pd = new PrintDocument();
                    pd.PrinterSettings.PrinterName = printerName;

                    foreach (System.Drawing.Printing.PaperSource ps in pd.PrinterSettings.PaperSources)
                    {
                        // 예를 들어 "카세트|15|1"
                        printerItem.paper_source_list.Add(String.Format("{0}|{1}|{2}", ps.SourceName, ps.RawKind, ps.Kind));
                    }

                    // Each printer is added only after all of its sources have been collected.
                    data.Add(printerItem);
                }
                r = true;
                r_msg = string.Empty;
            }
            catch (Exception ex)
            {
                r = false;
                r_msg = ex.Message;
                data.Clear();
            }
            return (r, r_msg, data);
        }
    }
}
