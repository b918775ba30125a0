/*
 * Declares a handler delegate taking a sender and LEDEventArgs.
 */
namespace PictureBoxLED16x16
{
    public delegate void ChangedLEDEventHandler(object sender, LEDEventArgs e);
}
