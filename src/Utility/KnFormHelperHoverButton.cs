/*
 * Swaps a WinForms button's image between normal, hover and pressed bitmaps in response to mouse
 * events. The constructor stores the button and images and attaches a handler only for each image
 * that was supplied, so a missing image leaves that state unchanged.
 */
namespace TelsaVan.CompanyUserPc.Utility 
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    class KnFormHelperHoverButton
    {
        private Button m_button = null;
        private Bitmap m_img_normal = null;
        private Bitmap m_img_hover = null;
        private Bitmap m_img_down = null;

        public KnFormHelperHoverButton(Button _button, Bitmap _img_normal, Bitmap _img_hover, Bitmap _img_down)
        {
            if (null == _button)
            {
                // With a null button, no handlers are attached and every field stays null.
                return;
            }

            this.m_button = _button;
            this.m_img_normal = _img_normal;
            this.m_img_hover = _img_hover;
            this.m_img_down = _img_down;


            if (null != _img_normal)
            {
                // The normal image is restored only on MouseLeave. After a press, the pressed
                // image stays until the pointer leaves or enters the button again.
                this.m_button.MouseLeave += new EventHandler(this.btn_event_MouseLeave);
            }
            if (null != _img_hover)
            {
                this.m_button.MouseEnter += new EventHandler(this.btn_event_MouseEnter);
                // Both Enter and Hover apply the hover image, so it is shown again if another
                // handler changed the image while the pointer was still over the button.
                this.m_button.MouseHover += new EventHandler(this.btn_event_MouseHover);
            }
            if (null != _img_down)
            {
                this.m_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_event_MouseDown);
            }
        }

        private void btn_event_MouseLeave(object sender, EventArgs e)
        {
            if (null != this.m_img_normal)
            {
                this.m_button.Image = this.m_img_normal;
            }
        }

        private void btn_event_MouseHover(object sender, EventArgs e)
        {
            if (null != this.m_img_hover)
            {
                this.m_button.Image = this.m_img_hover;
            }
        }

        private void btn_event_MouseEnter(object sender, EventArgs e)
        {
            if (null != this.m_img_hover)
            {
                this.m_button.Image = this.m_img_hover;
            }
        }

        private void btn_event_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (null != this.m_img_down)
            {
                this.m_button.Image = this.m_img_down;
            }
        }
    }
}
