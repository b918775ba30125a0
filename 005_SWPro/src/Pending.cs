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

namespace SWProMFC
{
    public partial class CPreferencesDlg
    {
        private void ApplyChanges()
        {
            throw new System.NotImplementedException();
        }

        private void SetLocalizedText(Label label, uint stringId)
        {
            throw new System.NotImplementedException();
        }

        private void inch_Click(object sender, EventArgs e)
        {
            throw new System.NotImplementedException();
        }

        private void milimeter_Click(object sender, EventArgs e)
        {
            throw new System.NotImplementedException();
        }
    }
}
