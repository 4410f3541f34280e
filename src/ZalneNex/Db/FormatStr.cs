namespace ZalneNex.Db
{
    /// <summary>数据库备份文件、目录名的格式</summary>
    public static class FormatStr
    {
        /// <summary>文件名里的时间：14 位，到秒</summary>
        public const string FileDateTime = "yyyyMMddHHmmss";

        /// <summary>加在备份目录后面，使目录以路径分隔符结尾</summary>
        public const string BackupDirSuffix = "\\";
    }
}
