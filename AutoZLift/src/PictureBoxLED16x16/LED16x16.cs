/*
 * Names the state, colour and shape of a 16x16 LED image, as PictureBoxLEDS.PictureBoxLED draws it
 * and LEDEventArgs carries its state.
 */
namespace PictureBoxLED16x16
{
    public class LED16x16
    {
        public enum LED_STATE
        {
            OFF,
            ON,
            INVALID,
        }

        public enum LED_COLOR
        {
            RED,
            GREEN,
        }

        public enum LED_TYPE
        {
            ROUND,
        }
    }
}
