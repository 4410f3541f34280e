/*
 * Keeps the current goods picture in public static fields that the goods forms read. Show lets the
 * user choose an image file, then records its path, file name and loaded Image and sets the
 * modified flag. GetAttatchFile writes a goods item's image bytes to a temp file and returns its
 * path. The fields keep their values between calls.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace eldaVex.Basic
{
    /// <summary>商品图片：选一张图片文件，图片、名称和路径放在静态字段里，商品窗体显示和保存时取用</summary>
    public static class dlgGoodsImage
    {
        public static string m_strImageName = "";
        public static string m_strImagePath = "";
        /// <summary>新选的图片文件（保存时读入）</summary>
        public static string m_strNewImagePath = "";
        public static Image m_ImageSave;
        public static bool m_bModified;

        /// <summary>商品的图片写到临时文件，返回文件名（名称以 strFile 结尾）；oData 为空时从库里读，没有图片时返回 ""</summary>
        public static string GetAttatchFile(int nGoodsID, string strFile, byte[] oData)
        {
            // When no bytes are passed in, the image is fetched by ID. If that also gives null
            // there is no image, and "" is returned instead of a path.
            if (oData == null)
                oData = eldaVex.Data.DataCRUD.GetImageData(nGoodsID);
            if (oData == null)
                return "";
            // The tick count in the name keeps the files from separate calls apart.
            string strFileName = Path.GetTempPath() + System.DateTime.Now.Ticks.ToString() + strFile;
            File.WriteAllBytes(strFileName, oData);
            return strFileName;
        }

        /// <summary>选图片文件；选了返回 true</summary>
        public static bool Show(params object[] args)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "图片(*.jpg;*.png;*.bmp;*.gif)|*.jpg;*.png;*.bmp;*.gif";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                m_strNewImagePath = dlg.FileName;
                m_strImageName = Path.GetFileName(dlg.FileName);
                m_ImageSave = Image.FromFile(dlg.FileName);
                m_bModified = true;
                return true;
            }
        }
    }
}
