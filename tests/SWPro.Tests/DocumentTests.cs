/*
 * Checks three things: a document's marking objects survive a save and an open, malformed nodes
 * raise XmlException, and the application's security and chuck values are written to XML and read
 * back at the next start. NewDocument allocates a native document and view through Module1 and
 * joins them with CreateDocHelper. Every later add, save, open and object listing goes through
 * that helper. Describe flattens an object's name, size, sorted marking properties and each
 * control's caption and sorted positions into one string, so a saved object and the opened one can
 * be compared as text.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Xunit;

namespace SWPro.Tests
{
    // D2: the document helper's save and open; D7: the files written from the application's record and read back at start.
    [Collection("document")]
    public unsafe class DocumentTests
    {
        /// <summary>
        /// One temporary path is used by both document cases. Each case writes the file before it
        /// opens it, so neither depends on what the other left behind.
        /// </summary>
        static readonly string File1 = Path.Combine(Path.GetTempPath(), "swpro-document.xml");

        static CSWProDoc* NewDocument()
        {
            CSWProDoc* doc = (CSWProDoc*)global::Module1.@new(264u);
            // Every later call reaches the document's objects through the helper that
            // CreateDocHelper attaches here.
            global::Module1.CreateDocHelper(doc, (CSWProView*)global::Module1.@new(456u));
            return doc;
        }

        static void AddControl(MarkingObject markingObject, string name, string positionX, string caption)
        {
            // A marking object lists its own name as control 0 (Group2 reads back as Group2,
            // Line3, Rect4), so adding that name again is skipped.
            if (name != markingObject.Name)
                markingObject.AddControl(name);
            // The position table is created before it is filled. Align X is the same, Center, for
            // every control, while Position X and Caption vary.
            var holder = new CSWProControlPropHolder(name);
            holder.CreatePositionPropertyTable();
            holder.SetPositioningProperty("Position X", positionX);
            holder.SetPositioningProperty("Align X", "Center");
            holder.SetControlProperty("Caption", caption);
            markingObject.AddControlProperties(holder);
        }

        // Everything a marking object holds, as text.
        static string Describe(MarkingObject o)
        {
            var text = new StringBuilder(o.Name + " " + o.DimX + "x" + o.DimY);
            CSWProMarkingPropHolder marking = o.GetMarkingPropHolder();
            // Keys are sorted, so the text does not depend on the order in which the table
            // enumerates them.
            foreach (string key in marking.Keys.Cast<string>().OrderBy(k => k))
                text.Append(" " + key + "=" + marking[key]);
            for (int i = 0; i < o.Count; i++)
            {
                CSWProControlPropHolder holder = o.GetControlPropHolder(o.GetControlNameAt(i));
                // A name with no stored holder returns null and adds nothing. Group2, the object's
                // own entry in its own object, is such a name.
                if (holder == null)
                    continue;
                // Both the listed control name and the holder's own Name are written, so a holder
                // filed under the wrong name changes the text.
                text.Append(" | " + o.GetControlNameAt(i) + " " + holder.Name + " " + holder.GetObjectPropHolder()["Caption"]);
                foreach (string key in holder.GetPositionPropHolder().Keys.Cast<string>().OrderBy(k => k))
                    text.Append(" " + key + "=" + holder.GetPositionPropHolder()[key]);
            }
            return text.ToString();
        }

        [Fact]
        public void SavedObjectsOpenWithTheirNamesSizesAndValues()
        {
            CSWProDoc* doc = NewDocument();
            // Marking Type 2 set on Text1 reads back as Raster after the round trip, which the
            // last assert checks.
            var text = new MarkingObject("Text1") { DimX = 3, DimY = 2 };
            text.CreateMarkingPropertyTable();
            text.SetMarkingProperty("Speed", "250");
            text.SetMarkingProperty("Marking Type", "2");
            AddControl(text, "Text1", "12.5", "ABC");
            var group = new MarkingObject("Group2") { DimX = 1, DimY = 4 };
            group.CreateMarkingPropertyTable();
            group.SetMarkingProperty("Power (%)", "42.5");
            AddControl(group, "Line3", "7", "L");
            AddControl(group, "Rect4", "8.25", "R");
            // Objects are added in this order, and the opened list must match it position by
            // position.
            global::Module1.AddMarkingObject(global::Module1.GetDocHelper(doc), text);
            global::Module1.AddMarkingObject(global::Module1.GetDocHelper(doc), group);
            global::Module1.SaveDocument(doc, File1);

            CSWProDoc* opened = NewDocument();
            // Opening into a fresh document shows that the values came from the file and not from
            // state left in the first document.
            global::Module1.OpenDocument(opened, File1);

            ArrayList objects = global::Module1.GetMarkingObjects(global::Module1.GetDocHelper(opened));
            Assert.Equal(new[] { Describe(text), Describe(group) }, objects.Cast<MarkingObject>().Select(Describe));
            var read = (MarkingObject)objects[1];
            Assert.Equal(new[] { "Group2", "Line3", "Rect4" }, Enumerable.Range(0, read.Count).Select(read.GetControlNameAt));
            // 42.5 is the Power (%) text set on Group2, read through GetCurrent. 8.25 is Rect4's
            // Position X text, both parsed from the file.
            Assert.Equal(42.5f, read.GetMarkingPropHolder().GetCurrent());
            Assert.Equal(8.25f, read.GetControlPropHolder("Rect4").GetPositionPropHolder().GetPositionX());
            Assert.Equal(MarkingType.Raster, ((MarkingObject)objects[0]).GetMarkingPropHolder().GetMarkingType());
        }

        [Fact]
        public void BadNodesRaiseXmlException()
        {
            // Each file is well-formed XML but lacks one piece the reader needs: a property's
            // Value, a property's Key, a control's PositioningProperties node, or a control's
            // Name.
            const string open = "<MarkingObjects><MarkingObject0 Name='A' DimX='1' DimY='1'><MarkingProperties>";
            string[] files =
            {
                open + "<MarkingProperty0 Key='Speed'/></MarkingProperties><Controls/></MarkingObject0></MarkingObjects>",
                open + "</MarkingProperties><Controls><Control0 Name='A'><ControlProperties><ControlProperty0 Value='1'/>"
                    + "</ControlProperties><PositioningProperties/></Control0></Controls></MarkingObject0></MarkingObjects>",
                open + "</MarkingProperties><Controls><Control0 Name='A'><ControlProperties/></Control0></Controls></MarkingObject0></MarkingObjects>",
                open + "</MarkingProperties><Controls><Control0><ControlProperties/><PositioningProperties/></Control0></Controls></MarkingObject0></MarkingObjects>",
            };
            CSWProDoc* doc = NewDocument();
            // One document takes all four opens, and every file has to throw on its own.
            foreach (string file in files)
            {
                File.WriteAllText(File1, file);
                Assert.Throws<XmlException>(() => global::Module1.OpenDocument(doc, File1));
            }
        }

        [Fact]
        public void SecurityAndChuckFilesHoldTheApplicationsValues_AndAStartReadsThemBack()
        {
            // The settings folder sits under the common application data folder. Both files are
            // deleted first, so ReadSettings starts without them.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CALROREX", "Symbol Writer Pro");
            string securityFile = Path.Combine(folder, "SecuritySetting.xml");
            string chuckFile = Path.Combine(folder, "ChuckPreferences.xml");
            Directory.CreateDirectory(folder);
            File.Delete(securityFile);
            File.Delete(chuckFile);
            CSWProApp* app = (CSWProApp*)global::Module1.@new(3328u);
            MainFrame.ReadSettings(app);
            *(int*)((byte*)app + 300) = 5;
            *(float*)((byte*)app + 336) = 40.5f;
            *(int*)((byte*)app + 344) = 900;
            *(int*)((byte*)app + 464) = 2;
            *(float*)((byte*)app + 496) = 31.5f;
            *(int*)((byte*)app + 520) = 1;
            // The six values written into the record come out, in order, as the three asserted
            // elements of each file. 40.5 appears with a dot.
            global::Module1.SaveSecuritySetting(app);
            global::Module1.SaveChuckPreferences(app);

            var security = new XmlDocument();
            security.Load(securityFile);
            var chuck = new XmlDocument();
            chuck.Load(chuckFile);
            Assert.Equal(new[] { "5", "40.5", "900" }, new[] { "m_StepSizeMin", "m_FrequencyMax", "m_SpeedMax" }
                .Select(name => security.DocumentElement[name].InnerText));
            Assert.Equal(new[] { "2", "31.5", "1" }, new[] { "MotorType", "Diameter", "AbsolutePositionRotate" }
                .Select(name => chuck.DocumentElement[name].InnerText));

            // Every value, edited in the file, goes into its field at the next start and out again at exit.
            int edited = 0;
            // Every element of both files, in document order, gets a distinct number, running on
            // from the security file into the chuck file. A field that is dropped, or read into
            // the wrong slot, then shows up as a missing or misplaced number.
            foreach (XmlDocument file in new[] { security, chuck })
                foreach (XmlElement element in file.DocumentElement.ChildNodes)
                    element.InnerText = (++edited).ToString();
            security.Save(securityFile);
            chuck.Save(chuckFile);
            // A fresh record reads the edited files and writes them straight back. The result must
            // be 1 to edited, in the same order.
            CSWProApp* started = (CSWProApp*)global::Module1.@new(3328u);
            MainFrame.ReadSettings(started);
            global::Module1.SaveSecuritySetting(started);
            global::Module1.SaveChuckPreferences(started);
            security.Load(securityFile);
            chuck.Load(chuckFile);
            Assert.Equal(Enumerable.Range(1, edited).Select(n => n.ToString()),
                new[] { security, chuck }.SelectMany(file => file.DocumentElement.ChildNodes.Cast<XmlElement>()).Select(element => element.InnerText));
        }
    }
}
