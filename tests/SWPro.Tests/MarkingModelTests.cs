/*
 * Exercises the property model behind marking objects. It covers grid rows edited through
 * TypeDescriptor on a PropertyTable, text parsed into typed values, position values converted
 * between document pixels and millimetres or inches, rows made read-only, VARIANT readers, and the
 * marking helper's name shortening and end-of-data records. Row fetches a row by display name the
 * way a property grid does, so SetValue and GetValue pass through the same descriptors a grid
 * uses. VariantReader and Helper subclass the model to reach its protected readers.
 */
using System;
using System.ComponentModel;
using PropertyClasses;
using SWProEnums;
using Xunit;

namespace SWPro.Tests
{
    public class MarkingModelTests
    {
        static PropertyDescriptor Row(PropertyTable table, string name)
        {
            // Returns null when no row has that name, and the case then fails at SetValue or
            // GetValue.
            return TypeDescriptor.GetProperties(table)[name];
        }

        // D1: a marking object with two controls, edited in a grid and read back.
        [Fact]
        public void MarkingObject_EditedInAGrid_ReadsBackThroughItsGetters()
        {
            var marking = new MarkingObject("Text 1");
            marking.CreateMarkingPropertyTable();
            foreach (string name in new[] { "Text 1", "Barcode 2" })
            {
                var control = new CSWProControlPropHolder(name);
                // At 254 DPI one millimetre is 10 pixels, so 12.5 entered in the grid is stored as
                // 125 (12.5 × 254 / 25.4).
                control.SetDPI(254f);
                control.CreatePositionPropertyTable();
                // The object's own name, Text 1, is added again as a control, and Count is still
                // 3. The name list keeps that entry as well, and the holders put Barcode 2 at
                // position 1.
                marking.AddControl(name);
                marking.AddControlProperties(control);
            }
            PropertyTable markingTable = marking.GetMarkingPropTable();
            PropertyTable position = marking.GetControlPropHolder("Barcode 2").GetPositionPropTable();

            // Power set through the grid is what GetCurrent reads. Marking Type is left alone and
            // reads as Vector.
            Row(markingTable, "Power (%)").SetValue(markingTable, 55f);
            Row(position, "Position X").SetValue(position, 12.5f);

            Assert.Equal(3, marking.Count);
            Assert.Equal(55f, marking.GetMarkingPropHolder().GetCurrent());
            Assert.Equal(MarkingType.Vector, marking.GetMarkingPropHolder().GetMarkingType());
            Assert.Equal(125f, marking.GetControlPropHolder(1).GetPositionPropHolder().GetPositionX());
            Assert.Equal(12.5f, Row(position, "Position X").GetValue(position));
            Assert.Null(marking.GetControlPropHolder("Text 3"));
        }

        [Fact]
        public void SetProperty_ReadsTextAsTheValuesType_TakingACommaForNumbers()
        {
            var holder = new CSWProMarkingPropHolder("Text 1");
            holder.CreatePropertyTable("Text 1");

            // Step Size takes a comma as the decimal separator, so 0,25 reads as 0.25. Speed text
            // 1 reads back as 2, and Marking Type 2 as Raster.
            holder.SetProperty("Step Size", "0,25");
            holder.SetProperty("Speed", "1");
            holder.SetProperty("Marking Type", "2");

            Assert.Equal(0.25f, holder.GetStepSize());
            Assert.Equal(2, holder.GetSpeed());
            Assert.Equal(MarkingType.Raster, holder.GetMarkingType());
            // Angle gets the comma conversion. Font, an empty name and Speed Units do not.
            Assert.True(holder.CheckKeyName4ComaConversion("Angle"));
            Assert.False(holder.CheckKeyName4ComaConversion("Font"));
            Assert.False(holder.CheckKeyName4ComaConversion(""));
            Assert.False(holder.CheckKeyName4ComaConversion("Speed Units"));
        }

        [Fact]
        public void PositionRows_ShowDocumentPixelsInMillimetresOrInches()
        {
            var holder = new CSWProPositionPropHolder("Text 1");
            // At 100 DPI, 250 pixels show as 250 / 100 × 25.4 = 63.5 mm and 123 pixels as 31.242
            // mm. In inches the same 250 pixels show as 2.5, and a height of 0.5 is stored as 50
            // pixels.
            holder.SetDPI(100f);
            holder.CreatePropertyTable("Text 1");
            holder.SetPositionX(250f);
            holder.SetWidth(123f);
            PropertyTable table = holder.GetPropertyTable();

            Assert.Equal(63.5f, Row(table, "Position X").GetValue(table));
            Assert.Equal(31.242f, Row(table, "Width").GetValue(table));

            // Changing units affects only what the rows show and accept, while the stored pixels
            // stay. In inches the precision is 4.
            holder.SetMeasuremetUnits(RulerMeasurement.rulerInch);
            Row(table, "Height").SetValue(table, 0.5f);

            Assert.Equal(2.5f, Row(table, "Position X").GetValue(table));
            Assert.Equal(50f, holder.GetHeight());
            Assert.Equal(4, holder.GetPrecision());
        }

