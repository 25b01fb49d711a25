using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace TelsaVan.CompanyUserPc.AppMain
{
    /// <summary>
    /// Image helpers for uploads: an image as JPEG bytes, optionally scaled first so that one side
    /// has a fixed length and the other keeps the image's proportions.
    /// </summary>
    public static class AppUtil
    {
        /// <summary>
        /// 이미지를 JPEG 바이트 배열로 변환
        /// </summary>
        public static byte[] convertImageToBinary(Image _image)
        {
            if (null == _image)
            {
                return new byte[0];
            }

            using (MemoryStream ms = new MemoryStream())
            {
                _image.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }


        /// <summary>
        /// 가로 길이를 _width 로 맞춘 이미지 (세로는 비율대로)
        /// _height is the image's current height; the new height keeps the proportions.
        /// </summary>
        public static byte[] getImageFixedWidthBinaryData(int _width, int _height, Image _image)
        {
            if (null == _image || 0 >= _image.Width || 0 >= _width)
            {
                return convertImageToBinary(_image);
            }

            int new_height = Math.Max(1, (int)((long)_height * _width / _image.Width));
            return getResizedBinaryData(_image, _width, new_height);
        }


        /// <summary>
        /// 세로 길이를 _height 로 맞춘 이미지 (가로는 비율대로)
        /// _width is the image's current width; the new width keeps the proportions.
        /// </summary>
        public static byte[] getImageFixedHeightBinaryData(int _width, int _height, Image _image)
        {
            if (null == _image || 0 >= _image.Height || 0 >= _height)
            {
                return convertImageToBinary(_image);
            }

            int new_width = Math.Max(1, (int)((long)_width * _height / _image.Height));
            return getResizedBinaryData(_image, new_width, _height);
        }


        private static byte[] getResizedBinaryData(Image _image, int _width, int _height)
        {
            using (Bitmap bmp = new Bitmap(_width, _height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(_image, 0, 0, _width, _height);
                }

                return convertImageToBinary(bmp);
            }
        }
    }
}
