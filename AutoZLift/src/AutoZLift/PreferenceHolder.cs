/*
 * Holds the user preferences that SerializationManager writes to and reads from XML. XmlSerializer
 * needs the public parameterless constructor and the read-write properties, and any element
 * missing from a loaded file keeps the value the constructor set.
 */
using System;

namespace AutoZLift
{
    public class PreferenceHolder
    {
        private string _version;     //version of preference xml file
        private string _fThetaLens;  //model name of fTheta Lens
        private bool _enableZControl;
        private bool _relativeZPosition;     // set relative or absolute position. z motor absolute position or relative position

        public string Version { get { return _version; } set { _version = value; } }
        public string FThetaLens { get { return _fThetaLens; } set { _fThetaLens = value; } }
        public bool EnableZControl { get { return _enableZControl; } set { _enableZControl = value; } }
        public bool RelativeZPosition { get { return _relativeZPosition; } set { _relativeZPosition = value; } }

        public PreferenceHolder()
        {
            _version = "1.0";
            _fThetaLens = "163";
            _enableZControl = false;
            _relativeZPosition = false;
        }
    }
}