        [Fact]
        public void EnableProperty_MakesARowReadOnlyAndEditableAgain()
        {
            var holder = new CSWProMarkingPropHolder("Text 1");
            holder.CreatePropertyTable("Text 1");
            PropertyTable table = holder.GetPropertyTable();

            // Rows can also be taken by index. Row 6 is made read-only and then editable again.
            holder.EnableProperty(6, false);
            bool disabled = TypeDescriptor.GetProperties(table)[6].IsReadOnly;
            holder.EnableProperty(6, true);

            Assert.True(disabled);
            Assert.False(TypeDescriptor.GetProperties(table)[6].IsReadOnly);
        }

        // The VARIANT readers: the value union begins at byte 8 of the 16-byte VARIANT.
        class VariantReader : CSWProPositionPropHolder
        {
            public VariantReader() : base("Text 1") { }

            /// <summary>
            /// Every reader is given the same VARIANT and returns the value it read. It also fills
            /// the spec passed by ref, whose Type shows which type that reader produced.
            /// </summary>
            public unsafe object[] Read(tagVARIANT* variant)
            {
                PropertySpec single = null, integer = null, boolean = null, enumeration = null;
                return new object[]
                {
                    CreateSinglePropertySpec("Text 1", "Angle", "", variant, ref single), single.Type,
                    CreateInt32PropertySpec("Text 1", "Angle", "", variant, ref integer), integer.Type,
                    CreateBoolPropertySpec("Text 1", "Angle", "", variant, ref boolean), boolean.Type,
                    CreateEnumPropertySpec("Text 1", "Angle", typeof(AlignmentType), "", variant, ref enumeration), enumeration.Type,
                };
            }
        }

        enum AlignmentType { Left, Center, Right }

        [Fact]
        public unsafe void VariantReaders_ReadTheValueUnion()
        {
            long* variant = stackalloc long[2];
            // The first 8 bytes are zero, yet the readers still take the value at byte 8.
            variant[0] = 0;
            *(int*)(variant + 1) = BitConverter.ToInt32(BitConverter.GetBytes(1.5f), 0);
            object[] floatRead = new VariantReader().Read((tagVARIANT*)variant);
            *(int*)(variant + 1) = 2;
            object[] intRead = new VariantReader().Read((tagVARIANT*)variant);

            Assert.Equal(1.5f, floatRead[0]);
            Assert.Equal(typeof(float), floatRead[1]);
            Assert.Equal(new object[] { 2, typeof(int), true, typeof(bool), 2, typeof(AlignmentType) },
                new[] { intRead[2], intRead[3], intRead[4], intRead[5], intRead[6], intRead[7] });
        }

        class Helper : MarkingHelper
        {
            /// <summary>
            /// EndOfData is protected, so the subclass exposes it for a raw record pointer.
            /// </summary>
            public unsafe bool End(byte* record)
            {
                return EndOfData((tagMarkingInfo*)record);
            }
        }

        // D6: control names shortened for the marker, and the end-of-data records.
        [Fact]
        public unsafe void MarkingHelper_ShortensNamesToThirteenCharacters_AndMarksTheEndOfData()
        {
            var helper = new Helper();
            // The record is a byte followed by floats at bytes 1 and 5. With 0x45 and both floats
            // at -1 it is the end of data; setting the second float to 0 makes it an ordinary
            // record.
            byte* record = stackalloc byte[9];
            record[0] = 0x45;
            *(float*)(record + 1) = -1f;
            *(float*)(record + 5) = -1f;
            bool end = helper.End(record);
            *(float*)(record + 5) = 0f;
            tagMarkingInfoInDACUnits dac;
            // The DAC end record gets the same leading byte and -1 in both coordinates. Records in
            // MarkersTests closes its data with it.
            helper.EndOfDataInDACUnits(&dac);

            // Names of up to 13 characters pass unchanged. Longer ones keep a prefix, a tilde and
            // the trailing digits, 13 characters in all: Marking + ~ + 12345 is 7 + 1 + 5, and
            // ThisIs + ~ + 123456 is 6 + 1 + 6. With no digits, the first 13 characters remain.
            Assert.Equal("Barcode 12", helper.ConvertTo14CharName("Barcode 12"));
            Assert.Equal("Marking~12345", helper.ConvertTo14CharName("MarkingControl12345"));
            Assert.Equal("ThisIs~123456", helper.ConvertTo14CharName("ThisIsAVeryLongName123456"));
            Assert.Equal("DataMatrixWit", helper.ConvertTo14CharName("DataMatrixWithoutDigits"));
            Assert.True(end);
            Assert.False(helper.End(record));
            Assert.Equal(new[] { 0x45, -1, -1 }, new int[] { dac.chCmd_, dac.wX_, dac.wY_ });
        }
    }
}
