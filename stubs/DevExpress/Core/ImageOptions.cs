// Stand-in for DevExpress: the image options of buttons and labels (ImageOptions.Image/Alignment/...).
using System;
using System.Drawing;
using DevExpress.XtraEditors;

namespace DevExpress.Utils
{
    /// <summary>Image settings of a control or item; Changed is raised on every set so the owner repaints.</summary>
    public class ImageOptions
    {
        private Image m_image;
        private ContentAlignment m_alignment = ContentAlignment.MiddleCenter;
        private DefaultBoolean m_allow_glyph_skinning = DefaultBoolean.Default;
        private ImageAlignToText m_image_to_text_alignment = ImageAlignToText.None;
        private ImageLocation m_location = ImageLocation.Default;
        private int m_image_index = -1;
        private object m_images;

        public event EventHandler Changed;

        protected void RaiseChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public Image Image { get { return m_image; } set { m_image = value; RaiseChanged(); } }
        public ContentAlignment Alignment { get { return m_alignment; } set { m_alignment = value; RaiseChanged(); } }
        public DefaultBoolean AllowGlyphSkinning { get { return m_allow_glyph_skinning; } set { m_allow_glyph_skinning = value; RaiseChanged(); } }
        public ImageAlignToText ImageToTextAlignment { get { return m_image_to_text_alignment; } set { m_image_to_text_alignment = value; RaiseChanged(); } }
        public ImageLocation Location { get { return m_location; } set { m_location = value; RaiseChanged(); } }
        public int ImageIndex { get { return m_image_index; } set { m_image_index = value; RaiseChanged(); } }
        public object Images { get { return m_images; } set { m_images = value; RaiseChanged(); } }
    }
}

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions : DevExpress.Utils.ImageOptions { }
    public class LabelControlImageOptions : DevExpress.Utils.ImageOptions { }
}
