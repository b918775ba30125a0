/*
 * Carries an LED16x16 LED_STATE inside an event argument, which a handler reads back through
 * GetState.
 */
using System;

namespace PictureBoxLED16x16
{
    public class LEDEventArgs : EventArgs
    {
        LED16x16.LED_STATE lstate;

        internal LEDEventArgs(LED16x16.LED_STATE ledstate)
        {
            lstate = ledstate;
        }

        /// <summary>
        /// Without a state argument, the stored value is LED_STATE.INVALID.
        /// </summary>
        internal LEDEventArgs()
        {
            lstate = LED16x16.LED_STATE.INVALID;
        }

        internal PictureBoxLED16x16.LED16x16.LED_STATE GetState()
        {
            return lstate;
        }

    }
}
