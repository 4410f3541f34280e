/*
 * Rebuilds an Image from Base64 text by decoding it to bytes and reading those bytes through a
 * memory stream.
 */
using System;
using System.Drawing;
using System.IO;

namespace eldaVex.Basic
{
    /// <summary>商品图片的转换</summary>
    public static class ctlProduct
    {
        /// <summary>Base64 文本还原成图片；空文本得 null</summary>
        public static Image ConvertBase64StringToImage(string strBase64)
        {
            if (string.IsNullOrEmpty(strBase64))
                return null;
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(strBase64)));
        }
    }
}
