/*
 * Shows an enumeration value under the text the Translator holds for it, and takes that text back.
 * A value without a registered text keeps its member name.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace PropertyClasses
{
    public class FileNameConverter : EnumConverter
    {
        public FileNameConverter(Type type) : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null)
            {
                string text = Translator.TranslateType(EnumType.ToString(), value);
                if (text != null)
                    return text;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null)
            {
                foreach (object member in Enum.GetValues(EnumType))
                {
                    if (Translator.TranslateType(EnumType.ToString(), member) == text)
                        return member;
                }
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
