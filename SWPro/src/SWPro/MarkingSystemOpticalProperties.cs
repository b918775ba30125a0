/*
 * Holds one marking unit's optical calibration values: galvo and acceptance circle radii and
 * rectangle sizes, the adjusted DAC step value and the number of DAC units. The constructor sets
 * the DAC unit count and then calls CalculateOpticalProperties. The circle and rectangle values
 * are read-only from outside, while both DAC values can be set by callers.
 */
using System;

namespace SWPro

{
    partial class MarkingSystemOpticalProperties: IDisposable
    {
        /// <summary>
        /// Backing field of the AdjustedDACMovesBy property; the protected m_adjustedDACMovesBy
        /// below is a separate field that the property never reads or writes.
        /// </summary>
        private double INTERNAL_MarkingSystemOpticalProperties_AdjustedDACMovesBy;
        private double INTERNAL_MarkingSystemOpticalProperties_NumberOfDACUnits;

        protected double m_galvoCircleRadius;
        protected double m_galvoRectangleSize;
        protected double m_acceptanceCircleRadius;
        protected double m_acceptanceRectangleSize;
        protected double m_adjustedDACMovesBy;
        protected double m_calculatedDACMovesBy;
 
        public MarkingSystemOpticalProperties()
        {
            m_calculatedDACMovesBy = 0;

            // Set before CalculateOpticalProperties is called, so the count (65536, that is 2^16)
            // is already in place during that call.
            this.INTERNAL_MarkingSystemOpticalProperties_NumberOfDACUnits = 65536;

            CalculateOpticalProperties();
        }

        /// <summary>
        /// Side of the square marking field that the galvo scanner spans, in micrometres.
        /// </summary>
        protected const double GalvoFieldSize = 110000;

        /// <summary>
        /// The galvo circle encloses the square field, the acceptance circle lies inside it and the
        /// acceptance rectangle inside that circle. One DAC unit moves the beam by the field size over
        /// the number of DAC units, which is also where the adjusted value starts.
        /// </summary>
        public void CalculateOpticalProperties()
        {
            m_galvoRectangleSize = GalvoFieldSize;
            m_galvoCircleRadius = GalvoFieldSize / 2 * Math.Sqrt(2);
            m_acceptanceCircleRadius = GalvoFieldSize / 2;
            m_acceptanceRectangleSize = GalvoFieldSize / Math.Sqrt(2);
            m_calculatedDACMovesBy = GalvoFieldSize / NumberOfDACUnits;
            AdjustedDACMovesBy = m_calculatedDACMovesBy;
        }

        public double AdjustedDACMovesBy 
        {
            get {
        		return INTERNAL_MarkingSystemOpticalProperties_AdjustedDACMovesBy;
            }
            set {
                INTERNAL_MarkingSystemOpticalProperties_AdjustedDACMovesBy = value;
            }
        }

        public double GalvoCircleRadius
        {
            get {
                return m_galvoCircleRadius;
            }
        }
        public double GalvoRectangleSize
        {
            get {
                return m_galvoRectangleSize;
            }
        }

        public double AcceptanceCircleRadius
        {
            get {
                return m_acceptanceCircleRadius;
            }
        }
 
        public double AcceptanceRectangleSize
        {
            get {
                return m_acceptanceRectangleSize;
            }
        }
        public double NumberOfDACUnits 
        {
            get {
                return INTERNAL_MarkingSystemOpticalProperties_NumberOfDACUnits;
            }
            set {
                INTERNAL_MarkingSystemOpticalProperties_NumberOfDACUnits = value;
            }
        }
        #region IDisposable Members

        /// <summary>
        /// Empty virtual hook: the public Dispose calls it with true, so a derived class overrides
        /// it to release its own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
