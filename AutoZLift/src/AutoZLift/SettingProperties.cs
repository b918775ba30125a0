/*
 * Plain read-write holders for the values PropertyCalculator reads: part and focal heights with a
 * move interval, and pulses per revolution, screw type, travel limits in millimetres, a host
 * address and the motor's mounting end. Each has a parameterless constructor setting defaults, as
 * XML serialization needs, and one that sets every field at once. No validation is done, so a
 * MinRange above MaxRange or a zero Revolution is stored as given and flows straight into the step
 * arithmetic.
 */
using Microsoft.Win32;           // This namespace is needed for the Registry classes
using System.Drawing.Design;
using System.Windows.Forms;

namespace AutoZLift
{
    public class GeneralSettingProperties
    {
        private float _partHeight;
        private float _focalHeight;
        private float _moveInterval;

        /// <summary>
        /// Added to FocalHeight for BOTTOM, or subtracted with it from MaxRange for TOP, when the
        /// absolute position is computed.
        /// </summary>
        public float PartHeight  //unit mm 
        {
            get { return _partHeight; }
            set { _partHeight = value; }
        }

        public float FocalHeight  //distance between lens and marked surface. unit mm
        {
            get { return _focalHeight; }
            set { _focalHeight = value; }
        }

        public float MoveInterval
        {
            get { return _moveInterval; }
            set { _moveInterval = value; }
        }
        public GeneralSettingProperties()
        {
            _partHeight = 0.0f;
            _focalHeight = 0.0f;
            _moveInterval = 0.5f;
        }

        public GeneralSettingProperties(float partHeight, float focalHeight, float moveInterval)
        {
            _partHeight = partHeight;
            _focalHeight = focalHeight;
            _moveInterval = moveInterval;
        }
    }

    public class AdvanceSettingProperties
    {
        /// <summary>
        /// PropertyCalculator maps TYPE_2MM to a factor of 12.7 and everything else to 4, so a new
        /// member here falls into the 4 branch.
        /// </summary>
        public enum ELEAD_SCREW_TYPE
        {
            TYPE_2MM,
            TYPE_0_25Inch,
        }
        public enum EMOTOR_LOCATION
        {
            BOTTOM,
            TOP,
        }
        private int _revolution;
        private ELEAD_SCREW_TYPE _leadScrewType;
        private float _minRange;
        private float _maxRange;
        private string _hostAddress;

        private EMOTOR_LOCATION _motorLocation;

        /// <summary>
        /// Multiplied into every step count and limit, so doubling it doubles all positions and
        /// ranges.
        /// </summary>
        public int Revolution //pulse per revolution
        {
            get { return _revolution; }
            set { _revolution = value; }
        }

        public ELEAD_SCREW_TYPE LeadScrewType
        {
            get { return _leadScrewType; }
            set { _leadScrewType = value; }
        }

        public float MinRange  //min position axis z can move. unit mm
        {
            get { return _minRange; }
            set { _minRange = value; }
        }
        public float MaxRange  //max position axis z can move. unit mm
        {
            get { return _maxRange; }
            set { _maxRange = value; }
        }

        public string HostAddress
        {
            get { return _hostAddress; }
            set { _hostAddress = value; }
        }

        /// <summary>
        /// Decides whether positions count up from the base (BOTTOM) or down from MaxRange (TOP),
        /// and flips the sign of relative moves.
        /// </summary>
        public EMOTOR_LOCATION MotorLocation //Bottom or Top. base on the absolute MAX range.
        {
            get { return _motorLocation; }
            set { _motorLocation = value; }
        }


        public AdvanceSettingProperties()
        {
            _revolution = 1000;
            _leadScrewType = ELEAD_SCREW_TYPE.TYPE_2MM;
            _minRange = 0.0f;
            _maxRange = 6.0f;
            _hostAddress = "192.168.33.1";
            _motorLocation = EMOTOR_LOCATION.BOTTOM;
        }

        public AdvanceSettingProperties(int revolution, ELEAD_SCREW_TYPE leadScrewType, float minRange, float maxRange, string hostAddress, EMOTOR_LOCATION motorLocation, bool hsMotorSide)
        {
            _revolution = revolution;
            _leadScrewType = leadScrewType;
            _minRange = minRange;
            _maxRange = maxRange;
            _hostAddress = hostAddress;
            _motorLocation = motorLocation;
        }
    }
}
