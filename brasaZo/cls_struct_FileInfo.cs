/*
 * Plain data holder for one file's name, byte size and formatted creation and last-write times.
 */
using System;

namespace brasaZo
{
    public class cls_struct_FileInfo
    {
        public String fileName { get; set; }
        public long fileSize { get; set; }
        public String fileCreationTime { get; set; }
        public String fileLastWriteTime { get; set; }
    }
}
