/*
 * Checks two parts of PropertyClasses from outside. A PropertyTable filled with PropertySpec rows
 * must show those rows through TypeDescriptor and report an edit. Translator must map plain texts
 * and enum values once translations are added. The translator test runs its body through
 * Isolated.Run and hands back one space-joined string with Isolated.Result, so a single assert
 * covers all five values.
 */
using System.ComponentModel;
using PropertyClasses;
using Xunit;

namespace SWPro.Tests
{
    public class PropertyClassesTests
    {
        [Fact]
        public void PropertyTable_ShowsItsRowsAndRaisesSetValueOnAnEdit()
        {
            var table = new PropertyTable("Text1");
            // The third argument is the category that the later Category assert expects to see on
            // the row.
            table.Properties.Add(new PropertySpec("Speed", typeof(int), "Marking", "Speed.", 50));
            table.Properties.Add(new PropertySpec("Power (%)", typeof(float), "Marking", "Power.", 10f));
            table["Speed"] = 50;
            table["Power (%)"] = 80f;
            PropertySpecEventArgs raised = null;
            table.SetValue += (sender, e) => raised = e;

            PropertyDescriptorCollection rows = TypeDescriptor.GetProperties(table);
            // Editing through the descriptor, as a PropertyGrid would, must both raise SetValue
            // and leave 75 in GetHashtable.
            rows["Speed"].SetValue(table, 75);

            Assert.Equal(2, rows.Count);
            Assert.Equal(80f, rows["Power (%)"].GetValue(table));
            Assert.Equal("Marking", rows["Speed"].Category);
            Assert.Equal("Speed", raised.Property.Name);
            Assert.Equal(75, table.GetHashtable["Speed"]);
        }

        [Fact]
        public void Translator_TranslatesKnownTextsAndEnumValuesOnceALanguageIsSet()
        {
            object result = Isolated.Run(Translate);

            // before is False. Speed has a translation. Width has none, so it comes back
            // unchanged. 1 becomes Ja, and Ja converts back to a value printed as True.
            Assert.Equal("False Geschwindigkeit Width Ja True", result);
        }

        static void Translate()
        {
            bool before = Translator.IsTranslationEnabled();
            Translator.AddTranslation("Speed", "Geschwindigkeit");
            // The type is keyed by its full name, and the entry maps value 1, whose text is True,
            // to Ja.
            Translator.AddTypeTranslation("PropertyClasses.EnumBoolProxy", 1, "True", "Ja");
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(EnumBoolProxy));

            Isolated.Result(string.Join(" ", before, Translator.Translate("Speed"), Translator.Translate("Width"),
                converter.ConvertToString(1), converter.ConvertFromString("Ja")));
        }
    }
}
