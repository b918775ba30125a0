/*
 * Turns millimetre settings read from GeneralSetting and AdvanceSetting into motor steps
 * (millimetres times the screw factor times Revolution) and keeps results inside a step window.
 * ResetRanges must run after the settings change and before either position call. Both limits
 * start at zero, so until then every absolute result is 0 and every nonzero relative move is
 * refused. SetMotorPosition records the current step count that the relative check builds on.
 */
namespace AutoZLift
{
    public class PropertyCalculator : PropertyHolder
    {
        // class for holding the calculated values 
        private long _motorPosition;
        private long _motorRangeMax;
        private long _motorRangeMin;


        public long GetAbsoluteMotorPosition()
        {
            long nPosition;

            decimal nFocalHeight = (decimal)GeneralSetting.FocalHeight;
            decimal nPartHeight = (decimal)GeneralSetting.PartHeight;
            decimal nRevolution = AdvanceSetting.Revolution;
            decimal nLeadPerRevolution;
            // Screw factor is 12.7 for TYPE_2MM and 4 for any other type; the other two methods
            // repeat this choice and must stay in step with it.
            if (AdvanceSetting.LeadScrewType == AdvanceSettingProperties.ELEAD_SCREW_TYPE.TYPE_2MM)
                nLeadPerRevolution = 12.7M;
            else
                nLeadPerRevolution = 4;

            decimal nMaxRange = (decimal)AdvanceSetting.MaxRange;

            // Worked case with TYPE_2MM, Revolution 1000, FocalHeight 1 and PartHeight 1: BOTTOM
            // gives 2*12.7*1000 = 25400, and TOP with MaxRange 6 gives 4*12.7*1000 = 50800. The
            // long cast truncates toward zero.
            if (AdvanceSetting.MotorLocation == AdvanceSettingProperties.EMOTOR_LOCATION.BOTTOM)
                nPosition = (long)((nFocalHeight + nPartHeight) * nLeadPerRevolution * nRevolution);
            else
                nPosition = (long)((nMaxRange - nFocalHeight - nPartHeight) * nLeadPerRevolution * nRevolution);

            // Out-of-range targets are clamped to the nearest limit, not rejected.
            if (nPosition >= _motorRangeMax)
                return _motorRangeMax;
            else if (nPosition <= _motorRangeMin)
                return _motorRangeMin;
            else
                return nPosition;
        }

        public long GetRelativeMotorPosition(float fMove)
        {
            long nPosition;
            decimal nMove = (decimal)fMove;
            decimal nRevolution = AdvanceSetting.Revolution;
            decimal nLeadPerRevolution;
            if (AdvanceSetting.LeadScrewType == AdvanceSettingProperties.ELEAD_SCREW_TYPE.TYPE_2MM)
                nLeadPerRevolution = 12.7M;
            else
                nLeadPerRevolution = 4;

            // TOP reverses the sign of the move; 0.5 mm with TYPE_2MM and Revolution 1000 gives
            // 6350 steps, or -6350 for TOP.
            if (AdvanceSetting.MotorLocation == AdvanceSettingProperties.EMOTOR_LOCATION.BOTTOM)
                nPosition = (long)(nMove * nLeadPerRevolution * nRevolution);
            else
                nPosition = (long)(-nMove * nLeadPerRevolution * nRevolution);

            // A move that would leave the window returns 0 steps instead of being shortened to
            // reach the limit.
            if ((_motorPosition + nPosition) > _motorRangeMax)
                return 0;
            else if ((_motorPosition + nPosition) < _motorRangeMin)
                return 0;
            else
                return nPosition;
        }

        public void SetMotorPosition(long nPosition)
        {
            _motorPosition = nPosition;
        }

        public void ResetRanges()
        {
            decimal nMaxRange;
            decimal nMinRange;
            decimal nLeadPerRevolution;
            if (AdvanceSetting.LeadScrewType == AdvanceSettingProperties.ELEAD_SCREW_TYPE.TYPE_2MM)
                nLeadPerRevolution = 12.7M;
            else
                nLeadPerRevolution = 4;

            decimal nRevolution = AdvanceSetting.Revolution;

            // For TOP the window starts at 0 and spans MaxRange minus MinRange. With defaults
            // (MaxRange 6, MinRange 0, TYPE_2MM, Revolution 1000) both locations give 0 to 76200
            // steps.
            if (AdvanceSetting.MotorLocation == AdvanceSettingProperties.EMOTOR_LOCATION.BOTTOM)
            {
                nMaxRange = (decimal)AdvanceSetting.MaxRange;
                nMinRange = (decimal)AdvanceSetting.MinRange;
            }
            else
            {
                nMaxRange = (decimal)(AdvanceSetting.MaxRange - AdvanceSetting.MinRange);
                nMinRange = 0M;
            }

            _motorRangeMax = (long)(nMaxRange * nRevolution * nLeadPerRevolution);
            _motorRangeMin = (long)(nMinRange * nRevolution * nLeadPerRevolution);
        }

        public PropertyCalculator()
        {
        }
    }
}
