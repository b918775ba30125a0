/*
 * Helpers for building and sending laser-marking data and for showing COM property values.
 * MarkingHelper reads and writes the end-of-data record in raw marking buffers and shortens
 * control names to 13 characters. MarkingObject keeps a marking object's own name and its control
 * names in one list, and the control property holders in a second list. ZControlClient is a form
 * whose background worker waits on two auto-reset events, which the caller signals through
 * ZMoveDone, MarkingDone and Stop. CSWProViewHelper reads the value at byte offset 8 of a COM
 * VARIANT, where the value union begins, and wraps it in a PropertySpec.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Management;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Collections.Generic;
// These are dependent projects
using ApplicationConfiguration;
using PropertyClasses;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace SWPro {
	#region MarkingHelper Class

	class MarkingHelper : System.IDisposable
	{
		#region "Protected Fields and methods"

		protected readonly ArrayList m_FileNamesForMarker = new ArrayList();

		#endregion

		#region "Public Fields and Methods"

		#region Constructors

		public MarkingHelper()
		{
		}

		#endregion

		/// <summary>
		/// Hands the buffer to the markers manager and always reports true, so a false result never
		/// comes from this method.
		/// </summary>
		public unsafe bool SendDataOnly(byte* pEngraveData, MarkersManager markers){
			markers.SendDataOnly(pEngraveData);
			return true;
		}

		public unsafe void SetMOTF(CSWProItem* pItem, _FILEHEADERREV4* pFileHeader, MarkingType theType)
		{
		}
		[return: MarshalAs(UnmanagedType.U1)]
			protected unsafe bool EndOfData(tagMarkingInfo* currentPoint)
		{
			bool retBool = false;
			{
				// The record is read as packed bytes: a command byte at offset 0, then an X float
				// at offset 1 and a Y float at offset 5, with no alignment padding.
				byte value = *((byte*) currentPoint);
				float XValue = *((float*)(((byte*)currentPoint) + 1) );
				float YValue = *((float*)(((byte*)currentPoint) + 5) );
				// Only the command byte 0x45 with both coordinates exactly -1.0f counts as the end
				// record; a 0x45 command with any other coordinates is ordinary data.
				if( 0x45 == value && -1 == XValue && -1 == YValue )
					retBool = true;
			}
			return retBool;
		}
		public unsafe tagMarkingInfoInDACUnits* EndOfDataInDACUnits(tagMarkingInfoInDACUnits* pInfo)
		{
			// Writes the DAC-unit end marker with the same command byte; 0xFFFF cast unchecked to
			// short is -1. The pointer is returned unchanged so the call can be chained.
			pInfo->chCmd_ = 0x45;
			pInfo->wX_    = unchecked((short)(0xFFFF));
			pInfo->wY_    = unchecked((short)(0xFFFF));
			return pInfo;
		}

		/// <summary>
		/// Names of 13 characters or fewer come back unchanged. Longer names keep their trailing
		/// digits (up to six) after a "~". For "MarkingControl12345" (19 chars) the digits are
		/// "12345", so digitCount is 5, targetLength is 19-5-2=12, capped to 12-5=7, giving
		/// "Marking~12345", 13 chars. Without trailing digits the name is cut to its first 13
		/// characters. A null name throws at Length.
		/// </summary>
		public string ConvertTo14CharName( string controlName )
		{
			string retStr = "";
			int maxNameLength = 13;
			if(controlName.Length > maxNameLength) {
				// When there are more than six trailing digits, the match starts at the last six,
				// so the result never exceeds 13 characters.
				Regex r=new Regex(@"\d{1,6}$", RegexOptions.None);
				Match m = r.Match(controlName);
				if(m.Success) {
					Capture c = m.Groups[0].Captures[0];
					int digitCount = c.Length;
					// The input is longer than 13 and digitCount is at most 6, so this value is at
					// least 6 and Substring never gets a negative length.
					int targetLength =  controlName.Length - digitCount - 2;
					int maxLength = (12 - digitCount);
					if(targetLength > maxLength) {
						targetLength = maxLength;
					}
					retStr = controlName.Substring(0, targetLength);
					retStr += @"~";
					retStr += c.Value;
				}
				else {
					retStr = controlName.Substring(0,maxNameLength);
				}
			}
			else
			{
				retStr = controlName;
			}
			return retStr;
		}

		#region IDisposable Members and helpers

		/// <summary>
		/// Disposes only when called from Dispose(); the class has no finalizer work of its own.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				IlDisposeThis();
			}
		}
		#endregion IDisposable Members


		private void IlDisposeThis() {}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
	#endregion

	#region MarkingObject
	/// <summary>
	/// A marking object with its grid size, its control names and the property holders of its
	/// controls and of the marking itself.
	/// </summary>
	class MarkingObject : System.IDisposable
	{

		#region Protected Fields
		private int m_X;
		private int m_Y;
		private string m_markingObjectName;
		protected ArrayList m_controlNames;
		protected readonly ArrayList m_controlsProperties = new ArrayList();
		protected CSWProMarkingPropHolder m_markingProperties;
		#endregion

		#region Constructor, destructor
		/// <summary>
		/// The control-name list starts with the marking object's own name, so Count is 1 before
		/// any AddControl call. The holder list starts empty, which means index 0 in the two lists
		/// does not refer to the same thing.
		/// </summary>
		public MarkingObject(string markingObjectName)
		{	
			this.m_markingObjectName = markingObjectName;
			m_markingProperties      = new CSWProMarkingPropHolder(markingObjectName);
			m_controlNames           = new  ArrayList();
			m_X = 1;
			m_Y = 1;
			m_controlNames.Add(m_markingObjectName);
		}	

		/// <summary>
		/// Any control-name entries that implement IDisposable are disposed first, and the marking
		/// property holder last, if it exists.
		/// </summary>
		private void IlDisposeThis() {
			int count = m_controlNames.Count;
			for(int i= 0; i < count; i++) {
				IDisposable id = m_controlNames[i] as IDisposable;
				if(id != null)
					id.Dispose();
			}
			IDisposable id1 = m_controlNames as IDisposable;
			if(id1 != null)
				id1.Dispose();

			if(m_markingProperties != null)
				m_markingProperties.Dispose();
		}

		#endregion

		#region Public Fields and Methods
		/// <summary>
		/// Writes the current name into the existing table before the holder builds the table again
		/// under that same name.
		/// </summary>
		public void UpdateMarkingProperties()
		{
			if(m_markingProperties != null)
			{
				m_markingProperties.GetPropertyTable().ControlName = m_markingObjectName;
				m_markingProperties.CreatePropertyTable(m_markingObjectName);
			}
		}
		/// <summary>
		/// Needs the holder set up in the constructor; it is passed the key and value unchanged.
		/// </summary>
		public void SetMarkingProperty(string key, string value)
		{
			m_markingProperties.SetProperty(key, value);
		}
		/// <summary>
		/// Scans holders in insertion order and stops at the first whose Name equals controlName,
		/// using an ordinal, case-sensitive string comparison; null when none has it.
		/// </summary>
		public CSWProControlPropHolder GetControlPropHolder(string controlName)
		{
			CSWProControlPropHolder retObject = null;
			foreach(CSWProControlPropHolder o in m_controlsProperties) {
				if(o.Name == controlName) {
					retObject = o;
					break;
				}
			}
			return retObject;
		}
		/// <summary>
		/// Index runs over the property holders only, not the control names, and throws if out of
		/// range.
		/// </summary>
		public CSWProControlPropHolder GetControlPropHolder(int index)
		{
			return (CSWProControlPropHolder)m_controlsProperties[index];
		}

		public string GetControlNameAt(int index)
		{
			return (string)m_controlNames[index];
		}
		public int Count { get { return m_controlNames.Count; } }
		[System.Runtime.CompilerServices.IndexerName("ControlName")]
		public string this[int index]
		{
			get { return (string)m_controlNames[index];} 
			set {m_controlNames[index] = value;} 
		}
		public int DimX { get{return m_X;} set{m_X = value;} }
		public int DimY { get{return m_Y;} set{m_Y = value;} }
		/// <summary>
		/// Setting Name changes neither entry 0 of the control-name list nor the name already held
		/// by the marking property holder.
		/// </summary>
		public string Name { get{return m_markingObjectName;} set{m_markingObjectName = value;} }
		public void AddControlProperties(CSWProControlPropHolder controlProperties)
		{
			m_controlsProperties.Add(controlProperties);
		}
		public void AddControl(string controlNameS)
		{
			m_controlNames.Add(controlNameS);
		}
		public PropertyTable GetMarkingPropTable() {return m_markingProperties.GetPropertyTable();}
		public CSWProMarkingPropHolder GetMarkingPropHolder() {return m_markingProperties;}
		public void CreateMarkingPropertyTable()
		{m_markingProperties.CreatePropertyTable(m_markingObjectName);}
		#endregion // Public Fields and methods

		#region "IDisposable Members and helpers"

		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
				IlDisposeThis();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion // Idispose supporting services
	}	
	#endregion

} //end namespace SWpro   


namespace SWProMFC {
	#region CalrorexSocketM
	/// <summary>
	/// This class derives from System.Net.Sockets.Socket, exposing general network socket properties and methods.
	/// </summary>
	public class CalrorexSocketM : System.Net.Sockets.Socket, System.IDisposable
	{
		#region Public Fields & methods

		/// <summary>
		/// Always an IPv4 TCP stream socket.
		/// </summary>
		public CalrorexSocketM() : base( System.Net.Sockets.AddressFamily.InterNetwork,
			System.Net.Sockets.SocketType.Stream, 
			System.Net.Sockets.ProtocolType.Tcp )
		{}

		private void IlDisposeThis() {}

		#region IDisposable Members and helpers

		/// <summary>
		/// base.Dispose runs in a finally block, so the socket is released even if the local
		/// cleanup throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{ 
				try {
					IlDisposeThis();
				} finally{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		/// <summary>
		/// Hides Socket.Dispose so that a call through this type reaches the override above and
		/// suppresses finalization.
		/// </summary>
		public new void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion IDisposable Members
		#endregion
	}
	#endregion
}
namespace SWPro {
	#region ZControlClient
	/// <summary>
	/// Form that runs a background worker coordinating Z moves and marking.
	/// </summary>
	public partial class ZControlClient : System.Windows.Forms.Form
	{
		#region Private Fields & Methods
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		/// <summary>
		/// Auto-reset: each Set releases one waiting thread and then resets, so a signal is used up
		/// by a single wait.
		/// </summary>
		private System.Threading.AutoResetEvent event_ZMoveDone;
		private System.Threading.AutoResetEvent event_MarkingDone;

		#endregion

		#region Public Fields and methods
		public ZControlClient() : base(){
			InitializeComponent();
			this.event_ZMoveDone = new System.Threading.AutoResetEvent(false);
			this.event_MarkingDone = new System.Threading.AutoResetEvent(false);
		}

		public int CurrentIndex {
			get { return m_CurrentIndex; }
			set { m_CurrentIndex = value; }
		}
		public int TotalObjects {
			get { return m_TotalObjects; }
			set { m_TotalObjects = value; }
		}
		private List<ZControlClientData> myList;
		#region IDisposable Members and helpers

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try {
					IlDisposeThis();
				} finally {
					base.Dispose(true);
				} 
			}
			else
			{
				base.Dispose(false);
			}
		}
		private void IlDisposeThis() {
			if (components != null)
			{
				components.Dispose();
			}
		}
		#endregion IDisposable Members

		#region Windows Form Designer generated code
		private System.ComponentModel.Container components = null;
		private int m_CurrentIndex;
		private int m_TotalObjects;

		private void InitializeComponent()
		{
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.SuspendLayout();
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			// 
			// ZControlClient
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(342, 48);
			this.ControlBox = false;
			this.Name = "ZControlClient";
			this.Text = "ZControlClient";
			this.Load += new System.EventHandler(this.ZControlClient_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Runs the worker over nTotalObjects objects from index 0. A signal that Stop left set
		/// in the last run is cleared first.
		/// </summary>
		public void Start(int nTotalObjects) {
			this.TotalObjects = nTotalObjects;
			this.CurrentIndex = 0;
			this.event_ZMoveDone.Reset();
			this.event_MarkingDone.Reset();
			this.backgroundWorker1.RunWorkerAsync();
		}
		/// <summary>
		/// Both events are set after CancelAsync so a worker blocked on either one wakes up and can
		/// see CancellationPending.
		/// </summary>
		public void Stop() {
			if(this.backgroundWorker1.IsBusy) {
				this.backgroundWorker1.CancelAsync();
				this.event_ZMoveDone.Set();
				this.event_MarkingDone.Set();
			}
		}
		/// <summary>
		/// Signals only while the worker runs; a call while it is idle is dropped, so no stale
		/// signal is left set for the next run.
		/// </summary>
		public void ZMoveDone() {
			if(this.backgroundWorker1.IsBusy) {
				this.event_ZMoveDone.Set();
			}
		}
		public void MarkingDone() {
			if(this.backgroundWorker1.IsBusy) {
				this.event_MarkingDone.Set();
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
			public bool IsBusyThread() {
			return this.backgroundWorker1.IsBusy;
		}
		private void ZControlClient_Load(object sender, EventArgs e) {
		}
		/// <summary>
		/// Runs on the worker thread; the Result string goes to RunWorkerCompleted once Do_Work
		/// returns.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
			this.Do_Work(sender, e);
			e.Result = "ZClient is completed";
		}
		/// <summary>
		/// For each object from CurrentIndex on, reports its index, waits for the Z move and then
		/// for the marking; a cancel seen after a wait ends the run with CurrentIndex on that object.
		/// </summary>
		private void Do_Work(object sender, DoWorkEventArgs e) {
			BackgroundWorker worker = (BackgroundWorker) sender;
			for (; this.CurrentIndex < this.TotalObjects; this.CurrentIndex++) {
				worker.ReportProgress(this.CurrentIndex, "ZMove");
				this.event_ZMoveDone.WaitOne();
				if (worker.CancellationPending) {
					e.Cancel = true;
					return;
				}
				this.event_MarkingDone.WaitOne();
				if (worker.CancellationPending) {
					e.Cancel = true;
					return;
				}
			}
		}
		/// <summary>
		/// Result is read only when the run was neither cancelled nor failed: otherwise reading it throws.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			if (e.Cancelled) {
				Debug.WriteLine("[RunWorkerCompleted] cancelled at " + this.CurrentIndex);
			} else if (e.Error != null) {
				Debug.WriteLine("[RunWorkerCompleted] error " + e.Error.Message);
			} else {
				Debug.WriteLine("[RunWorkerCompleted] " + (string) e.Result);
			}
		}
		private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
			Debug.WriteLine("[ProgressChanged]1 i " + e.ProgressPercentage);
			// UserState must be a string or null; any other object makes this cast throw.
			string command = (string) e.UserState;
			Debug.WriteLine("[ProgressChanged]2 command " + command);
		}
		#endregion
	}
	#endregion
}
/// <summary>
/// Static helpers that turn a ATL CString or COM VARIANT values into strings and PropertySpec
/// entries for a property grid.
/// </summary>
public
class CSWProViewHelper : System.IDisposable
{

	#region Constructors
	public CSWProViewHelper() {}
	#endregion

	#region "IDisposable Members and helpers"
	private void IlDisposeThis() {}
	#endregion // Idispose supporting services

	public unsafe static string CString2String(ATL.CString* ctrlName) {
		sbyte* charPtrString = Module1.CString2Char(ctrlName);
		// The string(sbyte*) constructor reads up to the terminating zero byte and decodes the
		// bytes with the system's default ANSI code page.
		return new string(charPtrString);
	}

	protected static unsafe float CreateSinglePropertySpec (
		string objName, 
		string propName, 
		string helpString, 
		tagVARIANT *propVal, 
		ref PropertySpec propSpec
		) {


		// Reads the float from the VARIANT value union; the vt type tag is not checked, so the
		// caller must pass a VARIANT that holds a float.
		float theValue = *((float*) (((byte*) (propVal)) + 8));
		propSpec = new PropertySpec(propName, theValue.GetType(), objName, helpString, theValue);
		return theValue;
	}

	protected static unsafe int CreateInt32PropertySpec (
		string objName, 
		string propName, 
		string helpString, 
		tagVARIANT *propVal, 
		ref PropertySpec propSpec
		) {
		int theValue = *((Int32*) (((byte*) (propVal)) + 8));
		propSpec = new PropertySpec(propName, theValue.GetType(), objName, helpString, theValue);
		return theValue;
	}

	[return: MarshalAs(UnmanagedType.U1)]
		protected static unsafe bool CreateBoolPropertySpec (
		string objName, 
		string propName, 
		string helpString, 
		tagVARIANT *propVal, 
		ref PropertySpec propSpec
		) {

		// The value is read as a 16-bit VARIANT_BOOL; zero becomes false and any nonzero value,
		// including -1, becomes true.
		int theValue = *((Int16*) (((byte*) (propVal)) + 8));
		if(theValue == 0){ theValue = 0; } 
		else { theValue =  1; }
		bool retBool = theValue != 0;
		propSpec = new PropertySpec(propName, retBool.GetType(), objName, helpString, retBool);
		return retBool;
	}
	protected static unsafe object CreateEnumPropertySpec (
		string objName, 
		string propName, 
		System.Type type, 
		string helpString, 
		tagVARIANT *propVal, 
		ref PropertySpec propSpec
		) {

		object retEnum = System.Activator.CreateInstance(type);
		retEnum = *((Int32*) (((byte*) (propVal)) + 8));
		propSpec = new PropertySpec( propName, type,  objName, helpString, retEnum);
		return retEnum;
	}

	protected static unsafe string CreateStringPropertySpec (
		string objName, 
		string propName, 
		string helpString, 
		tagVARIANT *propVal,
		ref PropertySpec propSpec
		) {
		// The pointer at offset 8 is read as a wide-character string up to its first null
		// character; the text is copied into a managed string.
		string str = new string(*((char**) (((byte*) (propVal)) + 8)));
		propSpec = new PropertySpec(propName, str.GetType(), objName, helpString, str);
		return str;
	}

	/// <summary>
	/// Loads the assembly by display name, which throws if it cannot be found, and returns the
	/// first enum whose simple name matches, or null if none matches.
	/// </summary>
	protected static Type GetEnum(
		string typeLibName, 
		string typeName
		) {
		Type retType = null;
		Assembly theAssembly = System.Reflection.Assembly.Load(typeLibName) ;
		Type[] theTypes = theAssembly .GetTypes() ;
		for(int i=0; i<theTypes .Length; ++i) {
			Type t = theTypes[i];
			if(t.IsEnum && t.Name == typeName) {
				retType = t;
				break;
			}
		}
		return retType;
	}

	protected static void OnSetValue(
		object sender, 
		PropertySpecEventArgs e
		) {
	}

	#region IDisposable implementation

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			IlDisposeThis();
		}
	}
	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}
	#endregion IDisposable Members
}
