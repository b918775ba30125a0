/*
 * Placeholders for the program's own members that the build needs and that are still to be
 * written: each has the signature its callers need and throws until its real body replaces it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PropertyClasses;
using SWProEnums;

internal unsafe partial class Module1
{
    internal static void ckd(CDockableDlg* b, object sender, EventArgs e)
    {
        throw new System.NotImplementedException();
    }

    internal static void cke(CDockableDlg* b, object sender, EventArgs e)
    {
        throw new System.NotImplementedException();
    }

    internal static void ckf(CDockableDlg* b, object sender, EventArgs e)
    {
        throw new System.NotImplementedException();
    }

    internal static void ckg(CDockableDlg* b, object sender, EventArgs e)
    {
        throw new System.NotImplementedException();
    }

    internal static SWPro.MarkingObject dbl(int sheetIndex, int index)
    {
        throw new System.NotImplementedException();
    }

    internal static void dbr(CSWProDocHelper* b, System.Xml.XmlDocument xmlDocument, System.Xml.XmlElement markingObjectElement, SWPro.MarkingObject markingObject)
    {
        throw new System.NotImplementedException();
    }

    internal static void dcb(CSWProDocHelper* b, SWPro.MarkingObject pMarkingObject, System.Xml.XmlNode control)
    {
        throw new System.NotImplementedException();
    }

    internal static void dcg(CSWProDocHelper* b, CSWProItem* pItem, CSWProControlPropHolder controlPropHolder, System.Xml.XmlNode propValue)
    {
        throw new System.NotImplementedException();
    }

    internal static CWnd* daf(int view)
    {
        throw new System.NotImplementedException();
    }

}

namespace SWPro
{
    partial class MarkersManager
    {
        public int SwitchOffAll()
        {
            throw new System.NotImplementedException();
        }

        public int SwitchOnAimingDiode()
        {
            throw new System.NotImplementedException();
        }

        public int SwitchOnPositioning(int fileNumber)
        {
            throw new System.NotImplementedException();
        }

        public int SendCommand(byte ucCommand, byte ucFileNumber)
        {
            throw new System.NotImplementedException();
        }

        public int StopMarking()
        {
            throw new System.NotImplementedException();
        }

        public int SwitchOnPulse()
        {
            throw new System.NotImplementedException();
        }

        public unsafe void SendDataOnly(byte* pEngraveData)
        {
            throw new System.NotImplementedException();
        }

        protected virtual void Dispose(bool disposing)
        {
            throw new System.NotImplementedException();
        }
    }

    partial class Marker
    {
        public unsafe void GetStatus(byte ucCommand, byte ucFileNumber, int nSize, char* pBuffer)
        {
            throw new System.NotImplementedException();
        }
    }

    public partial class ZControlClient
    {
        public void Start(int nTotalObjects)
        {
            throw new System.NotImplementedException();
        }

        private void Do_Work(object sender, DoWorkEventArgs e)
        {
            throw new System.NotImplementedException();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new System.NotImplementedException();
        }
    }
}
