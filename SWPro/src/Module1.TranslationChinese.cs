/*
 * Fills the shared PropertyClasses.Translator tables with display texts, once per run, behind a
 * static flag. It first registers plain text pairs through AddTranslation: property names and
 * their descriptions, then object type names, then view commands and panel titles. In most of
 * these entries the text is the same string as the key. It then registers enumeration values
 * through AddTypeTranslation, keyed by a type name string and a number. The program's own enums
 * get that type name from typeof(...).ToString(), while the property classes' proxy enums are
 * named by literal full names. Numbered series (serial digit counts, PDF417 levels, DataMatrix
 * sizes, QR versions) are built in loops, so each value there comes from an array position or a
 * loop counter.
 */
using System;
using PropertyClasses;

internal partial class Module1
{
	/// <summary>
	/// Static, so one flag serves every call in the process. It starts false, and this method only
	/// ever sets it to true. After the first call, every later call returns before registering
	/// anything again.
	/// </summary>
	private static bool WasTranslationChineseSet;
	/// <summary>
	/// Registers the property, object and option texts for the Chinese language setting.
	/// Runs only once.
	/// </summary>
	internal static void SetTranslationChinese()
	{
		// The early exit keeps a repeated call from registering each pair a second time. What the
		// Translator would do with a duplicate key is not decided by this method.
		if (WasTranslationChineseSet)
			return;
		// The flag is raised before any registration is made. If an Add call throws partway
		// through, later calls still take the early exit, and the pairs after the failing one stay
		// unregistered for the rest of the run.
		WasTranslationChineseSet = true;

		// In each AddTranslation call the first string is the key and the second is the text
		// paired with it. Throughout this block the two are usually identical, so the registered
		// text reads exactly like the key, spacing and capitalization included.
		PropertyClasses.Translator.AddTranslation("Actual Object Width", "Actual Object Width");
		PropertyClasses.Translator.AddTranslation("Actual Object Height", "Actual Object Height");
		PropertyClasses.Translator.AddTranslation("Actual Rectangle Height", "Actual Rectangle Height");
		PropertyClasses.Translator.AddTranslation("Actual Rectangle Width", "Actual Rectangle Width");
		PropertyClasses.Translator.AddTranslation("Align X", "Align X");
		PropertyClasses.Translator.AddTranslation("Align Y", "Align Y");
		PropertyClasses.Translator.AddTranslation("Position Lock On Center", "Postition Lock On Center");
		PropertyClasses.Translator.AddTranslation("Alignment", "Alignment");
		PropertyClasses.Translator.AddTranslation("Angle", "Angle");
		PropertyClasses.Translator.AddTranslation("Angle between crossing lines", "Angle between crossing lines");
		PropertyClasses.Translator.AddTranslation("Angle By Rotation", "Angle By Rotation");
		// Both the spaced form "Angle By Rotation" and the joined name "AngleByRotation" get their
		// own entry. The array offsets and dimensions, the font and fill names and the serial
		// number names follow the same pattern, so each spelling has its own key.
		PropertyClasses.Translator.AddTranslation("AngleByRotation", "AngleByRotation");
		PropertyClasses.Translator.AddTranslation("ArrayXDimension", "ArrayXDimension");
		PropertyClasses.Translator.AddTranslation("ArrayXOffset", "ArrayXOffset");
		PropertyClasses.Translator.AddTranslation("ArrayYDimension", "ArrayYDimension");
		PropertyClasses.Translator.AddTranslation("ArrayYOffset", "ArrayYOffset");
		PropertyClasses.Translator.AddTranslation("Array X Dimension", "Array X Dimension");
		PropertyClasses.Translator.AddTranslation("Array X Offset", "Array X Offset");
		PropertyClasses.Translator.AddTranslation("Array Y Dimension", "Array Y Dimension");
		PropertyClasses.Translator.AddTranslation("Array Y Offset", "Array Y Offset");
		PropertyClasses.Translator.AddTranslation("AutoDateEnable", "AutoDateEnable");
		PropertyClasses.Translator.AddTranslation("AutoDateFormat", "AutoDateFormat");
		PropertyClasses.Translator.AddTranslation("AutoDateOffset", "AutoDateOffset");
		PropertyClasses.Translator.AddTranslation("AutoDatePosition", "AutoDatePosition");
		PropertyClasses.Translator.AddTranslation("Barcode_Type", "Barcode_Type");
		PropertyClasses.Translator.AddTranslation("Brightness", "Brightness");
		PropertyClasses.Translator.AddTranslation("Bold:  TRUE or FALSE", "Bold:  TRUE or FALSE");
		PropertyClasses.Translator.AddTranslation("Character width", "Character width");
		PropertyClasses.Translator.AddTranslation("CharSpace", "CharSpace");
		PropertyClasses.Translator.AddTranslation("CharWidth", "CharWidth");
		PropertyClasses.Translator.AddTranslation("CheckDigit", "CheckDigit");
		PropertyClasses.Translator.AddTranslation("Clockwise Angle of Line", "Clockwise Angle of Line");
		PropertyClasses.Translator.AddTranslation("Clockwise angle of rectangle", "Clockwise Angle of rectangle");
		PropertyClasses.Translator.AddTranslation("CodeFormat", "CodeFormat");
		PropertyClasses.Translator.AddTranslation("ColumnNumber", "ColumnNumber");
		PropertyClasses.Translator.AddTranslation("CornerRadius", "CornerRadius");
		PropertyClasses.Translator.AddTranslation("Contrast", "Contrast");
		PropertyClasses.Translator.AddTranslation("Counter clockwise angle of the object", "Counter clockwise angle of the object");
		PropertyClasses.Translator.AddTranslation("Counterclockwise Ending Angle", "Counterclockwise Ending Angle");
		PropertyClasses.Translator.AddTranslation("Counterclockwise Lines Angle", "Counterclockwise Lines Angle");
		PropertyClasses.Translator.AddTranslation("Counterclockwise Starting Angle", "Counterclockwise Starting Angle");
		PropertyClasses.Translator.AddTranslation("Counterclockwise text rotation angle", "Counterclockwise text rotation angle");
		PropertyClasses.Translator.AddTranslation("Cross Angle", "Cross Angle");
		PropertyClasses.Translator.AddTranslation("CustomAutoDate", "CustomAutoDate");
		PropertyClasses.Translator.AddTranslation("DatabaseField", "DatabaseField");
		PropertyClasses.Translator.AddTranslation("Display image quality", "Display image quality");
		PropertyClasses.Translator.AddTranslation("Distance between characters", "Distance between characters");
		PropertyClasses.Translator.AddTranslation("Distance between lines", "Distance between lines");
		PropertyClasses.Translator.AddTranslation("Enable AutoDate Option", "Enable AutoDate Option");
		PropertyClasses.Translator.AddTranslation("Enable Serialization", "Enable Serialization");
		PropertyClasses.Translator.AddTranslation("ErrorCorection", "ErrorCorection");
		PropertyClasses.Translator.AddTranslation("File_Name", "File_Name");
		PropertyClasses.Translator.AddTranslation("Fieldname", "Fieldname");
		PropertyClasses.Translator.AddTranslation("FillCrossAngle", "FillCrossAngle");
		PropertyClasses.Translator.AddTranslation("FillDistance", "FillDistance");
		PropertyClasses.Translator.AddTranslation("Filling Line Width", "Filling Line Width");
		PropertyClasses.Translator.AddTranslation("Filling Lines Distance", "Filling Lines Distance");
		PropertyClasses.Translator.AddTranslation("Filling Style: None,Solid,Line,Cross", "Filling Style: None,Solid,Line,Cross");
		PropertyClasses.Translator.AddTranslation("FillLineAngle", "FillLineAngle");
		PropertyClasses.Translator.AddTranslation("FillLineWidth", "FillLineWidth");
		PropertyClasses.Translator.AddTranslation("FillStyle", "FillStyle");
		PropertyClasses.Translator.AddTranslation("First Pulse Suppression Type", "First Pulse Suppression Type");
		PropertyClasses.Translator.AddTranslation("FixAspectRatio", "FixAspectRatio");
		PropertyClasses.Translator.AddTranslation("Flatness", "Flatness");
		PropertyClasses.Translator.AddTranslation("Font Style", "Font Style");
		PropertyClasses.Translator.AddTranslation("FontBold", "FontBold");
		PropertyClasses.Translator.AddTranslation("FontHeight", "FontHeight");
		PropertyClasses.Translator.AddTranslation("FontItalic", "FontItalic");
		PropertyClasses.Translator.AddTranslation("FontName", "FontName");
		PropertyClasses.Translator.AddTranslation("FontStrikeOut", "FontStrikeOut");
		PropertyClasses.Translator.AddTranslation("FontStyle", "FontStyle");
		PropertyClasses.Translator.AddTranslation("FontUnderline", "FontUnderline");
		PropertyClasses.Translator.AddTranslation("Get and Set Check Digit", "Get and Set Check Digit");
		PropertyClasses.Translator.AddTranslation("Get or Set the Distance between text and bar code", "Get or Set the Distance between text and bar code");
		PropertyClasses.Translator.AddTranslation("Get or Set the One Dimensional Barcode type", "Get or Set the One Dimensional Barcode type");
		PropertyClasses.Translator.AddTranslation("Get or Set the quiet zone width", "Get or Set the quiet zone width");
		PropertyClasses.Translator.AddTranslation("Get or Set the width of bar code smallest module(element).", "Get or Set the width of bar code smallest module(element).");
		PropertyClasses.Translator.AddTranslation("Get or Set the width of barcode smallest module(element).", "Get or Set the width of barcode smallest module(element).");
		PropertyClasses.Translator.AddTranslation("Get or Set the width of PDF417 column.", "Get or Set the width of PDF417 column.");
		PropertyClasses.Translator.AddTranslation("Get text", "Get text");
		PropertyClasses.Translator.AddTranslation("Height", "Height");
		PropertyClasses.Translator.AddTranslation("Horizontal", "Horizontal");
		PropertyClasses.Translator.AddTranslation("Invert", "Invert");
		PropertyClasses.Translator.AddTranslation("Italic:  TRUE or FALSE", "Italic:  TRUE or FALSE");
		PropertyClasses.Translator.AddTranslation("Keep the aspect ratio of the image", "Keep the aspect ratio of the image");
		PropertyClasses.Translator.AddTranslation("Length", "Length");
		PropertyClasses.Translator.AddTranslation("Location of the file", "Location of the file");
		PropertyClasses.Translator.AddTranslation("Line Length", "Line Length");
		PropertyClasses.Translator.AddTranslation("Linearity error value", "Linearity error value");
		PropertyClasses.Translator.AddTranslation("LineSpace", "LineSpace");
		PropertyClasses.Translator.AddTranslation("Make human readable, print text", "Make human readable, print text");
		PropertyClasses.Translator.AddTranslation("Marking Type", "Marking Type");
		PropertyClasses.Translator.AddTranslation("Measuring from the lowest point to highest point", "Measuring from the lowest point to highest point");
		PropertyClasses.Translator.AddTranslation("Mirror horizontally", "Mirror horizontally");
		PropertyClasses.Translator.AddTranslation("Mirror Vertically", "Mirror Vertically");
		PropertyClasses.Translator.AddTranslation("MirrorHorizontal", "MirrorHorizontal");
		PropertyClasses.Translator.AddTranslation("MirrorVertical", "MirrorVertical");
		PropertyClasses.Translator.AddTranslation("Mode", "Mode");
		PropertyClasses.Translator.AddTranslation("ModuleWidth", "ModuleWidth");
		PropertyClasses.Translator.AddTranslation("ModuleWidthReduction", "ModuleWidthReduction");
		PropertyClasses.Translator.AddTranslation("Multiline Alignment: Left, Center, Right", "Multiline Alignment: Left, Center, Right");
		PropertyClasses.Translator.AddTranslation("Offset By The Number Of Days", "Offset By The Number Of Days");
		PropertyClasses.Translator.AddTranslation("OutlineType", "OutlineType");
		PropertyClasses.Translator.AddTranslation("OutLineWidth", "OutLineWidth");
		PropertyClasses.Translator.AddTranslation("Passes", "Passes");
		PropertyClasses.Translator.AddTranslation("Path Type", "Path Type");
		PropertyClasses.Translator.AddTranslation("PathType", "PathType");
		PropertyClasses.Translator.AddTranslation("PDF417_Truncated", "PDF417_Truncated");
		PropertyClasses.Translator.AddTranslation("PlaceText", "PlaceText");
		PropertyClasses.Translator.AddTranslation("Position X", "Position X");
		PropertyClasses.Translator.AddTranslation("Position Y", "Position Y");
		PropertyClasses.Translator.AddTranslation("Position Z", "Position Z");
		PropertyClasses.Translator.AddTranslation("Auto Z Lift", "Auto Z Lift");
		PropertyClasses.Translator.AddTranslation("Power (%)", "Power (%)");
		PropertyClasses.Translator.AddTranslation("Preamble", "Preamble");
		PropertyClasses.Translator.AddTranslation("PreviewQuality", "PreviewQuality");
		// The keys that begin with "property" are different strings from the bare names CharSpace,
		// OutLineWidth and ShowAxes, which are registered elsewhere in this list. Both forms
		// therefore carry separate entries.
		PropertyClasses.Translator.AddTranslation("property CharSpace", "property CharSpace");
		PropertyClasses.Translator.AddTranslation("property OutLineWidth", "property OutLineWidth");
		PropertyClasses.Translator.AddTranslation("property ShowAxes", "property ShowAxes");
		PropertyClasses.Translator.AddTranslation("Pulses", "Pulses");
		// Here the text is a different string from the key, unlike most neighbours. Editing only
		// the right-hand string changes the registered text and leaves the key as it is.
		PropertyClasses.Translator.AddTranslation("Pulse Frequency", "Częstotliwość Puls");
		PropertyClasses.Translator.AddTranslation("Q Switch Frequency", "Q Switch Frequency");
		PropertyClasses.Translator.AddTranslation("QR_CodeAppIndicator", "QR_CodeAppIndicator");
		PropertyClasses.Translator.AddTranslation("QR_CodeFormat", "QR_CodeFormat");
		PropertyClasses.Translator.AddTranslation("QR_CodeMask", "QR_CodeMask");
		PropertyClasses.Translator.AddTranslation("QRCode_ErrorCorrectionLevel", "QRCode_ErrorCorrectionLevel");
		PropertyClasses.Translator.AddTranslation("QRCode_Size", "QRCode_Size");
		PropertyClasses.Translator.AddTranslation("QuietZoneWidth", "QuietZoneWidth");
		PropertyClasses.Translator.AddTranslation("Rectangular", "Rectangular");
		PropertyClasses.Translator.AddTranslation("RowsHeight", "RowsHeight");
		PropertyClasses.Translator.AddTranslation("RowsNumber", "RowsNumber");
		PropertyClasses.Translator.AddTranslation("Select AutoDate Format", "Select AutoDate Format");
		PropertyClasses.Translator.AddTranslation("Select AutoDate Position, when uses with Serial Number", "Select AutoDate Position, when uses with Serial Number");
		PropertyClasses.Translator.AddTranslation("Select from Numerical or Alphanumeric Serial Number", "Select from Numerical or Alphanumeric Serial Number");
		PropertyClasses.Translator.AddTranslation("Select one of types:No Outline,Solid,Dash,Dots etc.", "Select one of types:No Outline,Solid,Dash,Dots etc.");
		PropertyClasses.Translator.AddTranslation("Serial Direction", "Serial Direction");
		PropertyClasses.Translator.AddTranslation("Serial Number Increment", "Serial Number Increment");
		PropertyClasses.Translator.AddTranslation("SerialDirection", "SerialDirection");
		PropertyClasses.Translator.AddTranslation("SerialNumberType", "SerialNumberType");
		PropertyClasses.Translator.AddTranslation("SerialNumEnable", "SerialNumEnable");
		PropertyClasses.Translator.AddTranslation("SerialNumPrefix", "SerialNumPrefix");
		PropertyClasses.Translator.AddTranslation("SerNumDecimalPlaces", "SerNumDecimalPlaces");
		PropertyClasses.Translator.AddTranslation("SerNumIncrement", "SerNumIncrement");
		PropertyClasses.Translator.AddTranslation("SerNumStart", "SerNumStart");
		PropertyClasses.Translator.AddTranslation("SerNumSuffix", "SerNumSuffix");
		PropertyClasses.Translator.AddTranslation("Servo", "Servo");
		PropertyClasses.Translator.AddTranslation("Set Data Matrix Code Format", "Set Data Matrix Code Format");
		PropertyClasses.Translator.AddTranslation("Set DataMatrix Shape to the Rectangular", "Set DataMatrix Shape to the Rectangular");
		PropertyClasses.Translator.AddTranslation("Set Get Number of Decimal Places", "Set Get Number of Decimal Places");
		PropertyClasses.Translator.AddTranslation("Set Get Serial Number Suffix", "Set Get Serial Number Suffix");
		PropertyClasses.Translator.AddTranslation("Set Get Serial Starting Number", "Set Get Serial Starting Number");
		PropertyClasses.Translator.AddTranslation("Set or Get Maxi Code Mode", "Set or Get Maxi Code Mode");
		PropertyClasses.Translator.AddTranslation("Set or Get PDF417 Error Corection Level", "Set or Get PDF417 Error Corection Level");
		PropertyClasses.Translator.AddTranslation("Set or Get PDF417 numbers of column [1..30], or -1 for AutoSelect", "Set or Get PDF417 numbers of column [1..30], or -1 for AutoSelect");
		PropertyClasses.Translator.AddTranslation("Set or Get PDF417 Rows Counts [3..90], Put -1 to AutoSelect", "Set or Get PDF417 Rows Counts [3..90], Put -1 to AutoSelect");
		PropertyClasses.Translator.AddTranslation("Set or Get PDF417 rows height", "Set or Get PDF417 rows height");
		PropertyClasses.Translator.AddTranslation("Set or Get PDF417 Truncated Mode", "Set or Get PDF417 Truncated Mode");
		PropertyClasses.Translator.AddTranslation("Set or Get QR Code Format", "Set or Get QR Code Format");
		PropertyClasses.Translator.AddTranslation("Set or Get QR Code Mask", "Set or Get QR Code Mask");
		PropertyClasses.Translator.AddTranslation("Set or Get QRCode Error Correction Level", "Set or Get QRCode Error Correction Level");
		PropertyClasses.Translator.AddTranslation("Set or Get QRCode Version (Size)", "Set or Get QRCode Version (Size)");
		PropertyClasses.Translator.AddTranslation("Set or Get Size of DataMatrix", "Set or Get Size of DataMatrix");
		PropertyClasses.Translator.AddTranslation("Set or Get the Maxi Code Preamble. If True, the value contained in the property Year will be inserted", "Set or Get the Maxi Code Preamble. If True, the value contained in the property Year will be inserted");
		PropertyClasses.Translator.AddTranslation("Set or Get the Maxi Code UnderCut [0..100]", "Set or Get the Maxi Code UnderCut [0..100]");
		PropertyClasses.Translator.AddTranslation("Set or Get the QR Code Application Indicator [2 digits or 1 char]. Only in connection with Industry Format!!", "Set or Get the QR Code Application Indicator [2 digits or 1 char]. Only in connection with Industry Format!!");
		PropertyClasses.Translator.AddTranslation("Set or Get the year last two digits. It works only when the Preamble property is set to TRUE.", "Set or Get the year last two digits. It works only when the Preamble property is set to TRUE.");
		PropertyClasses.Translator.AddTranslation("Set print text above or below the bar code", "Set print text above or below the bar code");
		PropertyClasses.Translator.AddTranslation("Set radius for rounded rectangles", "Set radius for rounded rectangles");
		PropertyClasses.Translator.AddTranslation("Set the brightness of the image", "Set the brightness of the image");
		PropertyClasses.Translator.AddTranslation("Set the contrast of the image", "Set the contrast of the image");
		PropertyClasses.Translator.AddTranslation("Set width of object's countour", "Set width of object's countour");
		PropertyClasses.Translator.AddTranslation("Set width of rectangle's counture", "Set width of rectangle's counture");
		PropertyClasses.Translator.AddTranslation("Set/Get Serial Number Prefix", "Set/Get Serial Number Prefix");
		PropertyClasses.Translator.AddTranslation("Shape Style: Ellipse,Arc,Segment,Pie", "Shape Style: Ellipse,Arc,Segment,Pie");
		PropertyClasses.Translator.AddTranslation("ShapeEndAngle", "ShapeEndAngle");
		PropertyClasses.Translator.AddTranslation("ShapeStartAngle", "ShapeStartAngle");
		PropertyClasses.Translator.AddTranslation("ShapeStyle", "ShapeStyle");
		PropertyClasses.Translator.AddTranslation("ShowAxes", "ShowAxes");
		PropertyClasses.Translator.AddTranslation("ShowText", "ShowText");
		PropertyClasses.Translator.AddTranslation("Size", "Size");
		PropertyClasses.Translator.AddTranslation("Speed", "Speed");
		PropertyClasses.Translator.AddTranslation("Speed Units", "Speed Units");
		PropertyClasses.Translator.AddTranslation("StartAngle", "StartAngle");
		PropertyClasses.Translator.AddTranslation("Starting angle of the text", "Starting angle of the text");
		PropertyClasses.Translator.AddTranslation("Step Size", "Step Size");
		PropertyClasses.Translator.AddTranslation("Stepper", "Stepper");
		PropertyClasses.Translator.AddTranslation("StrikeOut:  TRUE or FALSE", "StrikeOut:  TRUE or FALSE");
		PropertyClasses.Translator.AddTranslation("Text data to encode", "Text data to encode");
		PropertyClasses.Translator.AddTranslation("Text Outline width. 0 means no outline", "Text Outline width. 0 means no outline");
		PropertyClasses.Translator.AddTranslation("TextData", "TextData");
		PropertyClasses.Translator.AddTranslation("TextDirection", "TextDirection");
		PropertyClasses.Translator.AddTranslation("TextDistance", "TextDistance");
		PropertyClasses.Translator.AddTranslation("TextOutline", "TextOutline");
		PropertyClasses.Translator.AddTranslation("The amount of fill per module.", "The amount of fill per module.");
		PropertyClasses.Translator.AddTranslation("The direction of the text is drawn", "The direction of the text is drawn");
		PropertyClasses.Translator.AddTranslation("The field name of the database", "The field name of the database");
		PropertyClasses.Translator.AddTranslation("The Name of the Font", "The Name of the Font");
		PropertyClasses.Translator.AddTranslation("The height of the image", "The height of the image");
		PropertyClasses.Translator.AddTranslation("The width of the image", "The width of the image");
		PropertyClasses.Translator.AddTranslation("Total Height of the BarCode", "Total Height of the BarCode");
		PropertyClasses.Translator.AddTranslation("Total Width of BarCode", "Total Width of BarCode");
		PropertyClasses.Translator.AddTranslation("UnderCut", "UnderCut");
		PropertyClasses.Translator.AddTranslation("Underline:  TRUE or FALSE", "Underline:  TRUE or FALSE");
		PropertyClasses.Translator.AddTranslation("Width", "Width");
		PropertyClasses.Translator.AddTranslation("Vertical", "Vertical");
		PropertyClasses.Translator.AddTranslation("Year", "Year");
		// From here on the keys are object type names such as Line, Rectangle, Ellipse, the text
		// kinds, the code kinds and Image. After those come view commands such as the zoom choices
		// and the panel titles, not property names.
		PropertyClasses.Translator.AddTranslation("Marking Set", "Marking Set");
		PropertyClasses.Translator.AddTranslation("Line", "Line");
		PropertyClasses.Translator.AddTranslation("Rectangle", "Rectangle");
		PropertyClasses.Translator.AddTranslation("Ellipse", "Ellipse");
		PropertyClasses.Translator.AddTranslation("LinearText", "LinearText");
		PropertyClasses.Translator.AddTranslation("EllipticText", "EllipticText");
		PropertyClasses.Translator.AddTranslation("Barcode", "Barcode");
		PropertyClasses.Translator.AddTranslation("DataMatrix", "DataMatrix");
		PropertyClasses.Translator.AddTranslation("Maxicode", "Maxicode");
		PropertyClasses.Translator.AddTranslation("QRCode", "QRCode");
		PropertyClasses.Translator.AddTranslation("Image", "Image");
		PropertyClasses.Translator.AddTranslation("Select Marking System", "Select Marking System");
		PropertyClasses.Translator.AddTranslation("Show All Objects", "Show All Objects");
		PropertyClasses.Translator.AddTranslation("Fit to Selection", "Fit to Selection");
		PropertyClasses.Translator.AddTranslation("Fit to Page", "Fit to Page");
		PropertyClasses.Translator.AddTranslation("No Zoom", "No Zoom");
		PropertyClasses.Translator.AddTranslation("Positioning", "Positioning");
		PropertyClasses.Translator.AddTranslation("Marking Properties", "Marking Properties");
		PropertyClasses.Translator.AddTranslation("Element Properties", "Element Properties");
		// This is the last plain text pair. Every registration after it goes through
		// AddTypeTranslation and is keyed by a type name and a numeric value rather than by a
		// text.
		PropertyClasses.Translator.AddTranslation("LockOnCenter", "LockOnCenter");

		// Enumeration values shown in the property grid
		string markingTypeName = typeof(MarkingMLangType).ToString();
		// typeof(MarkingMLangType).ToString() yields the type's full name, including any
		// namespace, so this key follows the enum if it is renamed or moved. Each call passes one
		// enum member and its text, and the text equals the member's name in all six calls.
		PropertyClasses.Translator.AddTypeTranslation(markingTypeName, MarkingMLangType.Contour, "Contour");
		PropertyClasses.Translator.AddTypeTranslation(markingTypeName, MarkingMLangType.FastRaster, "FastRaster");
		PropertyClasses.Translator.AddTypeTranslation(markingTypeName, MarkingMLangType.Raster, "Raster");
		PropertyClasses.Translator.AddTypeTranslation(markingTypeName, MarkingMLangType.Vector, "Vector");
		PropertyClasses.Translator.AddTypeTranslation(markingTypeName, MarkingMLangType.VerticalFastRaster, "VerticalFastRaster");
		PropertyClasses.Translator.AddTypeTranslation(markingTypeName, MarkingMLangType.VerticalRaster, "VerticalRaster");

		// Same scheme for the pulse suppression enum. Each of its three members, AllPulses,
		// FirstPulses and Off, is registered with a text equal to its name.
		string pulseSuppressionTypeName = typeof(FPS.FirstPulseSuppressionMLangType).ToString();
		PropertyClasses.Translator.AddTypeTranslation(pulseSuppressionTypeName, FPS.FirstPulseSuppressionMLangType.AllPulses, "AllPulses");
		PropertyClasses.Translator.AddTypeTranslation(pulseSuppressionTypeName, FPS.FirstPulseSuppressionMLangType.FirstPulses, "FirstPulses");
		PropertyClasses.Translator.AddTypeTranslation(pulseSuppressionTypeName, FPS.FirstPulseSuppressionMLangType.Off, "Off");

		// Only PercentOfMaxSpeed is registered for SpeedUnitsMLang, and its text reads differently
		// from the member name. Any other member of that enum gets no entry from this method.
		PropertyClasses.Translator.AddTypeTranslation(typeof(SpeedUnitsMLang).ToString(), SpeedUnitsMLang.PercentOfMaxSpeed, "Maximum Speed in %");

		// Each call names its own enum member, so the order of the calls in the source does not
		// decide which value a text belongs to. Center, Left and Right can be listed in any order.
		string horizontalAlignmentTypeName = typeof(HA.HorizontalAlignmentMLang).ToString();
		PropertyClasses.Translator.AddTypeTranslation(horizontalAlignmentTypeName, HA.HorizontalAlignmentMLang.Center, "Center");
		PropertyClasses.Translator.AddTypeTranslation(horizontalAlignmentTypeName, HA.HorizontalAlignmentMLang.Left, "Left");
		PropertyClasses.Translator.AddTypeTranslation(horizontalAlignmentTypeName, HA.HorizontalAlignmentMLang.Right, "Right");

		// The vertical alignment members Middle, Top and Bottom are registered the same way, each
		// with a text equal to its name.
		string verticalAlignmentTypeName = typeof(VA.VerticalAlignmentMLang).ToString();
		PropertyClasses.Translator.AddTypeTranslation(verticalAlignmentTypeName, VA.VerticalAlignmentMLang.Middle, "Middle");
		PropertyClasses.Translator.AddTypeTranslation(verticalAlignmentTypeName, VA.VerticalAlignmentMLang.Top, "Top");
		PropertyClasses.Translator.AddTypeTranslation(verticalAlignmentTypeName, VA.VerticalAlignmentMLang.Bottom, "Bottom");

		// typeof(bool).ToString() is "System.Boolean", so these two entries sit under the
		// framework's own boolean type name. That key is separate from the
		// PropertyClasses.EnumBoolProxy entries registered below.
		string booleanTypeName = typeof(bool).ToString();
		PropertyClasses.Translator.AddTypeTranslation(booleanTypeName, 0, "True");
		PropertyClasses.Translator.AddTypeTranslation(booleanTypeName, 1, "False");

		// Proxy enumerations of the property classes
		string boolProxy = "PropertyClasses.EnumBoolProxy";
		// From here on the type key is a literal string, and unlike the typeof keys above, a
		// literal does not follow a rename of the proxy type. This four-argument form takes the
		// number and two strings. In this block the two strings are the same, except in the QR
		// AutoSelect entry.
		PropertyClasses.Translator.AddTypeTranslation(boolProxy, 1, "True", "True");
		PropertyClasses.Translator.AddTypeTranslation(boolProxy, 0, "False", "False");

		string fillStylesProxy = "PropertyClasses.EnumFillStylesProxy";
		// Each call states its number outright: 0 NoFilling, 1 Solid, 2 Line and 3 Cross. They are
		// listed out of numeric order, which has no effect on which number gets which name.
		PropertyClasses.Translator.AddTypeTranslation(fillStylesProxy, 3, "Cross", "Cross");
		PropertyClasses.Translator.AddTypeTranslation(fillStylesProxy, 2, "Line", "Line");
		PropertyClasses.Translator.AddTypeTranslation(fillStylesProxy, 0, "NoFilling", "NoFilling");
		PropertyClasses.Translator.AddTypeTranslation(fillStylesProxy, 1, "Solid", "Solid");

		string outlineStylesProxy = "PropertyClasses.EnumOutlineStylesProxy";
		// Outline styles register six values: 0 NoOutline, 1 SolidLine, 2 Dash, 3 Dots, 4 DashDot
		// and 5 DashDotDot.
		PropertyClasses.Translator.AddTypeTranslation(outlineStylesProxy, 2, "Dash", "Dash");
		PropertyClasses.Translator.AddTypeTranslation(outlineStylesProxy, 4, "DashDot", "DashDot");
		PropertyClasses.Translator.AddTypeTranslation(outlineStylesProxy, 5, "DashDotDot", "DashDotDot");
		PropertyClasses.Translator.AddTypeTranslation(outlineStylesProxy, 3, "Dots", "Dots");
		PropertyClasses.Translator.AddTypeTranslation(outlineStylesProxy, 0, "NoOutline", "NoOutline");
		PropertyClasses.Translator.AddTypeTranslation(outlineStylesProxy, 1, "SolidLine", "SolidLine");

		string axesStylesProxy = "PropertyClasses.EnumAxesStylesProxy";
		// Axes styles register four values, 0 through 3, in numeric order.
		PropertyClasses.Translator.AddTypeTranslation(axesStylesProxy, 0, "FullAxes", "FullAxes");
		PropertyClasses.Translator.AddTypeTranslation(axesStylesProxy, 1, "PartialAxes", "PartialAxes");
		PropertyClasses.Translator.AddTypeTranslation(axesStylesProxy, 2, "NoAxesFull", "NoAxesFull");
		PropertyClasses.Translator.AddTypeTranslation(axesStylesProxy, 3, "NoAxesPartial", "NoAxesPartial");

		string fontStylesProxy = "PropertyClasses.EnumTxtFontStylesProxy";
		// The two font kinds are 0 TrueType and 1 SingleStroke.
		PropertyClasses.Translator.AddTypeTranslation(fontStylesProxy, 1, "SingleStroke", "SingleStroke");
		PropertyClasses.Translator.AddTypeTranslation(fontStylesProxy, 0, "TrueType", "TrueType");

		string serNumDigitsProxy = "PropertyClasses.EnumSerNumDigitsProxy";
		// A name's position in this array is the value it is registered under. "None" is 0,
		// "Three" is 3 and "Ten" is 10, giving eleven values from 0 through 10. Inserting or
		// reordering a name shifts every value after it.
		string[] digitNames = { "None", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten" };
		// The loop is bounded by the array length, so adding a name at the end extends the
		// registered range with no other change. Each name is passed as both strings.
		for (int digits = 0; digits < digitNames.Length; digits++)
			PropertyClasses.Translator.AddTypeTranslation(serNumDigitsProxy, digits, digitNames[digits], digitNames[digits]);

		string serNumTypesProxy = "PropertyClasses.EnumSerNumTypesProxy";
		// The serial number kinds are 0 Numerical and 1 Alphanumeric.
		PropertyClasses.Translator.AddTypeTranslation(serNumTypesProxy, 1, "Alphanumeric", "Alphanumeric");
		PropertyClasses.Translator.AddTypeTranslation(serNumTypesProxy, 0, "Numerical", "Numerical");

		string serialDirectionProxy = "PropertyClasses.EnumSerialDirectionProxy";
		// The serial directions are 0 Across and 1 Down.
		PropertyClasses.Translator.AddTypeTranslation(serialDirectionProxy, 0, "Across", "Across");
		PropertyClasses.Translator.AddTypeTranslation(serialDirectionProxy, 1, "Down", "Down");

		string autoDateProxy = "PropertyClasses.EnumAutoDateProxy";
		// The auto date positions use 258 through 261 rather than starting at 0: 258 BeforePrefix,
		// 259 After_Prefix, 260 BeforeSuffix and 261 After_Suffix. No other number is registered
		// under this key.
		PropertyClasses.Translator.AddTypeTranslation(autoDateProxy, 259, "After_Prefix", "After_Prefix");
		PropertyClasses.Translator.AddTypeTranslation(autoDateProxy, 261, "After_Suffix", "After_Suffix");
		PropertyClasses.Translator.AddTypeTranslation(autoDateProxy, 258, "BeforePrefix", "BeforePrefix");
		PropertyClasses.Translator.AddTypeTranslation(autoDateProxy, 260, "BeforeSuffix", "BeforeSuffix");

		string dataTypeProxy = "PropertyClasses.EnumDataTypeProxy";
		// The data sources are 0 DefaultText, 1 Serialization and 2 DatabaseType.
		PropertyClasses.Translator.AddTypeTranslation(dataTypeProxy, 2, "DatabaseType", "DatabaseType");
		PropertyClasses.Translator.AddTypeTranslation(dataTypeProxy, 0, "DefaultText", "DefaultText");
		PropertyClasses.Translator.AddTypeTranslation(dataTypeProxy, 1, "Serialization", "Serialization");

		string textDirectionProxy = "PropertyClasses.EnumTxtDirectionProxy";
		// The text directions are 0 Clockwise and 1 CounterClockwise.
		PropertyClasses.Translator.AddTypeTranslation(textDirectionProxy, 0, "Clockwise", "Clockwise");
		PropertyClasses.Translator.AddTypeTranslation(textDirectionProxy, 1, "CounterClockwise", "CounterClockwise");

		string textPlacementProxy = "PropertyClasses.EnumTxtPlacementProxy";
		// The text placements are 0 Below and 1 Above.
		PropertyClasses.Translator.AddTypeTranslation(textPlacementProxy, 1, "Above", "Above");
		PropertyClasses.Translator.AddTypeTranslation(textPlacementProxy, 0, "Below", "Below");

		string pdf417ErrorCorrectionProxy = "PropertyClasses.EnumPdf417ErrorCorectionProxy";
		// -1 is a value of its own here, "Default", separate from 0, which is registered after the
		// loop as No_ErrorCorection. Together with the loop, this key covers -1 through 8, ten
		// values in all.
		PropertyClasses.Translator.AddTypeTranslation(pdf417ErrorCorrectionProxy, -1, "Default", "Default");
		// The loop runs from 1 to 8 inclusive. "Level_" + level turns the int into its decimal
		// text, so level 3 gives "Level_3", which is passed as both strings.
		for (int level = 1; level <= 8; level++)
		{
			string levelName = "Level_" + level;
			PropertyClasses.Translator.AddTypeTranslation(pdf417ErrorCorrectionProxy, level, levelName, levelName);
		}
		// Each call names its number, so registering 0 after the loop cannot collide with the
		// loop's values 1 through 8.
		PropertyClasses.Translator.AddTypeTranslation(pdf417ErrorCorrectionProxy, 0, "No_ErrorCorection", "No_ErrorCorection");

		string rotateAngleProxy = "PropertyClasses.EnumRotateAngleProxy";
		PropertyClasses.Translator.AddTypeTranslation(rotateAngleProxy, 0, "RotateNone", "RotateNone");
		// The values are the angles themselves, 0, 90, 180 and 270, not the indices 0 to 3. Any
		// number outside these four has no entry under this key.
		PropertyClasses.Translator.AddTypeTranslation(rotateAngleProxy, 90, "Rotate90", "Rotate90");
		PropertyClasses.Translator.AddTypeTranslation(rotateAngleProxy, 180, "Rotate180", "Rotate180");
		PropertyClasses.Translator.AddTypeTranslation(rotateAngleProxy, 270, "Rotate270", "Rotate270");

		string textAlignmentProxy = "PropertyClasses.EnumTxtAlignmentProxy";
		// The text alignments are 0 Left, 1 Center and 2 Right. These are numbers under a proxy
		// key, separate from the HorizontalAlignmentMLang members registered above.
		PropertyClasses.Translator.AddTypeTranslation(textAlignmentProxy, 1, "Center", "Center");
		PropertyClasses.Translator.AddTypeTranslation(textAlignmentProxy, 0, "Left", "Left");
		PropertyClasses.Translator.AddTypeTranslation(textAlignmentProxy, 2, "Right", "Right");

		string dataMatrixFormatProxy = "PropertyClasses.EnumDataMatrixCodeFormatProxy";
		// The DataMatrix formats are 0 Default, 1 UCC_EAN, 2 Industry, 3 Macro05 and 4 Macro06.
		PropertyClasses.Translator.AddTypeTranslation(dataMatrixFormatProxy, 0, "Default", "Default");
		PropertyClasses.Translator.AddTypeTranslation(dataMatrixFormatProxy, 2, "Industry", "Industry");
		PropertyClasses.Translator.AddTypeTranslation(dataMatrixFormatProxy, 3, "Macro05", "Macro05");
		PropertyClasses.Translator.AddTypeTranslation(dataMatrixFormatProxy, 4, "Macro06", "Macro06");
		PropertyClasses.Translator.AddTypeTranslation(dataMatrixFormatProxy, 1, "UCC_EAN", "UCC_EAN");

		string shapeStyleProxy = "PropertyClasses.EnumShapeStyleProxy";
		// Every shape name ends in an underscore, in both strings. The values are 0 Ellipse_, 1
		// Arc_, 2 Segment_ and 3 Pie_.
		PropertyClasses.Translator.AddTypeTranslation(shapeStyleProxy, 1, "Arc_", "Arc_");
		PropertyClasses.Translator.AddTypeTranslation(shapeStyleProxy, 0, "Ellipse_", "Ellipse_");
		PropertyClasses.Translator.AddTypeTranslation(shapeStyleProxy, 3, "Pie_", "Pie_");
		PropertyClasses.Translator.AddTypeTranslation(shapeStyleProxy, 2, "Segment_", "Segment_");

		string displayQualityProxy = "PropertyClasses.EnumDisplayQualityProxy";
		// The display qualities are 0 Original, 1 Bicubic and 2 NearestNeighbor.
		PropertyClasses.Translator.AddTypeTranslation(displayQualityProxy, 1, "Bicubic", "Bicubic");
		PropertyClasses.Translator.AddTypeTranslation(displayQualityProxy, 2, "NearestNeighbor", "NearestNeighbor");
		PropertyClasses.Translator.AddTypeTranslation(displayQualityProxy, 0, "Original", "Original");

		string dataMatrixSizesProxy = "PropertyClasses.EnumDataMatrixSizesProxy";
		// As with the serial digit counts, each DataMatrix size is registered under its index in
		// this array. AutoSelect is 0, SQ_10x10 is 1, SQ_144x144 is 24, RC_8x18 is 25 and RC_16x48
		// is 30. That makes thirty-one values: AutoSelect, twenty-four SQ names and six RC names.
		// Moving one name changes the value of every name after it.
		string[] dataMatrixSizes =
		{
			"AutoSelect",
			"SQ_10x10", "SQ_12x12", "SQ_14x14", "SQ_16x16", "SQ_18x18", "SQ_20x20",
			"SQ_22x22", "SQ_24x24", "SQ_26x26", "SQ_32x32", "SQ_36x36", "SQ_40x40",
			"SQ_44x44", "SQ_48x48", "SQ_52x52", "SQ_64x64", "SQ_72x72", "SQ_80x80",
			"SQ_88x88", "SQ_96x96", "SQ_104x104", "SQ_120x120", "SQ_132x132", "SQ_144x144",
			"RC_8x18", "RC_8x32", "RC_12x26", "RC_12x36", "RC_16x36", "RC_16x48"
		};
		// The loop is bounded by the array length, 31, so the last value registered is 30. Each
		// size name is passed as both strings.
		for (int size = 0; size < dataMatrixSizes.Length; size++)
			PropertyClasses.Translator.AddTypeTranslation(dataMatrixSizesProxy, size, dataMatrixSizes[size], dataMatrixSizes[size]);

		string qrCodeSizesProxy = "PropertyClasses.EnumQRCodeSizesProxy";
		// Value 0 is AutoSelect and is registered before the loop, which starts at 1. Its second
		// string differs from its first, whereas every version entry below passes the same string
		// twice.
		PropertyClasses.Translator.AddTypeTranslation(qrCodeSizesProxy, 0, "AutoSelect", "Automatische Auswahl");
		// The loop runs from 1 through 40 inclusive. With the AutoSelect entry at 0, this key
		// covers 0 through 40, forty-one values.
		for (int version = 1; version <= 40; version++)
		{
			// This is the QR symbol's modules per side, 17 + 4 × version. Version 1 gives 21,
			// version 2 gives 25 and version 40 gives 177.
			int modules = 17 + 4 * version;
			// String concatenation turns the ints into decimal text. For example, version 7 has 17
			// + 28 = 45 modules and gives "QR_Vers7_45x45", and version 40 gives
			// "QR_Vers40_177x177".
			string versionName = "QR_Vers" + version + "_" + modules + "x" + modules;
			// The value registered is the version number itself, not the module count. So
			// "QR_Vers7_45x45" is stored under 7, not 45.
			PropertyClasses.Translator.AddTypeTranslation(qrCodeSizesProxy, version, versionName, versionName);
		}
	}
}
