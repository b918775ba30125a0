/*
 * An on/off LED shown in a PictureBox. Each switch draws the LED, lit in its colour or dark, over a
 * copy of the source bitmap and puts the result in the picture box. A switch asked from another
 * thread is carried out on the owner control's thread.
 */
using System.Drawing;
using System.Windows.Forms;
using PictureBoxLED16x16;

namespace PictureBoxLEDS
{
    public interface IBitmapLED
    {
        void LedOn();
        void LedOff();
    }

    public class PictureBoxLED : IBitmapLED
    {
        private readonly Control _owner;
        private readonly PictureBox _pictureBox;
        private readonly Bitmap _source;
        private readonly LED16x16.LED_COLOR _color;
        private Bitmap _shown;

        /// <summary>
        /// A green round LED, off.
        /// </summary>
        public PictureBoxLED(Control owner, PictureBox pictureBox, Bitmap source)
            : this(owner, pictureBox, source, LED16x16.LED_COLOR.GREEN, LED16x16.LED_STATE.OFF, LED16x16.LED_TYPE.ROUND)
        {
        }

        public PictureBoxLED(Control owner, PictureBox pictureBox, Bitmap source, LED16x16.LED_COLOR color, LED16x16.LED_STATE state, LED16x16.LED_TYPE type)
        {
            _owner = owner;
            _pictureBox = pictureBox;
            _source = source;
            _color = color;
            Show(state);
        }

        public void LedOn()
        {
            Show(LED16x16.LED_STATE.ON);
        }

        public void LedOff()
        {
            Show(LED16x16.LED_STATE.OFF);
        }

        private void Show(LED16x16.LED_STATE state)
        {
            if (_owner.InvokeRequired)
            {
                _owner.BeginInvoke((MethodInvoker)delegate { Show(state); });
                return;
            }
            Color lit = _color == LED16x16.LED_COLOR.RED ? Color.Red : Color.Lime;
            Color face = state == LED16x16.LED_STATE.ON ? lit : Color.FromArgb(lit.R / 4, lit.G / 4, lit.B / 4);
            Bitmap image = new Bitmap(_source);
            using (Graphics g = Graphics.FromImage(image))
            using (Brush brush = new SolidBrush(face))
            {
                // ROUND, the only type: a circle filling the bitmap but for a one-pixel margin.
                Rectangle bounds = new Rectangle(1, 1, image.Width - 3, image.Height - 3);
                g.FillEllipse(brush, bounds);
                g.DrawEllipse(Pens.DimGray, bounds);
            }
            _pictureBox.Image = image;
            if (_shown != null)
                _shown.Dispose();
            _shown = image;
        }
    }
}
