/*
 * Bundles an object index, a Z position, a relative flag and a job string as plain read-write
 * properties with no validation.
 */
namespace SWPro
{
    public class ZControlClientData
    {
        public int ObjectIndex
        {
            get{ return m_objIndex; }
            set{ m_objIndex = value; }
        }

        public float PositionZ
        {
            get{ return m_posZ; }
            set{ m_posZ = value; }
        }

        public bool Relative
        {
            get{ return m_relative; }
            set{ m_relative = value; }
        }

        public string Job
        {
            get{ return m_job; }
            set{ m_job = value; }
        }
        /// <summary>
        /// Until set, fields hold 0, 0f, false and null, so Job can read as null.
        /// </summary>
        private int m_objIndex;
        private float m_posZ;
        private bool m_relative;
        private string m_job;
    }
}
